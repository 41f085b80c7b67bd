/*
 * Bill as returned by the service, with passenger counts, contact details, creation source, status
 * and nested people, payments, reserves and coupon usages.
 */
using BillServiceClient.Enums;
using System;
using System.Collections.Generic;

namespace BillServiceClient.Responses
{
    public class Bill
    {
        public int Id { get; set; }
        public int? UserId { get; set; }
        public UserLevels? UserLevel { get; set; }
        public int? OrganizationId { get; set; }
        public int? OrganizerId { get; set; }
        public bool IsUserOrganization { get; set; }
        public int AdultCount { get; set; }
        public int ChildCount { get; set; }
        public int InfantCount { get; set; }
        /// <summary>
        /// Computed on each read and not stored, e.g. 2 adults, 1 child and 1 infant give 4.
        /// </summary>
        public int TotalCount => AdultCount + ChildCount + InfantCount;
        public string? BillCode { get; set; }
        /// <summary>
        /// Nullable, so a missing price stays distinguishable from zero.
        /// </summary>
        public long? BillPrice { get; set; }
        public string? Mobile { get; set; }
        public string? Fax { get; set; }
        public string? CreationSource { get; set; }
        public int CreationSourceID { get; set; }
        public int Status { get; set; }
        public string? Phone { get; set; }
        public string? Email { get; set; }
        public string? UserAgent { get; set; }
        /// <summary>
        /// Each related collection may be null when the response omits it, so callers must check
        /// before iterating.
        /// </summary>
        public List<PersonResponse>? People { get; set; }
        public DateTime Created { get; set; }

        public List<Payment>? Payments { get; set; }

        public List<Reserve>? Reserves { get; set; }

        public List<CouponUsage>? CouponUsages { get; set; }
    }
}
