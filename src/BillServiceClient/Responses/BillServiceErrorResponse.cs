/*
 * When adding a bill answers 400 or 500, Message becomes the exception's text.
 */
namespace BillServiceClient.Responses
{
    public class BillServiceErrorResponse
    {
        public string? Message { get; set; }
    }
}
