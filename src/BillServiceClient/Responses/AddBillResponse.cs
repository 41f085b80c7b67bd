/*
 * Result of adding a bill: its code, numeric id and related reserve/super-PNR id pairs.
 */
using System.Collections.Generic;

namespace BillServiceClient.Responses
{
    public class AddBillResponse
    {
        public string? BillCode { get; set; }
        public int BillID { get; set; }
        public IEnumerable<AddBillSuperPnrResponse>? SuperPnrs { get; set; }
    }
}
