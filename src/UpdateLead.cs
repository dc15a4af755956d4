/*
 * Holds the values for updating a lead identified by LeadId, covering contact, address, ownership,
 * stage and note fields.
 */
using System;
using System.Web;

namespace LANRALIN
{
    public class UpdateLead
    {
        public string LeadId { get; set; }
        public string LEADTYPE { get; set; }
        public string SALUTATION { get; set; }
        public string FIRSTNAME { get; set; }
        public string LASTNAME { get; set; }
        public string DATEOFBIRTH { get; set; }
        public string GENDER { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// DRIVINGLICENSENO, AADHARNO, MOBILE, RESIDENTPHONE, PASSPORTNO and PINCODE are Object
        /// here but string in LeadCreation. Copying from here into LeadCreation needs a conversion
        /// such as ToString, while the other direction accepts any value.
        /// </summary>
        public Object DRIVINGLICENSENO { get; set; }
        public Object AADHARNO { get; set; }
        public Object MOBILE { get; set; }
        public Object RESIDENTPHONE { get; set; }
        public string PAN { get; set; }
        public Object PASSPORTNO { get; set; }
        public string ADDRESSLINE1 { get; set; }
        public string ADDRESSLINE2 { get; set; }
        public string CITY { get; set; }
        public Object PINCODE { get; set; }
        public string STATE { get; set; }
        public string PREFERREDCONTACTIBLETIME { get; set; }
        public string PREFERREDMODEOFCONTACT { get; set; }
        public string LEADREFERREDBY { get; set; }
        public string LEADREFERREDBYID { get; set; }
        public string LEADOWNER { get; set; }
        public string LEADSTAGE { get; set; }
        public string LEADSTATUS { get; set; }
        public string NOTESDESCRIPTION { get; set; }
        public string NOTESTITLE { get; set; }
        public string ACTIVITYDESCRIPTION { get; set; }
        /// <summary>
        /// ACTIVITYSUBECT and ACTIVITYTYPE are strings here but object in LeadCreation, and both
        /// classes use the same misspelt name.
        /// </summary>
        public string ACTIVITYSUBECT { get; set; }
        public string ACTIVITYTYPE { get; set; }
    }
}
