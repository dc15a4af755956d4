/*
 * Holds the details of one call record as plain properties with no logic, covering identifiers,
 * call status, timing figures, disposition fields and a recording link.
 */
namespace LANRALIN
{
   public class UpdateCRMDisposition
    {
        public string requestId { get; set; }
        public string scheduledTime { get; set; }
        public string dialTime { get; set; }
        public string msisdn { get; set; }
        public string campaignId { get; set; }
        public string agentId { get; set; }
        public string callStatus { get; set; }
        public string callType { get; set; }
        /// <summary>
        /// The count and duration members are int, so an unset one reads as 0 and cannot be told
        /// apart from a real zero. By contrast, scheduledTime, dialTime and hangupTime are strings.
        /// </summary>
        public int retryCount { get; set; }
        public int setupTime { get; set; }
        public int ringingTime { get; set; }
        public int agentTalkTime { get; set; }
        public int customerTalkTime { get; set; }
        public int callDisposeTime { get; set; }
        public string hangupTime { get; set; }
        public string disposition { get; set; }
        public string subdispositionCatNote { get; set; }
        public string subdispositionSubCatNote { get; set; }
        public string customDisposition { get; set; }
        public string recordingUrl { get; set; }
        public string Remarks { get; set; }
    }
}
