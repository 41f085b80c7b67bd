/*
 * Codes of recent bills similar to a given one; the list may be null.
 */
using System.Collections.Generic;

namespace BillServiceClient.Responses
{
    public class RecentSimilarBillsResponse
    {
        public List<string>? BillCodes { get; set; }
    }
}
