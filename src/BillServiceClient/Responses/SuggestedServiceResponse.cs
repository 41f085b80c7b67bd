namespace BillServiceClient.Responses
{
    public class SuggestedServiceResponse
    {
        public int Id { get; set; }
        /// <summary>
        /// The service that this one is suggested for.
        /// </summary>
        public Enums.Services Service { get; set; }
        public string? Title { get; set; }
        public long Price { get; set; }
    }
}
