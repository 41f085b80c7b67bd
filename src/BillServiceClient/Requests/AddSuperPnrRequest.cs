/*
 * Carries the bill id and reserve id sent to add a super PNR.
 */
namespace BillServiceClient.Requests
{
    public class AddSuperPnrRequest
    {
        public int BillId { get; set; }
        public int ReserveId { get; set; }
    }
}
