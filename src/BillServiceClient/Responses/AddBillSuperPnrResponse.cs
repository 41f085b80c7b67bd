/*
 * Reads a pair whose JSON properties are named Item1 and Item2 into ReserveId and SuperPnrId.
 */
using System.Text.Json.Serialization;

namespace BillServiceClient.Responses
{
    public class AddBillSuperPnrResponse
    {
        [JsonPropertyName("Item1")]
        public int ReserveId { get; set; }

        [JsonPropertyName("Item2")]
        public int SuperPnrId { get; set; }
    }
}
