/*
 * Declares the asynchronous calls of a bill service client. They read bills by code, id or user,
 * change a bill's status and operator flag, and add bills, super PNRs, comments, tracking and
 * suggested services. Two calls translate between a bill code and its numeric id. Every call
 * returns a Task and takes a CancellationToken, which is mostly an optional parameter defaulting
 * to none.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BillServiceClient.Enums;
using BillServiceClient.Requests;
using BillServiceClient.Responses;

namespace BillServiceClient.Contracts
{
    /// <summary>
    /// The calls of the bill service.
    /// </summary>
    public interface IBillService
    {
        Task ChangeBillStatusByBillCodeAsync(string billCode, BillStatus newStatus,
            CancellationToken cancellationToken = new CancellationToken());

        Task<Bill> GetBillByCodeAsync(string code, CancellationToken cancellationToken = new CancellationToken());

        Task<List<Bill>> GetBillOfUserAsync(int userId, CancellationToken cancellationToken = new CancellationToken());

        Task<Bill> GetBillByIdAsync(int id, CancellationToken cancellationToken = new CancellationToken());

        Task<int> AddSuperPnrAsync(AddSuperPnrRequest superPnrRequest,
            CancellationToken cancellationToken = new CancellationToken());

        /// <summary>
        /// The token comes before the optional user ids, so a caller that sets only performerUserId
        /// must name it, as in performerUserId: 9.
        /// </summary>
        Task AddReserveCommentAsync(int superPnrId, string text,
            CancellationToken cancellationToken = new CancellationToken(), int? userId = default,
            int? performerUserId = default);

        Task AddCommentToBillAsync(int billId, string comment,
            CancellationToken cancellationToken = new CancellationToken());

        Task AddLegacyReserveCommentAsync(string text, int targetId, int reserveType, int relType,
            int userId, int performerUserId, CancellationToken cancellationToken = new CancellationToken());

        /// <summary>
        /// authHeader, playerId and userAgent are given per call rather than held by the client, so
        /// each add can carry its own caller's identity.
        /// </summary>
        Task<AddBillResponse> AddUpdateBillAsync(AddBillRequest billRequest,
            string authHeader, string playerId, string userAgent,
            CancellationToken cancellationToken = new CancellationToken());

        Task<List<ReserveComment>> GetReserveComments(int superPNRId,
            CancellationToken cancellationToken = new CancellationToken());

        Task UpdateReserveComments(List<ReserveComment> reserveComments,
            CancellationToken cancellationToken = new CancellationToken());

        /// <summary>
        /// This overload picks the bill by code; the one below picks it by numeric id. Both require
        /// the token, and operatorId may be left null.
        /// </summary>
        Task SetBillIsOperatorFlag(string billCode, CancellationToken cancellation, int? operatorId = default);

        /// <summary>
        /// services is a params array placed after isInternational and the token, so passing
        /// services positionally needs both earlier arguments, as in GetSuggestedServices(true,
        /// default, Services.Flight).
        /// </summary>
        Task<List<SuggestedServiceResponse>> GetSuggestedServices(bool isInternational = false,
            CancellationToken cancellationToken = new CancellationToken(),
            params Enums.Services[] services);

        Task AddSuggestedServiceToBill(string billCode, List<AddBillSuggestedServiceRequest> services,
            CancellationToken cancellation);

        Task SetBillIsOperatorFlag(int id, CancellationToken cancellation, int? operatorId = default);

        Task<RecentSimilarBillsResponse> GetRecentSimilarBillsAsync(string billCode,
            CancellationToken cancellationToken = new CancellationToken());

        Task AddTrackBillAsync(TrackedBillRequest request, CancellationToken cancellationToken = new CancellationToken());

        /// <summary>
        /// Together with the call below, this converts in both directions between a bill code and
        /// its numeric id.
        /// </summary>
        Task<int> GetBillIdByBillCodeAsync(string billCode,
            CancellationToken cancellationToken = new CancellationToken());

        Task<string> GetBillCodeByBillIdAsync(int billId,
            CancellationToken cancellationToken = new CancellationToken());
    }
}
