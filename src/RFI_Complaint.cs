/*
 * Models a complaint-update payload in which UpdateComplaint holds an UpdateComplaintReq, which in
 * turn holds a list of Complaint1 records. Serialized by property name, an instance has the shape
 * {"UpdateComplaintReq":{"Complaints":[{...}]}}. The classes hold data only, and every Complaint1
 * member is a string that defaults to null, so no value is parsed or checked here.
 */
using System.Collections.Generic;
using System.Web;

namespace LANRALIN
{
    /// <summary>
    /// Has the same property names, in the same order, as Complaint, but it is a separate type. A
    /// Complaint cannot go into UpdateComplaintReq.Complaints without copying each member across,
    /// and a member added to one class does not appear in the other.
    /// </summary>
    public class Complaint1
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Addressed_To_insurer { get; set; }
        public string Against_Entity_id { get; set; }
        public string BOC_Or_Collection_Number { get; set; }
        public string Branch_Code { get; set; }
        public string Broker_License_Number { get; set; }
        public string Certificate_Number { get; set; }
        public string Cheque_Number { get; set; }
        public string City_Id { get; set; }
        public string Claim_Clsr_Additional_Info { get; set; }
        public string Claim_Intimation_Date { get; set; }
        public string Claim_Number { get; set; }
        public string Claim_Payment_Cheque_Date { get; set; }
        public string Claim_Payment_Cheque_Number { get; set; }
        public string Claim_Payment_Date { get; set; }
        public string Claim_Received_Amount { get; set; }
        public string Claim_Requested_Amount { get; set; }
        /// <summary>
        /// Id members such as this one are strings, so a numeric id like 42 must be set as "42".
        /// </summary>
        public string Classification_Mapping_ID { get; set; }
        public string Closure_Req_Letter_date { get; set; }
        public string Clsr_Action_Suggested { get; set; }
        public string Clsr_Justified { get; set; }
        public string Clsr_Violation_remarks { get; set; }
        public string Compl_Id { get; set; }
        public string Complaint_Against_Type_Id { get; set; }
        public string Complaint_Date { get; set; }
        public string Complaint_Description_Id { get; set; }
        public string Complaint_Details { get; set; }
        public string Complaint_Receipt_Date { get; set; }
        public string Complaint_Registration_Date { get; set; }
        /// <summary>
        /// Complaint_Status_Id and Status_Change_Date are independent strings, so setting one does
        /// not update the other.
        /// </summary>
        public string Complaint_Status_Id { get; set; }
        public string Complaint_Type_Id { get; set; }
        public string Consumer_Forum_Id { get; set; }
        public string Court_ID { get; set; }
        /// <summary>
        /// Like every date member, this is stored as text, so no calendar check runs.
        /// </summary>
        public string Date_Of_Birth { get; set; }
        public string Date_Of_Honoring_Service { get; set; }
        public string Designation { get; set; }
        public string District_Id { get; set; }
        public string Document_Type { get; set; }
        public string Downloadable { get; set; }
        public string E_mail { get; set; }
        public string Entity_Complaint_Ref_Number { get; set; }
        /// <summary>
        /// Escalated, its date and its remark are three unlinked strings, so a record can carry a
        /// remark with no escalation flag.
        /// </summary>
        public string Escalated { get; set; }
        public string Escalated_Date { get; set; }
        public string Escalated_Remark { get; set; }
        public string Fax_Number { get; set; }
        public string Final_Resolution_Date { get; set; }
        public string Final_Resolution_Remark { get; set; }
        public string First_Name { get; set; }
        public string IRDA_Closure_Cmnt { get; set; }
        public string IRDA_Token_number { get; set; }
        public string Insurance_Type_Id { get; set; }
        public string Insurer_Complaint_Desc_Type_Id { get; set; }
        public string Insurer_Complaint_Type_Id { get; set; }
        public string Insurer_Policy_Number { get; set; }
        public string Insurer_Policy_Type_Id { get; set; }
        public string Insurer_Resolution_Letter_Date { get; set; }
        public string Intermediary_License_Number { get; set; }
        public string Intermediary_Name { get; set; }
        public string IsComplaint_Change_By_Insurer { get; set; }
        public string Is_Auto_Escalated { get; set; }
        public string Is_Closure_Accepted { get; set; }
        public string Is_Complainant_Informed { get; set; }
        public string Is_Ombudsman_Accepted { get; set; }
        public string Is_reg_Pushed { get; set; }
        public string Last_Name { get; set; }
        public string Middle_Name { get; set; }
        /// <summary>
        /// Phone, fax and pin members are strings, so leading zeros and a plus sign are kept as
        /// typed.
        /// </summary>
        public string Mobile_Number { get; set; }
        public string Mode { get; set; }
        public string Option { get; set; }
        public string Organisation { get; set; }
        public string Other_Ref_Number { get; set; }
        public string Others_Clsr_Additional_Info { get; set; }
        /// <summary>
        /// Identity document numbers are held as plain strings with no format check.
        /// </summary>
        public string Pan_Card_Number { get; set; }
        public string Passport_Number { get; set; }
        public string Pin_Code { get; set; }
        public string PolicyHolder_Or_Claimant_Name { get; set; }
        public string Policy_Holding_Insurer_Id { get; set; }
        public string Policy_Number { get; set; }
        public string Policy_Type_Id { get; set; }
        public string Policy_holding_Branch_Id { get; set; }
        public string Premium_Payment_Ref_Number { get; set; }
        public string Priority_Handling { get; set; }
        public string Priority_Handling_Details { get; set; }
        public string Priority_Handling_Id { get; set; }
        public string Proposal_Or_Cover_Note_Number { get; set; }
        public string Ration_Card_Number { get; set; }
        public string Receipt_Number { get; set; }
        public string Regul_Improve_Sugg { get; set; }
        public string Remarks { get; set; }
        public string Request_IRDAI_For_Closure { get; set; }
        public string Resolution_Feedback_Remarks { get; set; }
        /// <summary>
        /// A string, so any scale or wording is accepted.
        /// </summary>
        public string Resolution_Satisfaction_Level { get; set; }
        public string Sex { get; set; }
        public string Source_Of_Complaint { get; set; }
        public string State_Id { get; set; }
        public string Status_Change_Date { get; set; }
        public string TAT { get; set; }
        public string TAT_Crossed_Remark { get; set; }
        public string Telephone_Number { get; set; }
        public string Trans_Login_Id { get; set; }
        public string Type_Of_Disposal { get; set; }
        public string User_Type { get; set; }
        public string Vip_Remarks { get; set; }
        public string Voter_Id_Card_Number { get; set; }
        /// <summary>
        /// Sits last rather than in the alphabetical run of the other members, and holds one string
        /// per complaint.
        /// </summary>
        public string Attachment { get; set; }
    }
    /// <summary>
    /// Declared before UpdateComplaintReq, which C# permits, since declaration order has no effect
    /// on use.
    /// </summary>
    public class UpdateComplaint
    {
        public UpdateComplaintReq UpdateComplaintReq { get; set; }
    }
    public class UpdateComplaintReq
    {
        /// <summary>
        /// Starts as null, so a list, even an empty one, must be assigned before records are added.
        /// </summary>
        public List<Complaint1> Complaints { get; set; }
    }
}
