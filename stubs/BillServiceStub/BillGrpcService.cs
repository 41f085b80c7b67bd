/*
 * Serves bills over gRPC by id or code from the same BillStore the HTTP side uses, and throws
 * NotFound when nothing matches. Map copies each field and turns null numbers into 0. It turns a
 * null CreationSource, OrderId or Gateway into "", and null lists into empty ones. Every DateTime
 * becomes a UTC Timestamp, and each refund takes its reserve's SuperPnrId.
 */
using BillServiceClient.Responses;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

/// <summary>
/// Answers GetBillById and GetBillByBillCode from the same stored bills as the HTTP side.
/// </summary>
public class BillGrpcService(BillStore store) : BillResponseGrpcService.BillResponseGrpcServiceBase
{
    public override Task<BillGrpcResponse> GetBillById(GetBillGrpcRequest request, ServerCallContext context) =>
        Task.FromResult(Map(store.Find(request.Id)));

    public override Task<BillGrpcResponse> GetBillByBillCode(GetBillByBillCodeGrpcRequest request,
        ServerCallContext context) =>
        Task.FromResult(Map(store.Find(request.BillCode)));

    private static BillGrpcResponse Map(StoredBill? entry)
    {
        if (entry is null) throw new RpcException(new Status(StatusCode.NotFound, "No such bill."));

        var bill = entry.Bill;
        var response = new BillGrpcResponse
        {
            Id = bill.Id,
            AdultCount = bill.AdultCount,
            ChildCount = bill.ChildCount,
            InfantCount = bill.InfantCount,
            BillCode = bill.BillCode,
            BillPrice = (int)(bill.BillPrice ?? 0),
            Mobile = bill.Mobile,
            Fax = bill.Fax,
            CreationSource = bill.CreationSource ?? "",
            CreationSourceId = bill.CreationSourceID,
            Status = bill.Status,
            Phone = bill.Phone,
            Email = bill.Email,
            Created = Time(bill.Created),
            UserLevel = (int)(bill.UserLevel ?? 0),
            UserId = bill.UserId ?? 0,
            OrganizationId = bill.OrganizationId ?? 0,
            OrganizerId = bill.OrganizerId ?? 0,
            IsUserOrganization = bill.IsUserOrganization
        };
        response.People.AddRange(bill.People?.Select(person => new TravelerHistoryGrpcResponse
        {
            Id = person.Id,
            FirstName = person.FirstName,
            LastName = person.LastName,
            BirthDay = person.BirthDay is { } birthDay ? Time(birthDay) : null,
            PaxType = person.PaxType,
            NationalCode = person.NationalCode,
            PassportNumber = person.PassportNumber,
            Male = person.Male,
            Nationality = person.Nationality
        }) ?? []);
        response.Payments.AddRange(bill.Payments?.Select(payment => new PaymentGrpcResponse
        {
            Id = payment.Id,
            Amount = payment.Amount,
            FinalizationTime = payment.FinalizationTime is { } finalized ? Time(finalized) : null,
            CreationTime = Time(payment.CreationTime),
            OrderId = payment.OrderId ?? "",
            Reference = payment.Reference,
            Gateway = payment.Gateway ?? "",
            Status = payment.Status,
            GatewayId = payment.GatewayId,
            CardNumber = payment.CardNumber
        }) ?? []);
        response.Reserves.AddRange(bill.Reserves?.Select(Map) ?? []);
        response.CouponUsages.AddRange(bill.CouponUsages?.Select(usage => new CouponUsageGrpcResponse
        {
            Id = usage.Id,
            AppliedAmount = usage.AppliedAmount,
            Time = Time(usage.Time),
            Code = usage.Code
        }) ?? []);
        return response;
    }

    private static ReserveGrpcResponse Map(Reserve reserve)
    {
        var response = new ReserveGrpcResponse
        {
            Id = reserve.Id,
            SuperPnrId = reserve.SuperPnrId,
            ReserveStatus = reserve.ReserveStatus,
            ReserveType = reserve.ReserveType,
            ReferenceCode = reserve.ReferenceCode,
            ReserveTitle = reserve.ReserveTitle,
            TotalPrice = reserve.TotalPrice,
            International = reserve.International
        };
        response.ProviderRefunds.AddRange(reserve.ProviderRefunds?.Select(refund => new ProviderRefundGrpcResponse
        {
            ID = refund.Id,
            RefundType = refund.RefundType,
            Time = Time(refund.Time),
            SuperPNRID = reserve.SuperPnrId,
            Amount = refund.Amount,
            Reference = refund.Reference,
            BankAccount = refund.BankAccount is { } account
                ? new BankAccountGrpcResponse { Id = account.Id, Bank = account.Bank, AccountNumber = account.AccountNumber }
                : null
        }) ?? []);
        return response;
    }

    private static Timestamp Time(DateTime time) => Timestamp.FromDateTime(time.ToUniversalTime());
}
