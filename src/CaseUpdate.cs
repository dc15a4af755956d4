/*
 * Holds string values for a case update, covering status fields, team and user assignment, notes
 * and one attachment. Every member defaults to null.
 */
namespace LANRALIN  
{
    public class CaseUpdate  
    {
        public string Status { get; set; }
        public string PartnerStatus { get; set; }
        public string AssignedTeam { get; set; }
        public string PartnerSubStatus { get; set; }
        public string Comments { get; set; }
        public string ClosureComments { get; set; }
        public string AssignedUser { get; set; }
        public string NotesDescription { get; set; }
        public string CaseId { get; set; }
        public string NotesTitle { get; set; }
        /// <summary>
        /// The three Attachement members keep that spelling, so any code that reads them by name
        /// must use it too.
        /// </summary>
        public string AttachementContent { get; set; }
        public string AttachementName { get; set; }
        public string PartnerCaseId { get; set; }
        public string AttachementType { get; set; }
        public string Partner { get; set; }
    }
}
