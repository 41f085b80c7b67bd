using BillServiceClient.Responses;

namespace BillServiceClient.Requests
{
    public class AddBillRequest
    {
        /// <summary>
        /// A bill without BillCode is created; one with a BillCode updates that bill.
        /// </summary>
        public Bill? Bill { get; set; }
    }
}
