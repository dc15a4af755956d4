/*
 * Carries the fields of a case-creation request as a plain property bag with no logic.
 */
namespace LANRALIN
{
    public class BFLCreateCase
    {
        public string policyNumber { get; set; }
        public string serviceRequestNumber { get; set; }
        public string subCategory_subType { get; set; }
        public string remarks { get; set;}
        public string lanNumber { get; set; }
        public string partnerCode { get; set; }
        /// <summary>
        /// These three are typed object, so they accept a string, a number or null alike.
        /// </summary>
        public object insurerCode { get; set; }
        public object bwcServiceNo { get; set; }
        public object disposition { get; set; }
        public string caseOrigin { get; set; }
        public string category { get; set; }
        public string categoryType { get; set; }
    }
}
