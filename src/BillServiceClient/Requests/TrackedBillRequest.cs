/*
 * Carries the bill id and user id sent to add a tracked bill.
 */
namespace BillServiceClient.Requests
{
    public class TrackedBillRequest
    {
        public int BillId { get; set; }
        public int UserId { get; set; }
    }
}
