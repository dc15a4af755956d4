/*
 * Declares a WCF contract for an HTTP service. Each operation is bound to a route by WebGet or
 * WebInvoke. GET routes take their arguments from URI path segments, and POST routes take one XML
 * request body. Every operation returns a raw Message, so the implementing class builds each
 * response itself instead of WCF serializing a typed result.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace LANRALIN
{
    /// <summary>
    /// WebGet and WebInvoke routes only take effect on an endpoint that uses the web HTTP behavior.
    /// </summary>
    [ServiceContract]
    public interface IService1
    {
        /// <summary>
        /// The {LeadId} segment binds by name to the LeadId parameter as a string, so GET
        /// /ViewLead/42 calls ViewLead("42") without any numeric check here.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/ViewLead/{LeadId}", ResponseFormat = WebMessageFormat.Json)]
        System.ServiceModel.Channels.Message ViewLead(string LeadId);

        /// <summary>
        /// WCF fills typed request parameters from the XML body before the method runs, so the
        /// body's element names and namespaces must match the serialized shape of UpdateLead.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/UpdateLead", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message UpdateLead(UpdateLead Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/LeadCreation", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message LeadCreation(LeadCreation Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/CaseCreate", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message CaseCreate(CaseCreate Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/CaseUpdate", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message CaseUpdate(CaseUpdate Req1);

        /// <summary>
        /// This template matches only when all eight path segments are present, and each value
        /// arrives as an unparsed string that the implementation must interpret.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/CasesView/{CaseId}/{CustomerId}/{BrokerCode}/{AccountNumber}/{FromDate}/{ToDate}/{Active}/{PolicyNumber}", ResponseFormat = WebMessageFormat.Json)]
        System.ServiceModel.Channels.Message CasesView(string CaseId, string CustomerId, string BrokerCode, string AccountNumber, string FromDate, string ToDate, string Active, string PolicyNumber);

        /// <summary>
        /// With an XML request format and a bare string parameter, the body is read by the data
        /// contract serializer, so callers must send a serialized string element rather than raw
        /// text.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/CaseQuick", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message CaseQuick(string Req1);
        [OperationContract]
        [WebInvoke(UriTemplate = "/PhonecallService", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message PhonecallService(string Req1);

        /// <summary>
        /// This route has the same eight-segment shape and parameter list as CasesView, but the two
        /// templates are separate, so a change to one does not carry over to the other.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/CaseViewStatus/{CaseId}/{CustomerId}/{BrokerCode}/{AccountNumber}/{FromDate}/{ToDate}/{Active}/{PolicyNumber}", ResponseFormat = WebMessageFormat.Json)]
        System.ServiceModel.Channels.Message CaseViewStatus(string CaseId, string CustomerId, string BrokerCode, string AccountNumber, string FromDate, string ToDate, string Active, string PolicyNumber);

        [OperationContract]
        [WebInvoke(UriTemplate = "/CreateMemberLead", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message CreateMemberLead(CreateMemberLead Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/EBOTUpdateCase", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message EBOTUpdateCase(EBOTUpdateCase Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/BFLCreateCase", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message BFLCreateCase(BFLCreateCase Req1);

        /// <summary>
        /// Like CaseQuick, this operation takes its body as a single string and leaves any parsing
        /// of its content to the implementation.
        /// </summary>
        [OperationContract]       
        [WebInvoke(UriTemplate = "/VCMClaimCreation", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message VCMClaimCreation(string Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/UpdateLemniskLead", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message UpdateLemniskLead(UpdateLemniskLeadReq Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/ViewHealthIntent", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message ViewHealthIntent(ViewHealthIntent Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/CreateHealthIntent", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message CreateHealthIntent(CreateHealthIntent Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/UpdateComplaint", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message UpdateComplaint(UpdateComplaint Req1);

        [OperationContract]
        [WebInvoke(UriTemplate = "/RegisterComplaint", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message RegisterComplaint(RegisterComplaint Req1);

        /// <summary>
        /// The route path differs from the method name, so callers must post to
        /// /DialerToCRM/UpdateCRMDisposition.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/DialerToCRM/UpdateCRMDisposition", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message UpdateCRMDisposition(UpdateCRMDisposition Req1);

        /// <summary>
        /// This operation also receives its body as one serialized string, and only the
        /// implementation decides how that text is read.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/Lemnisk", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        System.ServiceModel.Channels.Message Lemnisk(string Req1);
    }
}
