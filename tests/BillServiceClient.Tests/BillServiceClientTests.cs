/*
 * Tests BillServiceClient against a fake HttpMessageHandler instead of a server. Connect builds
 * the client on an HttpClient whose handler records each request with its body and answers with
 * whatever the test's function returns. AssertSent then checks that exactly one request went out,
 * with the expected method, path, query and body. The tests cover the write calls through one
 * theory table and the JSON reading of a full bill. They also cover how adding a bill picks POST
 * or PUT and turns failures into BillServiceClientException, the argument checks that throw before
 * sending, and the cache that spares a repeated suggested-services lookup.
 */
using System.Net;
using System.Text;
using BillServiceClient.Enums;
using BillServiceClient.Requests;
using BillServiceClient.Responses;
using Microsoft.Extensions.Caching.Distributed;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Client = BillServiceClient.BillServiceClient;

namespace BillServiceClient.Tests;

public class BillServiceClientTests
{
    /// <summary>
    /// The message expected when adding a bill fails with a status other than 400 or 500, or gets
    /// no response at all; it is compared exactly, so it must match the client's text character for
    /// character.
    /// </summary>
    private const string FixedMessage = "درخواست شما در این زمان قابل انجام نیست، لطفا مجدد تلاش کنید";

    /// <summary>
    /// Keeps each request with its body, and answers it as the test says.
    /// </summary>
    private sealed class ServiceHandler(Func<HttpRequestMessage, HttpResponseMessage> answer) : HttpMessageHandler
    {
        /// <summary>
        /// Filled in send order, so Requests[1] is the second call made.
        /// </summary>
        public List<(HttpRequestMessage Request, string Body)> Requests { get; } = new();

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            CancellationToken cancellationToken)
        {
            // The body is read while the request is being sent, so tests can compare it as a
            // string; a request without content is recorded as "".
            Requests.Add((request, request.Content is null ? "" : await request.Content.ReadAsStringAsync(cancellationToken)));
            return answer(request);
        }
    }

    /// <summary>
    /// Every answer is UTF-8 JSON with status OK unless another status is given; even an empty body
    /// carries the JSON content type.
    /// </summary>
    private static HttpResponseMessage Answer(string body, HttpStatusCode status = HttpStatusCode.OK) =>
        new(status) { Content = new StringContent(body, Encoding.UTF8, "application/json") };

    /// <summary>
    /// Each call gets its own handler and, unless a cache is passed, a fresh memory cache, so
    /// recorded requests and cached values never carry over between tests.
    /// </summary>
    private static (Client Client, ServiceHandler Handler) Connect(Func<HttpRequestMessage, HttpResponseMessage> answer,
        IDistributedCache? cache = null)
    {
        var handler = new ServiceHandler(answer);
        var httpClient = new HttpClient(handler) { BaseAddress = new Uri("http://127.0.0.1:5080/") };
        return (new Client(httpClient, cache ?? NewCache()), handler);
    }

    private static IDistributedCache NewCache() =>
        new MemoryDistributedCache(Options.Create(new MemoryDistributedCacheOptions()));

    /// <summary>
    /// Assert.Single fails on zero or several requests, so each check also proves the call made
    /// exactly one round trip. The default body "" matches what the handler records for a request
    /// without content.
    /// </summary>
    private static void AssertSent(ServiceHandler handler, HttpMethod method, string pathAndQuery, string body = "")
    {
        var (request, sent) = Assert.Single(handler.Requests);
        Assert.Equal(method, request.Method);
        Assert.Equal(pathAndQuery, request.RequestUri!.PathAndQuery);
        Assert.Equal(body, sent);
    }

    /// <summary>
    /// Each row holds a call, the HTTP method, the expected path with query and the exact body.
    /// Comment bodies use camelCase keys, while whole objects such as ReserveComment and
    /// TrackedBillRequest keep Pascal case. A null operatorId leaves "operatorId=" empty in the
    /// query. AddCommentToBillAsync sends its text as a quoted JSON string.
    /// </summary>
    public static TheoryData<Func<Client, Task>, string, string, string> Writes => new()
    {
        { c => c.ChangeBillStatusByBillCodeAsync("BL1", BillStatus.Paid), "POST", "/api/bills/BL1/status/Paid", "" },
        { c => c.AddReserveCommentAsync(3, "hi", performerUserId: 9), "POST", "/api/Admin/SuperPNRs/3/Comments",
            "{\"text\":\"hi\",\"userId\":null,\"performerUserId\":9}" },
        { c => c.AddCommentToBillAsync(4, "note"), "POST", "/api/admin/Bills/4/Comment", "\"note\"" },
        { c => c.AddLegacyReserveCommentAsync("hi", 3, 1, 2, 7, 9), "POST", "/Comment",
            "{\"text\":\"hi\",\"userId\":7,\"performerUserId\":9,\"targetId\":3,\"reserveType\":1,\"relType\":2}" },
        { c => c.UpdateReserveComments([new ReserveComment { Id = 5, SuperPnrId = 3, Text = "hi" }]), "PUT",
            "/api/Admin/SuperPNRs/Comments", "[{\"Id\":5,\"SuperPnrId\":3,\"Text\":\"hi\",\"UserId\":null,\"PerformerUserId\":null}]" },
        { c => c.SetBillIsOperatorFlag("BL1", CancellationToken.None, 6), "PUT",
            "/api/admin/bills/BL1/set-isoperator-flag?operatorId=6", "" },
        { c => c.SetBillIsOperatorFlag(1, CancellationToken.None), "PUT", "/api/admin/bills/byId/1/set-isoperator-flag?operatorId=", "" },
        { c => c.AddSuggestedServiceToBill("BL1", [new AddBillSuggestedServiceRequest { SuggestedServiceId = 2 }], CancellationToken.None),
            "POST", "/api/Bills/SuggestedService/BL1", "[{\"SuggestedServiceId\":2}]" },
        { c => c.AddTrackBillAsync(new TrackedBillRequest { BillId = 1, UserId = 7 }), "POST", "/api/Admin/TrackedBills",
            "{\"BillId\":1,\"UserId\":7}" },
    };

    [Theory]
    [MemberData(nameof(Writes))]
    public async Task Writes_send_their_request(Func<Client, Task> call, string method, string pathAndQuery, string body)
    {
        // An empty 200 answers every write, so the test checks only what was sent.
        var (client, handler) = Connect(_ => Answer(""));

        await call(client);

        AssertSent(handler, new HttpMethod(method), pathAndQuery, body);
    }

    /// <summary>
    /// One bill that fills each nested list. UserLevel and ReserveType come as names, while
    /// ReserveStatus comes as the number 1, and the payment's Status is an explicit null.
    /// </summary>
    private const string BillJson = """
        {"Id":1,"UserId":7,"UserLevel":"Agency","AdultCount":2,"ChildCount":1,"BillCode":"BL1","Status":2,
         "People":[{"Id":4,"FirstName":"Sara","BirthDay":"2000-01-02T00:00:00"}],
         "Payments":[{"Id":5,"Amount":900,"Status":null}],
         "Reserves":[{"Id":2,"SuperPnrId":3,"ReserveType":"Hotel","ReserveStatus":1,
                      "ProviderRefunds":[{"Id":6,"Amount":50,"BankAccount":{"Bank":"Melli"}}]}],
         "CouponUsages":[{"Id":8,"Code":"OFF"}]}
        """;

    private static void AssertBill(Bill bill)
    {
        Assert.Equal(UserLevels.Agency, bill.UserLevel);
        // The expected 3 matches AdultCount 2 plus ChildCount 1 in BillJson.
        Assert.Equal(3, bill.TotalCount);
        Assert.Equal("Sara", Assert.Single(bill.People!).FirstName);
        Assert.Null(Assert.Single(bill.Payments!).Status);
        var reserve = Assert.Single(bill.Reserves!);
        // ReserveStatus 1 in the JSON is expected to read as Finalized.
        Assert.Equal((ReserveTypeGrpc.Hotel, ReserveStatusGrpc.Finalized), (reserve.ReserveType, reserve.ReserveStatus));
        Assert.Equal("Melli", Assert.Single(reserve.ProviderRefunds!).BankAccount!.Bank);
        Assert.Equal("OFF", Assert.Single(bill.CouponUsages!).Code);
    }

    [Fact]
    public async Task GetBillByCodeAsync_reads_the_bill()
    {
        var (client, handler) = Connect(_ => Answer(BillJson));

        AssertBill(await client.GetBillByCodeAsync("BL1"));
        AssertSent(handler, HttpMethod.Get, "/api/Bills/BL1");
    }

    [Fact]
    public async Task GetBillByIdAsync_reads_the_bill()
    {
        var (client, handler) = Connect(_ => Answer(BillJson));

        AssertBill(await client.GetBillByIdAsync(1));
        AssertSent(handler, HttpMethod.Get, "/api/Bills/ById/1");
    }

    [Fact]
    public async Task GetBillOfUserAsync_reads_the_bills()
    {
        // BillJson is wrapped in an array, so the list call is checked with the same assertions as
        // the single reads.
        var (client, handler) = Connect(_ => Answer($"[{BillJson}]"));

        AssertBill(Assert.Single(await client.GetBillOfUserAsync(7)));
        AssertSent(handler, HttpMethod.Get, "/api/Bills/user-bills?userId=7");
    }

    [Fact]
    public async Task AddSuperPnrAsync_answers_the_new_id()
    {
        // The body "42" is a bare JSON number, read as the new id.
        var (client, handler) = Connect(_ => Answer("42"));

        Assert.Equal(42, await client.AddSuperPnrAsync(new AddSuperPnrRequest { BillId = 1, ReserveId = 2 }));
        AssertSent(handler, HttpMethod.Post, "/api/SuperPNRs", "{\"BillId\":1,\"ReserveId\":2}");
    }

    [Fact]
    public async Task AddUpdateBillAsync_posts_a_new_bill_with_the_headers()
    {
        // The answer is 201 Created, so a success status other than 200 must also be accepted. The
        // super PNR pairs arrive as Item1/Item2 and are read as ReserveId 2 and SuperPnrId 3.
        var (client, handler) = Connect(_ => Answer(
            "{\"BillCode\":\"BL1\",\"BillID\":1,\"SuperPnrs\":[{\"Item1\":2,\"Item2\":3}]}", HttpStatusCode.Created));

        var response = await client.AddUpdateBillAsync(new AddBillRequest { Bill = new Bill { AdultCount = 1 } },
            "Bearer token", "player-1", "tests/1.0");

        Assert.Equal(("BL1", 1), (response.BillCode, response.BillID));
        var superPnr = Assert.Single(response.SuperPnrs!);
        Assert.Equal((2, 3), (superPnr.ReserveId, superPnr.SuperPnrId));
        var (request, body) = Assert.Single(handler.Requests);
        Assert.Equal(HttpMethod.Post, request.Method);
        // A bill without a code is posted to the collection path, which ends in a slash.
        Assert.Equal("/api/Bills/", request.RequestUri!.PathAndQuery);
        Assert.Contains("\"AdultCount\":1", body);
        // The three per-call arguments become this request's Authorization, X-PlayerId and
        // User-Agent headers.
        Assert.Equal("Bearer token", request.Headers.Authorization!.ToString());
        Assert.Equal("player-1", request.Headers.GetValues("X-PlayerId").Single());
        Assert.Equal("tests/1.0", request.Headers.UserAgent.ToString());
    }

    [Fact]
    public async Task AddUpdateBillAsync_puts_a_bill_that_has_a_code()
    {
        var (client, handler) = Connect(_ => Answer("{\"BillCode\":\"BL1\",\"BillID\":1}"));

        // Having BillCode "BL1" switches the call to a PUT on /api/Bills/BL1; this answer carries
        // no SuperPnrs.
        await client.AddUpdateBillAsync(new AddBillRequest { Bill = new Bill { BillCode = "BL1" } }, "", "", "");

        var (request, _) = Assert.Single(handler.Requests);
        Assert.Equal((HttpMethod.Put, "/api/Bills/BL1"), (request.Method, request.RequestUri!.PathAndQuery));
    }

    [Theory]
    [InlineData(HttpStatusCode.BadRequest)]
    [InlineData(HttpStatusCode.InternalServerError)]
    public async Task AddUpdateBillAsync_gives_the_servers_message(HttpStatusCode status)
    {
        // For 400 and 500 the client takes Message from the body and keeps the status on the
        // exception.
        var (client, _) = Connect(_ => Answer("{\"Message\":\"A bill needs at least one adult.\"}", status));

        var exception = await Assert.ThrowsAsync<BillServiceClientException>(() =>
            client.AddUpdateBillAsync(new AddBillRequest { Bill = new Bill() }, "", "", ""));

        Assert.Equal(("A bill needs at least one adult.", status), (exception.Message, exception.StatusCode));
    }

    [Fact]
    public async Task AddUpdateBillAsync_gives_the_fixed_message_for_other_statuses_and_transport_failures()
    {
        // A 404 falls outside 400 and 500, so the fixed message comes back with a null StatusCode.
        var (client, _) = Connect(_ => Answer("", HttpStatusCode.NotFound));
        var unhandled = await Assert.ThrowsAsync<BillServiceClientException>(() =>
            client.AddUpdateBillAsync(new AddBillRequest { Bill = new Bill { BillCode = "BL9" } }, "", "", ""));

        (client, _) = Connect(_ => throw new HttpRequestException("refused"));
        // A handler that throws HttpRequestException acts as a failed connection. The client still
        // throws its own exception with the fixed message and keeps the original as
        // InnerException.
        var transport = await Assert.ThrowsAsync<BillServiceClientException>(() =>
            client.AddUpdateBillAsync(new AddBillRequest(), "", "", ""));

        Assert.Equal((FixedMessage, null), (unhandled.Message, unhandled.StatusCode));
        Assert.Equal(FixedMessage, transport.Message);
        Assert.IsType<HttpRequestException>(transport.InnerException);
    }

    [Fact]
    public async Task A_non_success_status_becomes_BillServiceClientException()
    {
        // Calls other than adding a bill wrap a non-success status differently: the exception
        // holds the HttpRequestException and repeats its message instead of the fixed one.
        var (client, _) = Connect(_ => Answer("", HttpStatusCode.NotFound));

        var exception = await Assert.ThrowsAsync<BillServiceClientException>(() => client.GetBillByCodeAsync("BL9"));

        Assert.IsType<HttpRequestException>(exception.InnerException);
        Assert.Equal(exception.InnerException!.Message, exception.Message);
    }

    [Fact]
    public async Task Empty_code_and_zero_user_id_throw_before_any_request()
    {
        // The answer is valid JSON, so any request that reached the handler would succeed. The
        // empty Requests list therefore proves that an empty code and user id 0 are rejected
        // before sending.
        var (client, handler) = Connect(_ => Answer(BillJson));

        await Assert.ThrowsAsync<ArgumentNullException>(() => client.GetBillByCodeAsync(""));
        await Assert.ThrowsAsync<ArgumentNullException>(() => client.GetBillOfUserAsync(0));

        Assert.Empty(handler.Requests);
    }

    [Fact]
    public async Task GetReserveComments_reads_the_comments()
    {
        // The answer omits PerformerUserId, which therefore stays null.
        var (client, handler) = Connect(_ => Answer("[{\"Id\":5,\"SuperPnrId\":3,\"Text\":\"hi\",\"UserId\":7}]"));

        var comment = Assert.Single(await client.GetReserveComments(3));

        Assert.Equal((5, 3, "hi", 7), (comment.Id, comment.SuperPnrId, comment.Text, comment.UserId));
        AssertSent(handler, HttpMethod.Get, "/api/Admin/SuperPNRs/3/Comments");
    }

    [Fact]
    public async Task GetRecentSimilarBillsAsync_reads_the_codes()
    {
        var (client, handler) = Connect(_ => Answer("{\"BillCodes\":[\"BL2\"]}"));

        Assert.Equal(["BL2"], (await client.GetRecentSimilarBillsAsync("BL1")).BillCodes!);
        AssertSent(handler, HttpMethod.Get, "/api/Bills/BL1/RecentSimilarBills");
    }

    [Fact]
    public async Task GetBillIdByBillCodeAsync_and_GetBillCodeByBillIdAsync_read_plain_text()
    {
        // The handler answers "1" for the id lookup and "BL1" for anything else. "BL1" without
        // quotes is not JSON, so the code lookup must read the body as plain text.
        var (client, handler) = Connect(request =>
            Answer(request.RequestUri!.PathAndQuery.Contains("BillIdOfBillCode/BL1") ? "1" : "BL1"));

        Assert.Equal(1, await client.GetBillIdByBillCodeAsync("BL1"));
        Assert.Equal("BL1", await client.GetBillCodeByBillIdAsync(1));
        Assert.Equal("/api/Admin/Bills/BillCodeOfBillId/1", handler.Requests[1].Request.RequestUri!.PathAndQuery);
    }

    [Fact]
    public async Task GetSuggestedServices_asks_for_each_set_of_services_once()
    {
        var (client, handler) = Connect(request =>
        {
            // The requested services travel in the body as a JSON array of enum numbers. The
            // handler echoes that array in Title and answers Flight only for "[0]".
            var services = request.Content!.ReadAsStringAsync().Result;
            return Answer($"[{{\"Id\":1,\"Service\":\"{(services == "[0]" ? "Flight" : "Hotel")}\",\"Title\":\"{services}\"}}]");
        });

        var flight = await client.GetSuggestedServices(true, default, Enums.Services.Flight);
        var hotel = await client.GetSuggestedServices(true, default, Enums.Services.Hotel);
        var flightAgain = await client.GetSuggestedServices(true, default, Enums.Services.Flight);

        // Flight is sent as [0] and Hotel as [5], as the echoed Titles show.
        Assert.Equal((Enums.Services.Flight, "[0]"), (Assert.Single(flight).Service, flight[0].Title));
        Assert.Equal((Enums.Services.Hotel, "[5]"), (Assert.Single(hotel).Service, hotel[0].Title));
        // The third call gets the first call's answer again, with Title "[0]".
        Assert.Equal("[0]", Assert.Single(flightAgain).Title);
        // Only two requests went out, so the repeated Flight lookup was served from the cache.
        Assert.Equal(2, handler.Requests.Count);
        // The flag goes into the query as "True", the form bool.ToString gives.
        Assert.Equal("/api/admin/SuggestedServices/Service?IsInternational=True",
            handler.Requests[0].Request.RequestUri!.PathAndQuery);
    }
}
