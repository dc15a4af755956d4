/*
 * Describes a lead with its members. CreateMemberLead holds a LeadId, a list of Member (each with
 * its own list of OptionalCover) and a list of BundleProduct. Premiums, sums insured and ages are
 * all strings.
 */
using System.Collections.Generic;

namespace LANRALIN
{
    public class Member
    {
        public string MemberId { get; set; }
        public string MemberName { get; set; }
        public string MemberPlanName { get; set; }
        public string MemberScheme { get; set; }
        public string MemberAge { get; set; }
        public string MemberPremium { get; set; }
        public string MemberSumInsured { get; set; }
        public List<OptionalCover> OptionalCover { get; set; }
    }

    public class OptionalCover
    {
        public string OptionalCoverPlanName { get; set; }
        public string OptionalCoverPremium { get; set; }
        public string OptionalCoverSuminsured { get; set; }
        public string OptionalCoverScheme { get; set; }
    }

    public class CreateMemberLead
    {
        public string LeadId { get; set; }
        public List<Member> Member { get; set; }
        public List<BundleProduct> BundleProduct { get; set;}
    }
    /// <summary>
    /// Has no members, so each entry carries no data and serializes as an empty object.
    /// </summary>
    public class BundleProduct
    {
    }  
}
