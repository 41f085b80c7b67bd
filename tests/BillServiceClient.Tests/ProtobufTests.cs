/*
 * Builds a BillGrpcResponse with every kind of nested message and sends it through binary
 * serialization and parsing. It then checks value equality and equal hash codes, including
 * PassportIssuer, a field the HTTP models lack. It also checks that a copy with one more reserve
 * differs, and the field names that ToString prints.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace BillServiceClient.Tests;

public class ProtobufTests
{
    [Fact]
    public void A_whole_BillGrpcResponse_survives_serialize_and_parse()
    {
        var time = Timestamp.FromDateTime(new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc));
        var bill = new BillGrpcResponse { Id = 1, BillCode = "BL1", Created = time, Mobile = "0912" };
        bill.People.Add(new TravelerHistoryGrpcResponse { Id = 4, FirstName = "Sara", BirthDay = time, Male = true, PassportIssuer = "IR" });
        bill.Payments.Add(new PaymentGrpcResponse { Id = 5, Amount = 900, Status = false, CreationTime = time });
        var reserve = new ReserveGrpcResponse { Id = 2, SuperPnrId = 3, ReserveType = ReserveTypeGrpc.Hotel, TotalPrice = 700 };
        reserve.ProviderRefunds.Add(new ProviderRefundGrpcResponse
        {
            ID = 6, RefundType = 1, Time = time, SuperPNRID = 3, Amount = 50, Reference = "R6",
            BankAccount = new BankAccountGrpcResponse { Id = 7, Bank = "Melli", AccountNumber = "123" }
        });
        bill.Reserves.Add(reserve);
        bill.CouponUsages.Add(new CouponUsageGrpcResponse { Id = 8, AppliedAmount = 10, Time = time, Code = "OFF" });

        // ToByteArray and ParseFrom perform the binary round trip under test.
        var parsed = BillGrpcResponse.Parser.ParseFrom(bill.ToByteArray());

        Assert.Equal(bill, parsed);
        Assert.Equal(bill.GetHashCode(), parsed.GetHashCode());
        Assert.Equal("Melli", parsed.Reserves[0].ProviderRefunds[0].BankAccount.Bank);
        Assert.Equal("IR", parsed.People[0].PassportIssuer);
        // The copy constructor copies the bill, and the initializer then adds a cloned reserve, so
        // Reserves holds two entries and equality fails.
        Assert.NotEqual(bill, new BillGrpcResponse(bill) { Reserves = { reserve.Clone() } });
        // ToString prints protobuf JSON whose names come from the .proto fields, which is why
        // AccountNumber and passportIssuer differ in case.
        Assert.Contains("\"AccountNumber\": \"123\"", parsed.ToString());
        Assert.Contains("\"passportIssuer\": \"IR\"", parsed.ToString());
    }
}
