namespace BillServiceClient
{
    /// <summary>
    /// Options for sending request to BillService
    /// </summary>
    public class BillServiceClientOptions
    {
        /// <summary>
        /// Defaults to the service root; may be overridden or set to null by callers.
        /// </summary>
        public string? BaseAddress { get; set; } = "https://bill.billing.example/";
        public string? Jwt { get; set; }
    }
}
