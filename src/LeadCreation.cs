/*
 * Holds every field of a new lead as one flat property bag, covering personal and contact details,
 * identity numbers, address, source and campaign tags, policy and quote details, health answers
 * and payment state. Apart from ACTIVITYSUBECT and ACTIVITYTYPE, which are object, every member is
 * a string defaulting to null. Numbers, flags and dates are therefore all carried as text, with no
 * parsing or checks.
 */
namespace LANRALIN
{
    public class LeadCreation
    {
        public string LEADTYPE { get; set; }
        public string SALUTATION { get; set; }
        public string FIRSTNAME { get; set; }
        public string LASTNAME { get; set; }
        public string DATEOFBIRTH { get; set; }
        public string INTERMEDIARYCODE { get; set; }
        public string SOURCE { get; set; }
        public string PAN { get; set; }
        public string PASSPORTNO { get; set; }
        public string AADHARNO { get; set; }
        public string DRIVINGLICENSENO { get; set; }
        public string EMAIL { get; set; }
        public string GENDER { get; set; }
        public string LEADSTAGE { get; set; }
        public string LEADSTATUS { get; set; }
        public string LEADREFERREDBY { get; set; }
        public string LEADREFERREDBYID { get; set; }
        public string MOBILE { get; set; }
        public string RESIDENTPHONE { get; set; }
        public string ADDRESSLINE1 { get; set; }
        public string ADDRESSLINE2 { get; set; }
        public string CITY { get; set; }
        public string PINCODE { get; set; }
        public string STATE { get; set; }
        public string PREFERREDCONTACTIBLETIME { get; set; }
        public string PREFERREDMODEOFCONTACT { get; set; }
        public string NOTESDESCRIPTION { get; set; }
        public string NOTESTITLE { get; set; }
        public string ACTIVITYDESCRIPTION { get; set; }
        /// <summary>
        /// Being object, these two accept a string, a number or null. The misspelt ACTIVITYSUBECT
        /// name must be used as it stands wherever the class is read by name.
        /// </summary>
        public object ACTIVITYSUBECT { get; set; }
        public object ACTIVITYTYPE { get; set; }
        public string URL { get; set; }
        public string REFERENCENUMBER { get; set; }
        public string COVER { get; set; }
        /// <summary>
        /// AGE, SUMINSURED, PREMIUM and PAYMENTAMOUNT are text, so "25" and "25 years" are both
        /// accepted, and any arithmetic needs a parse first.
        /// </summary>
        public string AGE { get; set; }
        public string SUMINSURED { get; set; }
        public string ZONE { get; set; }
        public string ROOMTYPE { get; set; }
        public string PRODUCT { get; set; }
        public string TENURE { get; set; }
        public string IDTYPE { get; set; }
        public string IDNUMBER { get; set; }
        public string NOMINEERELATION { get; set; }
        public string NOMINEENAME { get; set; }
        public string CONTACTNUMBER { get; set; }
        /// <summary>
        /// These health answers are free strings rather than bool, so their yes/no wording is not
        /// fixed here.
        /// </summary>
        public string ALCOHOLTABBACOCONSUMPTION { get; set; }
        public string PREEXISTINGDISEASEMEDICALCONDITION { get; set; }
        public string OPDEXPENSES { get; set; }
        public string DEDUCTIBLES { get; set; }
        public string COPAYMENTWAIVER { get; set; }
        public string MATERNITYANDVACINATION { get; set; }
        public string HOSPITALCASHBENEFIT { get; set; }
        /// <summary>
        /// HEIGHT and WEIGHT carry no unit, and whatever text is set is kept as it is.
        /// </summary>
        public string HEIGHT { get; set; }
        public string WEIGHT { get; set; }
        public string APPLICATIONNO { get; set; }
        public string POLICYNO { get; set; }
        public string PROPOSALTYPE { get; set; }
        public string PREMIUM { get; set; }
        public string LEADOWNER { get; set; }
        public string FAMILYCONSTRUCT { get; set; }
        public string PAYMENTSTATUS { get; set; }
        public string PAYMENTAMOUNT { get; set; }
        public string QUOTENUMBER { get; set; }
        public string MIDDLENAME { get; set; }
        /// <summary>
        /// From here most names switch from all-capitals to mixed case, and a case-sensitive reader
        /// sees each exactly as written.
        /// </summary>
        public string Adgroup { get; set; }
        public string Keyword { get; set; }
        public string UTMContent { get; set; }
        public string AffiliateDiscountFlag { get; set; }
        public string EmployeeDiscountFlag { get; set; }
        public string EmployeeID { get; set; }
        public string LemniskId { get; set; }
        public string Salary { get; set; }
        public string PortalLeadID { get; set; }
        public string VERIFIED { get; set; }
    }
}
