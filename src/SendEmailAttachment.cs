/*
 * Nests a case update with outgoing email data. EBOTUpdateCase holds UpdateCase, which pairs an
 * UpdateCaseInput with a Table whose EmailInput list holds messages, each with its own list of
 * AttachmentDatum. Serialized by name, this becomes
 * {"UpdateCase":{"UpdateCaseInput":{...},"table":{"EmailInput":[{"AttachmentData":[...]}]}}}.
 */
using System.Collections.Generic;

namespace LANRALIN
{
    public class AttachmentDatum
    {
        /// <summary>
        /// The ATTACHEMNT spelling is part of these member names and must be matched exactly.
        /// </summary>
        public string ATTACHEMNTBODY { get; set; }
        public string ATTACHEMNTEXT { get; set; }
        public string ATTACHEMNTFILENAME { get; set; }
    }

    public class EmailInput
    {
        public List<AttachmentDatum> AttachmentData { get; set; }
        public string DESCRIPTION { get; set; }
        public string SUBJECT { get; set; }
        public string ToEmailId { get; set; }
    }

    public class EBOTUpdateCase
    {
        public UpdateCase UpdateCase { get; set; }
    }

    public class Table
    {
        public List<EmailInput> EmailInput { get; set; }
    }

    public class UpdateCase
    {
        public UpdateCaseInput UpdateCaseInput { get; set; }
        /// <summary>
        /// The member is lower-case table while its type is Table, so name-based output uses the
        /// lower-case form.
        /// </summary>
        public Table table { get; set; }
    }

    public class UpdateCaseInput
    {
        public string CALLERCALLEE { get; set; }
        public string CASENO { get; set; }
        public object CASESUBTYPECODE { get; set; }
        public string CASETYPECODE { get; set; }
        public string CONFSCORE { get; set; }
        public string ISSUCCESS { get; set; }
        public string PolicyNumber { get; set; }
        public object PrimaryContact { get; set; }
        public object Email { get; set; }
        public object PanNo { get; set; }
        public object AadharNo { get; set; }
        public object CancellationDate { get; set; }
        public object CancellationReason { get; set; }
        /// <summary>
        /// A bool, so it defaults to false, while the object members around it default to null and
        /// accept any value.
        /// </summary>
        public bool SendEmail { get; set; }
    }

}
