/*
 * One coupon applied to a bill: its code, applied amount and time.
 */
using System;

namespace BillServiceClient.Responses
{
    public class CouponUsage
    {
        public int Id { get; set; }
        public int AppliedAmount { get; set; }
        public DateTime Time { get; set; }
        public string? Code { get; set; }
    }
}
