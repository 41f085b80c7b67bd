/*
 * One payment attempt on a bill: amount, gateway, references, card number and creation and
 * finalization times.
 */
using System;

namespace BillServiceClient.Responses
{
    public class Payment
    {
        public int Id { get; set; }
        public int Amount { get; set; }
        public DateTime? FinalizationTime { get; set; }
        public DateTime CreationTime { get; set; }
        public string? OrderId { get; set; }
        public string? Reference { get; set; }
        public string? Gateway { get; set; }
        /// <summary>
        /// Nullable, so a payment with no recorded outcome is distinguishable from a failed one.
        /// </summary>
        public bool? Status { get; set; }
        public int GatewayId { get; set; }
        public string? CardNumber { get; set; }
    }
}
