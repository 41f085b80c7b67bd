namespace BillServiceClient.Requests
{
    public class AddBillSuggestedServiceRequest
    {
        /// <summary>
        /// The Id of a SuggestedServiceResponse.
        /// </summary>
        public int SuggestedServiceId { get; set; }
    }
}
