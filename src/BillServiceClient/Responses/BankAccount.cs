/*
 * Account details of a provider refund; bank and number may be null.
 */
namespace BillServiceClient.Responses
{
    public class BankAccount
    {
        public int Id { get; set; }
        public string? Bank { get; set; }
        public string? AccountNumber { get; set; }
    }
}
