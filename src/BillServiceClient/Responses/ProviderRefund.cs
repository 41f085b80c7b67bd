/*
 * One entry of a reserve's ProviderRefunds; RefundType is a plain int and BankAccount may be null.
 */
using System;

namespace BillServiceClient.Responses
{
    public class ProviderRefund
    {
        public int Id { get; set; }
        public int RefundType { get; set; }
        public DateTime Time { get; set; }
        public int Amount { get; set; }
        public string? Reference { get; set; }
        public BankAccount? BankAccount { get; set; }
    }
}
