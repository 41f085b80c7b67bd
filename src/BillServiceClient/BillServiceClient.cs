/*
 * Wraps the remote bill service's HTTP API as a typed client. Each public method builds one
 * HttpRequestMessage with a relative URI, sends it through the shared HttpClient, checks the
 * status and reads the body as JSON, as plain text, or not at all. Non-success codes and transport
 * errors come out of HttpClient as HttpRequestException, and each method rethrows them as
 * BillServiceClientException with the original kept as the inner exception. AddUpdateBillAsync is
 * the one method that maps status codes itself. The methods need no call order; they share only
 * the injected HttpClient and the distributed cache, which GetSuggestedServices alone uses to keep
 * results for 15 minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BillServiceClient.Contracts;
using BillServiceClient.Enums;
using BillServiceClient.Requests;
using BillServiceClient.Responses;
using BillServiceClient.Utilities;
using Microsoft.Extensions.Caching.Distributed;
using CacheExtensions = BillServiceClient.Utilities.CacheExtensions;

namespace BillServiceClient
{
    /// <summary>
    /// Implements IBillService over HTTP; the instance keeps no per-call state, so concurrent calls
    /// share only the two injected fields.
    /// </summary>
    public class BillServiceClient : IBillService
    {
        /// <summary>
        /// Sends every request; each URI here is relative and starts with "/", so BaseAddress must
        /// be set, and any path part of that address is replaced by the request path.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Read and written only by GetSuggestedServices.
        /// </summary>
        private readonly IDistributedCache _distributedCache;

        public BillServiceClient(HttpClient httpClient, IDistributedCache distributedCache)
        {
            _httpClient = httpClient;
            // A null cache fails construction at once with ArgumentNullException instead of
            // failing later at the first suggested-services call.
            _distributedCache = distributedCache ?? throw new ArgumentNullException(nameof(distributedCache));
        }

        /// <summary>
        /// This end point will call by local and global but should be in local network
        /// </summary>
        /// <param name="billCode"></param>
        /// <param name="newStatus"> Cancelled , Issued or Paid</param>
        public async Task ChangeBillStatusByBillCodeAsync(string billCode, BillStatus newStatus,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // POST with no body; the enum goes into the path through its name, so a status
                // named Paid with code X1 gives "/api/bills/X1/status/Paid".
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new
                        Uri($"/api/bills/{billCode}/status/{newStatus}",
                            UriKind.Relative)
                };


                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);
                // Any non-2xx reply throws HttpRequestException here, and the catch below turns it
                // into BillServiceClientException.
                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                // The message is copied and the original exception kept as inner; cancellation and
                // other exception types are not caught and reach the caller unchanged.
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Shared by GetBillByCodeAsync and GetBillByIdAsync: sends the prepared request and reads
        /// one Bill; it catches nothing, so its HttpRequestException is wrapped by the caller's
        /// catch block.
        /// </summary>
        private async Task<Bill> GetBillAsync(HttpRequestMessage httpRequestMessage,
            CancellationToken cancellationToken = new CancellationToken())
        {
            var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

            response.EnsureSuccessStatusCode();

            // The stream read is started before the options are built and is awaited inside the
            // DeserializeAsync call.
            var streamTask = response.Content.ReadAsStreamAsync();

            var options = new JsonSerializerOptions();

            // Lets enum properties of Bill be read from their names as well as from numbers;
            // without it a name such as "Paid" in the response would throw JsonException.
            options.Converters.Add(new JsonStringEnumConverter());

            // A body of JSON null gives a null Bill; malformed JSON throws JsonException, which no
            // catch here handles.
            return await JsonSerializer.DeserializeAsync<Bill>(await streamTask
                , options);
        }

        /// <summary>
        /// Return Bill data by Bill Code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="BillServiceClientException"></exception>
        public async Task<Bill> GetBillByCodeAsync(string code,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // Null or empty codes are rejected before any request; a code of only spaces still
            // passes and is sent.
            if (string.IsNullOrEmpty(code)) throw new ArgumentNullException(nameof(code));

            try
            {
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri($"/api/Bills/" + code, UriKind.Relative)
                };


                // For code "AB12" the request goes to "/api/Bills/AB12".
                return await GetBillAsync(httpRequestMessage, cancellationToken);
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// This endpoint is under consideration and has not been implemented
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="BillServiceClientException"></exception>
        public async Task<List<Bill>> GetBillOfUserAsync(int userId,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // Only zero is rejected, with ArgumentNullException, before any request; negative ids
            // are sent as they are.
            if (userId == 0) throw new ArgumentNullException(nameof(userId));

            try
            {
                // The id goes in the query string, so 5 gives "/api/Bills/user-bills?userId=5".
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri($"/api/Bills/user-bills?userId={userId}", UriKind.Relative)
                };


                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();

                var streamTask = response.Content.ReadAsStreamAsync();

                var options = new JsonSerializerOptions();

                // Same enum-name handling as GetBillAsync, applied to every Bill in the returned
                // list.
                options.Converters.Add(new JsonStringEnumConverter());

                return await JsonSerializer.DeserializeAsync<List<Bill>>(await streamTask
                    , options);
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Return Bill data by Bill Id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="BillServiceClientException"></exception>
        public async Task<Bill> GetBillByIdAsync(int id, CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // Id 12 gives "/api/Bills/ById/12".
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri($"/api/Bills/ById/{id}", UriKind.Relative)
                };


                return await GetBillAsync(httpRequestMessage, cancellationToken);
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Create a new super pnr with new bill
        /// </summary>
        /// <param name="superPnrRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="BillServiceClientException"></exception>
        public async Task<int> AddSuperPnrAsync(AddSuperPnrRequest superPnrRequest,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // The request is serialized with default System.Text.Json options, so property
                // names keep their C# casing and enum values are written as numbers.
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri($"/api/SuperPNRs", UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(superPnrRequest), Encoding.UTF8,
                        "application/json")
                };

                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();

                // The new id arrives as plain text, not as a JSON object.
                var requestResult = await response.Content.ReadAsStringAsync();

                // A body of "42" gives 42; an empty or non-numeric body throws FormatException,
                // which is not wrapped here.
                return Convert.ToInt32(requestResult);
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// The cancellation token sits before the optional ids, so callers who pass ids without a
        /// token must name them.
        /// </summary>
        public async Task AddReserveCommentAsync(int superPnrId, string text,
            CancellationToken cancellationToken = new CancellationToken(), int? userId = default,
            int? performerUserId = default)
        {
            try
            {
                // Anonymous-type property names come from the variable names, so the JSON keys are
                // exactly text, userId and performerUserId, and a null id is written as JSON null.
                var request = new
                {
                    text,
                    userId,
                    performerUserId
                };

                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri($"/api/Admin/SuperPNRs/{superPnrId}/Comments", UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8,
                        "application/json")
                };

                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        public async Task AddCommentToBillAsync(int billId, string comment,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // Serializing a bare string gives a JSON string literal, so a comment hi is sent
                // as "hi" with the quotes, and a null comment as null.
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri($"/api/admin/Bills/{billId}/Comment", UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(comment), Encoding.UTF8,
                        "application/json")
                };

                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Unlike AddReserveCommentAsync, it addresses the target by id plus two numeric kinds in
        /// the body, posts to "/Comment" and requires every id.
        /// </summary>
        public async Task AddLegacyReserveCommentAsync(string text, int targetId, int reserveType, int relType,
            int userId, int performerUserId, CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // Sent as one JSON object whose six keys match these variable names exactly.
                var request = new
                {
                    text,
                    userId,
                    performerUserId,
                    targetId,
                    reserveType,
                    relType
                };

                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri("/Comment", UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8,
                        "application/json")
                };

                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// If there is no billcode, a new bill will be created, otherwise the data related to the existing billcode will be updated.
        /// </summary>
        /// <param name="billRequest"></param>
        /// <param name="authHeader"></param>
        /// <param name="playerId"></param>
        /// <param name="userAgent"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="BillServiceClientException"></exception>
        public async Task<AddBillResponse> AddUpdateBillAsync(AddBillRequest billRequest,
            string authHeader, string playerId, string userAgent,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // A null Bill or an empty BillCode gives POST "/api/Bills/" to create; BillCode
                // "AB12" gives PUT "/api/Bills/AB12" to update; billRequest itself must not be
                // null.
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = string.IsNullOrEmpty(billRequest.Bill?.BillCode) ? HttpMethod.Post : HttpMethod.Put,
                    RequestUri = new
                        Uri($"/api/Bills/{(string.IsNullOrEmpty(billRequest.Bill?.BillCode) ? string.Empty : billRequest.Bill.BillCode)}",
                            UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(billRequest), Encoding.UTF8,
                        "application/json")
                };

                // TryAddWithoutValidation sends the caller's values without header format checks,
                // so an unusual Authorization or User-Agent value is passed on instead of
                // rejected.
                httpRequestMessage.Headers.TryAddWithoutValidation("Authorization", authHeader);
                httpRequestMessage.Headers.TryAddWithoutValidation("X-PlayerId", playerId);
                httpRequestMessage.Headers.TryAddWithoutValidation("User-Agent", userAgent);

                // This method reads the status itself rather than calling EnsureSuccessStatusCode,
                // so error bodies can be read below.
                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                switch (response.StatusCode)
                {
                    case System.Net.HttpStatusCode.BadRequest:
                    case System.Net.HttpStatusCode.InternalServerError:
                        // ReadAsAsync is the System.Net.Http.Formatting extension; the server's
                        // Message becomes the exception text and the status code is kept on the
                        // exception.
                        var err = (await response.Content.ReadAsAsync<BillServiceErrorResponse>()).Message;
                        // This exception is not an HttpRequestException, so the catch below lets
                        // it pass unchanged.
                        throw new BillServiceClientException(err, response.StatusCode);

                    // Only 200 and 201 count as success here; 204 or any other 2xx code falls to
                    // default.
                    case System.Net.HttpStatusCode.OK:
                    case System.Net.HttpStatusCode.Created:

                        var streamTask = response.Content.ReadAsStreamAsync();

                        // Read without the enum string converter, so enum fields in this response
                        // must arrive as numbers.
                        return await JsonSerializer.DeserializeAsync<AddBillResponse>(await streamTask);

                    // Any other code, such as 401 or 404, throws with a fixed message and without
                    // the status code.
                    default:
                        throw new BillServiceClientException(
                            "درخواست شما در این زمان قابل انجام نیست، لطفا مجدد تلاش کنید");
                }
            }
            catch (HttpRequestException exception)
            {
                // Transport failures get the same fixed message as the default case, with the
                // original exception kept as inner.
                throw new BillServiceClientException("درخواست شما در این زمان قابل انجام نیست، لطفا مجدد تلاش کنید",
                    exception);
            }
        }

        public async Task<List<ReserveComment>> GetReserveComments(int superPNRId,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // Superpnr id 9 gives "/api/Admin/SuperPNRs/9/Comments".
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri($"/api/Admin/SuperPNRs/{superPNRId}/Comments", UriKind.Relative)
                };


                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();

                var streamTask = response.Content.ReadAsStreamAsync();

                // Default options: property names are matched case-sensitively and enums must be
                // numbers.
                return await JsonSerializer.DeserializeAsync<List<ReserveComment>>(await streamTask);
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }


        public async Task UpdateReserveComments(List<ReserveComment> reserveComments,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // The whole list is sent in one PUT body; an empty list is sent as [].
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Put,
                    RequestUri = new Uri($"/api/Admin/SuperPNRs/Comments", UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(reserveComments), Encoding.UTF8,
                        "application/json")
                };

                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);
                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Marks a bill found by code; the token is required and placed before the optional
        /// operatorId.
        /// </summary>
        public async Task SetBillIsOperatorFlag(string billCode,
            CancellationToken cancellation, int? operatorId = default)
        {
            try
            {
                // A null operatorId becomes an empty string in the URI, giving "?operatorId="; 7
                // gives "?operatorId=7".
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Put,
                    RequestUri = new Uri(
                        $"/api/admin/bills/{billCode}/set-isoperator-flag?operatorId={operatorId}",
                        UriKind.Relative)
                };


                var response = await _httpClient.SendAsync(httpRequestMessage, cancellation);
                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Because services is a params array after optional parameters, callers passing services
        /// positionally must give the flag and token first, e.g. GetSuggestedServices(true, token,
        /// a, b).
        /// </summary>
        public async Task<List<SuggestedServiceResponse>> GetSuggestedServices(bool isInternational = false,
            CancellationToken cancellationToken = new CancellationToken(),
            params Enums.Services[] services)
        {
            // The cache key holds the isInternational flag and the services asked for, for example
            // "SuggestedServiceResponse-True-Flight,Hotel", so each such call is cached for itself.
            var cacheKey = $"{nameof(SuggestedServiceResponse)}-{isInternational}-{string.Join(",", services)}";
            // The cache read sits before the try, so exceptions from it are not wrapped in
            // BillServiceClientException, and the token is not passed to it.
            var suggestedServices = await _distributedCache.GetValue<List<SuggestedServiceResponse>>(cacheKey);

            // if the suggestion was found in cache return from cache
            if (suggestedServices is not null)
                return suggestedServices;

            try
            {
                // The flag is formatted as True or False in the query; the services go in the body
                // as a JSON array of enum numbers, and an empty call sends [] with a key ending in
                // "-".
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(
                        $"/api/admin/SuggestedServices/Service?IsInternational={isInternational}",
                        UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(services.ToList()), Encoding.UTF8,
                        "application/json")
                };

                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();

                var options = new JsonSerializerOptions();

                // Applies only to reading the response, so service enums in it may come back as
                // names.
                options.Converters.Add(new JsonStringEnumConverter());

                // Started here and awaited inside the DeserializeAsync call.
                var streamTask = response.Content.ReadAsStreamAsync();

                suggestedServices =
                    await JsonSerializer.DeserializeAsync<List<SuggestedServiceResponse>>(await streamTask
                        , options);

                //cache the suggestion for expiry time
                await _distributedCache.SetValue(
                    cacheKey, suggestedServices,
                    TimeSpan.FromMinutes(15),
                    cancellationToken);

                // The same list that was just handed to the cache is returned, so a later call
                // with the same key gets it from the cache without a request.
                return suggestedServices;
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        public async Task AddSuggestedServiceToBill(string billCode,
            List<AddBillSuggestedServiceRequest> services,
            CancellationToken cancellation)
        {
            try
            {
                // The bill code is appended to the path and the services list is sent as the JSON
                // body with default options.
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(
                        $"/api/Bills/SuggestedService/" + billCode,
                        UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(services), Encoding.UTF8,
                        "application/json")
                };

                var response = await _httpClient.SendAsync(httpRequestMessage, cancellation);
                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Same as the code overload but selects the bill by numeric id under the "byId" path, with
        /// the same operatorId formatting.
        /// </summary>
        public async Task SetBillIsOperatorFlag(int id,
            CancellationToken cancellation, int? operatorId = default)
        {
            try
            {
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Put,
                    RequestUri = new Uri(
                        $"/api/admin/bills/byId/{id}/set-isoperator-flag?operatorId={operatorId}",
                        UriKind.Relative)
                };

                var response = await _httpClient.SendAsync(httpRequestMessage, cancellation);
                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        public async Task<RecentSimilarBillsResponse> GetRecentSimilarBillsAsync(string billCode,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // Code "AB12" gives "/api/Bills/AB12/RecentSimilarBills".
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri($"/api/Bills/" + billCode + "/RecentSimilarBills", UriKind.Relative)
                };


                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();

                var streamTask = response.Content.ReadAsStreamAsync();

                // Default options, with no enum string converter, unlike the Bill reads above.
                return await JsonSerializer.DeserializeAsync<RecentSimilarBillsResponse>(await streamTask);
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        public async Task AddTrackBillAsync(TrackedBillRequest request,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // The request is serialized with default options: C# property casing and numeric
                // enums.
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri($"/api/Admin/TrackedBills", UriKind.Relative),
                    Content = new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8,
                        "application/json")
                };


                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);
                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Return Bill Id by Bill Code
        /// </summary>
        /// <param name="billCode"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="BillServiceClientException"></exception>
        public async Task<int> GetBillIdByBillCodeAsync(string billCode,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // Null or empty codes are rejected before any request.
            if (string.IsNullOrEmpty(billCode)) throw new ArgumentNullException(nameof(billCode));

            try
            {
                // Code "AB12" gives "/api/Admin/Bills/BillIdOfBillCode/AB12".
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri($"/api/Admin/Bills/BillIdOfBillCode/" + billCode, UriKind.Relative)
                };


                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();

                // The id arrives as plain text, as in AddSuperPnrAsync.
                var requestResult = await response.Content.ReadAsStringAsync();

                // "1057" gives 1057; a non-numeric or empty body throws FormatException, which is
                // not wrapped here.
                return int.Parse(requestResult);
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }

        public async Task<string> GetBillCodeByBillIdAsync(int billId,
            CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                // No argument check: any id, including zero, is sent.
                var httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri($"/api/Admin/Bills/BillCodeOfBillId/{billId}", UriKind.Relative)
                };


                var response = await _httpClient.SendAsync(httpRequestMessage, cancellationToken);

                response.EnsureSuccessStatusCode();

                // The body is returned as it is, with no JSON decoding, so any quotes or
                // whitespace in it stay in the result.
                return await response.Content.ReadAsStringAsync();
            }
            catch (HttpRequestException exception)
            {
                throw new BillServiceClientException(exception.Message, exception);
            }
        }
    }
}
