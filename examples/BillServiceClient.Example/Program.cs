// Adds a bill through the bill service, then reads it back over HTTP and over gRPC.
// Arguments: [HTTP address] [gRPC address] [JWT]; the addresses default to the stand-in's.
using System.Net.Http.Headers;
using BillServiceClient;
using BillServiceClient.Requests;
using BillServiceClient.Responses;
using BillServiceClient.Services.Grpc;
using Microsoft.Extensions.Caching.Distributed;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

// Runs one round trip against the bill service. It builds a BillServiceClient on an HttpClient
// with an in-memory distributed cache, and adds a bill with one traveller and one hotel reserve.
// It then reads that bill back by the returned code, first over HTTP and then over gRPC, printing
// each result. A JWT, when given, goes into the HttpClient's default Authorization header and is
// also passed as the explicit auth header string of the add call.
var options = new BillServiceClientOptions
{
    BaseAddress = args.ElementAtOrDefault(0) ?? "http://127.0.0.1:5080/",
    Jwt = args.ElementAtOrDefault(2)
};
// The gRPC address is the second argument even though the JWT is the third; ElementAtOrDefault
// gives null for a missing argument, so each default applies on its own.
var grpcAddress = args.ElementAtOrDefault(1) ?? "http://127.0.0.1:5081";

// Without a JWT, authorization stays null, so no Authorization header is sent and the add call
// receives "".
var authorization = options.Jwt is null ? null : new AuthenticationHeaderValue("Bearer", options.Jwt);
var httpClient = new HttpClient { BaseAddress = new Uri(options.BaseAddress) };
httpClient.DefaultRequestHeaders.Authorization = authorization;

var billService = new BillServiceClient.BillServiceClient(httpClient,
    new MemoryDistributedCache(Options.Create(new MemoryDistributedCacheOptions())));
var grpcClient = new GrpcClient(grpcAddress);

var added = await billService.AddUpdateBillAsync(new AddBillRequest
{
    Bill = new Bill
    {
        AdultCount = 2,
        Mobile = "09120000000",
        People = [new PersonResponse { FirstName = "Sara", LastName = "Karimi" }],
        Reserves = [new Reserve { ReserveType = ReserveTypeGrpc.Hotel, ReserveTitle = "Two nights", TotalPrice = 4_500_000 }]
    }
}, authorization?.ToString() ?? "", "example-player", "BillServiceClient.Example/1.0");
// SuperPnrs is dereferenced with !, so this line assumes the service answered with the reserve to
// super PNR pairs.
Console.WriteLine($"Added bill {added.BillCode} (id {added.BillID}), super PNRs: "
                  + string.Join(", ", added.SuperPnrs!.Select(pair => $"reserve {pair.ReserveId} -> {pair.SuperPnrId}")));

var overHttp = await billService.GetBillByCodeAsync(added.BillCode!);
// Reserves![0] relies on the one reserve added above coming back.
Console.WriteLine($"HTTP: {overHttp.BillCode}, {overHttp.TotalCount} travellers, created {overHttp.Created:u}, "
                  + $"user agent {overHttp.UserAgent}, reserve {overHttp.Reserves![0].ReserveTitle}");

var overGrpc = await grpcClient.GetBillByBillCodeGrpcRequestAsync(added.BillCode!);
Console.WriteLine($"gRPC: {overGrpc}");
