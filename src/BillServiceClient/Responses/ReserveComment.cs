/*
 * A comment on a super PNR; updates send it whole, and both user ids may be null.
 */
namespace BillServiceClient.Responses
{
    public class ReserveComment
    {
        public int Id { get; set; }
        public int SuperPnrId { get; set; }
        public string? Text { get; set; }
        public int? UserId { get; set; }
        public int? PerformerUserId { get; set; }
    }
}
