/*
 * One reserve of a bill. Its status and type reuse the gRPC enum types, which the tests read from
 * JSON both as names ("Hotel") and as numbers (1 gives Finalized). TotalPrice is a long.
 */
using System.Collections.Generic;

namespace BillServiceClient.Responses
{
    public class Reserve
    {
        public int Id { get; set; }
        public int SuperPnrId { get; set; }
        public ReserveStatusGrpc ReserveStatus { get; set; }
        public ReserveTypeGrpc ReserveType { get; set; }
        public string? ReferenceCode { get; set; }
        public string? ReserveTitle { get; set; }
        public long TotalPrice { get; set; }
        public bool International { get; set; }
        public List<ProviderRefund>? ProviderRefunds { get; set; }
    }
}
