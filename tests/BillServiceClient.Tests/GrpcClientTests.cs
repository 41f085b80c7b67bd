/*
 * Starts the StandIn web application on two free loopback ports before each test and disposes it
 * afterwards. One port serves the HTTP calls; the other accepts only HTTP/2 for gRPC. A bill is
 * added through BillServiceClient over HTTP and then read back through GrpcClient, by code and by
 * id. The two results must be equal, and nested travellers, reserves, refunds and bank accounts
 * must survive the mapping. A second test checks that an unknown code comes back as a NotFound
 * RpcException.
 */
using System.Net;
using System.Net.Sockets;
using BillServiceClient.Requests;
using BillServiceClient.Responses;
using BillServiceClient.Services.Grpc;
using Grpc.Core;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Caching.Distributed;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Client = BillServiceClient.BillServiceClient;

namespace BillServiceClient.Tests;

/// <summary>
/// GrpcClient against the stand-in for the bill service, started on free loopback ports.
/// </summary>
public class GrpcClientTests : IAsyncLifetime
{
    /// <summary>
    /// Each test instance picks its own ports when it is constructed, so no fixed port is assumed.
    /// </summary>
    private readonly string _httpAddress = $"http://127.0.0.1:{FreePort()}";
    private readonly string _grpcAddress = $"http://127.0.0.1:{FreePort()}";
    private WebApplication _standIn = null!;

    private static int FreePort()
    {
        // Binding to port 0 lets the operating system choose a free port, which is read back once
        // the listener is stopped.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public async Task InitializeAsync()
    {
        // These arguments set the Kestrel endpoints. gRPC over plain http needs an endpoint that
        // speaks HTTP/2 alone, since without TLS there is no protocol negotiation.
        _standIn = StandIn.Create([
            $"--Kestrel:Endpoints:Http:Url={_httpAddress}",
            $"--Kestrel:Endpoints:Grpc:Url={_grpcAddress}",
            "--Kestrel:Endpoints:Grpc:Protocols=Http2"
        ]);
        await _standIn.StartAsync();
    }

    public async Task DisposeAsync() => await _standIn.DisposeAsync();

    [Fact]
    public async Task A_stored_bill_comes_back_whole_by_code_and_by_id()
    {
        var billService = new Client(new HttpClient { BaseAddress = new Uri(_httpAddress) },
            new MemoryDistributedCache(Options.Create(new MemoryDistributedCacheOptions())));
        var added = await billService.AddUpdateBillAsync(new AddBillRequest
        {
            Bill = new Bill
            {
                AdultCount = 1,
                Mobile = "0912",
                People = [new PersonResponse { FirstName = "Sara", BirthDay = new DateTime(2000, 1, 2, 0, 0, 0, DateTimeKind.Utc) }],
                Reserves = [new Reserve
                {
                    ReserveType = ReserveTypeGrpc.Hotel,
                    ProviderRefunds = [new ProviderRefund { Amount = 50, BankAccount = new BankAccount { Bank = "Melli" } }]
                }]
            }
        }, "", "", "tests");
        var grpcClient = new GrpcClient(_grpcAddress);

        var byCode = await grpcClient.GetBillByBillCodeGrpcRequestAsync(added.BillCode!);
        var byId = await grpcClient.GetBillByIdGrpcRequestAsync(added.BillID);

        // Protobuf messages compare by value, so equality shows that both lookups returned the
        // same bill.
        Assert.Equal(byCode, byId);
        Assert.Equal((added.BillID, "0912"), (byCode.Id, byCode.Mobile));
        Assert.Equal(new DateTime(2000, 1, 2, 0, 0, 0, DateTimeKind.Utc), Assert.Single(byCode.People).BirthDay.ToDateTime());
        var reserve = Assert.Single(byCode.Reserves);
        // The reserve's SuperPnrId over gRPC must match the one AddUpdateBillAsync reported for
        // it.
        Assert.Equal((ReserveTypeGrpc.Hotel, Assert.Single(added.SuperPnrs!).SuperPnrId), (reserve.ReserveType, reserve.SuperPnrId));
        var refund = Assert.Single(reserve.ProviderRefunds);
        // The refund carries its reserve's SuperPnrId, since ProviderRefund itself has no such
        // field.
        Assert.Equal((50, "Melli", reserve.SuperPnrId), (refund.Amount, refund.BankAccount.Bank, refund.SuperPNRID));
    }

    [Fact]
    public async Task An_unknown_bill_throws_NotFound()
    {
        // An unknown code surfaces as an RpcException whose status is NotFound.
        var exception = await Assert.ThrowsAsync<RpcException>(() =>
            new GrpcClient(_grpcAddress).GetBillByBillCodeGrpcRequestAsync("missing"));

        Assert.Equal(StatusCode.NotFound, exception.StatusCode);
    }
}
