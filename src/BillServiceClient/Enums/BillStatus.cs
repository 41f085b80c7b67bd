/*
 * States a bill can be given; the status-change path carries the name, as in status/Paid.
 */
namespace BillServiceClient.Enums
{
    public enum BillStatus
    {
        Cancelled,
        Issued,
        Paid
    }
}
