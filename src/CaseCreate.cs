/*
 * Holds the inputs for creating a case as a property bag with no behaviour of its own, including
 * one optional attachment and endorsement data.
 */
namespace LANRALIN
{
    public class CaseCreate
    {
        public string Customer { get; set; }
        public string CustomerType { get; set; }
        public string Policy { get; set; }
        public string Category { get; set; }
        public string CaseType { get; set; }
        public string CaseSubType { get; set; }
        public string CaseSubSubType { get; set; }
        public string Origin { get; set; }
        public string PolicyStatus { get; set; }
        public string CaseTitle { get; set; }
        public string Priority { get; set; }
        public string Comments { get; set; }
        public string AssignedTeam { get; set; }
        public string ActivityDescription { get; set; }
        public string ActivitySubject { get; set; }  
        public string NotesTitle { get; set; }
        public string NotesDescription { get; set; }
        public string AssignedUser { get; set; }
        public string Product { get; set; }
        public string AttachmentName { get; set; }
        /// <summary>
        /// Typed object, so it can hold a string or any other value, including null. Nothing here
        /// checks that it matches AttachmentType.
        /// </summary>
        public object AttachmentContent { get; set; }
        public string AttachmentType { get; set; }
        public string IsClosed { get; set; }
        /// <summary>
        /// Unlike the string members, this bool defaults to false rather than null, so an unset
        /// value cannot be told apart from an explicit false.
        /// </summary>
        public bool Endorsement_Type { get; set; }
        public string UpdatedValue { get; set; }
        public object EndorsementDetails { get; set; }
    }
}
