/*
 * Pairs a CRMLeadId with a LemniskId plus campaign name, medium, source and trigger time, all held
 * as strings.
 */
using System.Web;

namespace LANRALIN
{
    public class UpdateLemniskLeadReq
    {
        public string CRMLeadId { get; set; }
        public string CampaignName { get; set; }
        public string LemniskId { get; set; }
        public string LemniskMedium { get; set; }
        public string LemniskSource { get; set; }
        public string LemniskTriggerTime { get; set; }
    }
}
