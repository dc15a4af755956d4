/*
 * Relays each service operation to an HTTP gateway whose base address comes from the GatewayUrl
 * app setting, with the operation's own name appended as the route. Three lookups (ViewLead,
 * CasesView, CaseViewStatus) put their arguments into the URL path and call APIRequest.callApi1,
 * while the other seventeen serialize their argument to JSON with JavaScriptSerializer and hand it
 * to APIRequest.callApi. In both cases the helper fills a response variable by reference, and the
 * operation returns that text unchanged as a UTF-8 application/json message. Each call builds a
 * new APIRequest, so the static base address is the only state the operations share.
 */
using System;
using System.Web;
using System.Text;
using System.Web.Script.Serialization;
using System.ServiceModel.Web;

namespace LANRALIN
{
    public class Service1 : IService1
    {
        private static readonly string GatewayUrl = System.Configuration.ConfigurationManager.AppSettings["GatewayUrl"];

        /// <summary>
        /// Percent-encodes one value so that characters like '/', '?' or space cannot split or end
        /// the path, e.g. "A/B 1" becomes "A%2FB%201". Null and empty are returned as they are,
        /// because EscapeDataString would throw on null.
        /// </summary>
        private static string PathSegment(string value)
        {
            return string.IsNullOrEmpty(value) ? value : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Lookup by a single id carried in the path. Nothing is sent as a body.
        /// </summary>
        public System.ServiceModel.Channels.Message ViewLead(string LeadID)
        {
            // A null or empty LeadID leaves the URL ending in "ViewLead/" with an empty last
            // segment, unlike the case views, which substitute "null".
            string apiURL = GatewayUrl + "ViewLead/" + PathSegment(LeadID);
            string response = string.Empty;



            APIRequest helper = new APIRequest();
            // The helper writes its result through the ref argument. If it never assigns it, the
            // empty string set above becomes the response body.
            helper.callApi1(apiURL, ref response);




            // Needs an active WCF web operation context, since Current is read here. The gateway
            // text is passed through as-is and always labelled JSON, whatever it actually
            // contains.
            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        public System.ServiceModel.Channels.Message UpdateLead(UpdateLead Req1)
        {

            string apiURL = GatewayUrl + "UpdateLead";
            // Declared dynamic but starts as an empty string. That string is what the response
            // carries if callApi leaves the ref argument unassigned.
            dynamic response = string.Empty;
            // The request object's public properties become a JSON object that is sent as the body
            // of the gateway call.
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);



            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);



            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        public System.ServiceModel.Channels.Message LeadCreation(LeadCreation Req1)
        {

            string apiURL = GatewayUrl + "LeadCreation";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);



            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);



            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Same relay shape as UpdateLead: serialize the request, call the gateway route of the
        /// same name, return its text.
        /// </summary>
        public System.ServiceModel.Channels.Message CaseCreate(CaseCreate Req1)
        {

            string apiURL = GatewayUrl + "CaseCreate";
            dynamic response = string.Empty;



            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);



            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);



            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        public System.ServiceModel.Channels.Message CaseUpdate(CaseUpdate Req1)
        {

            string apiURL = GatewayUrl + "CaseUpdate";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Filter search whose eight criteria all travel as path segments, so their order here is
        /// the contract with the gateway route.
        /// </summary>
        public System.ServiceModel.Channels.Message CasesView(string CaseId, string CustomerId, string BrokerCode, string AccountNumber, string FromDate, string ToDate, string Active, string PolicyNumber)
        {
            string apiURL = GatewayUrl + "CasesView";
            StringBuilder action = new StringBuilder(apiURL);


            // An empty criterion becomes the literal segment "null" rather than being dropped,
            // which keeps every later value at its fixed position. With only CaseId "C1" and
            // Active "true" supplied, the URL is GatewayUrl +
            // "CasesView/C1/null/null/null/null/null/true/null".
            action.Append("/" + (string.IsNullOrEmpty(CaseId) ? "null" : PathSegment(CaseId)));
            action.Append("/" + (string.IsNullOrEmpty(CustomerId) ? "null" : PathSegment(CustomerId)));
            action.Append("/" + (string.IsNullOrEmpty(BrokerCode) ? "null" : PathSegment(BrokerCode)));
            // Escaping matters for values containing '/': a BrokerCode of "B/7" goes out as
            // "B%2F7", so it stays one segment instead of shifting the ones after it.
            action.Append("/" + (string.IsNullOrEmpty(AccountNumber) ? "null" : PathSegment(AccountNumber)));
            action.Append("/" + (string.IsNullOrEmpty(FromDate) ? "null" : PathSegment(FromDate)));
            action.Append("/" + (string.IsNullOrEmpty(ToDate) ? "null" : PathSegment(ToDate)));
            action.Append("/" + (string.IsNullOrEmpty(Active) ? "null" : PathSegment(Active)));
            action.Append("/" + (string.IsNullOrEmpty(PolicyNumber) ? "null" : PathSegment(PolicyNumber)));
            string methodUrl = action.ToString();



            string response = string.Empty;



            APIRequest helper = new APIRequest();
            // Uses the body-less call. Only the URL built above carries the search.
            helper.callApi1(methodUrl, ref response);



            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Req1 is a plain string, so JavaScriptSerializer emits a quoted JSON string literal
        /// rather than an object. For example, abc is sent as "abc" with quotes, and embedded
        /// quotes and backslashes are escaped.
        /// </summary>
        public System.ServiceModel.Channels.Message CaseQuick(string Req1)
        {

            string apiURL = GatewayUrl + "CaseQuick";
            dynamic response = string.Empty;
            // A null Req1 is serialized as the JSON text null, so the call still goes out.
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Like CaseQuick, the raw string argument is sent as a JSON string literal.
        /// </summary>
        public System.ServiceModel.Channels.Message PhonecallService(string Req1)
        {

            string apiURL = GatewayUrl + "PhonecallService";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Uses the same eight-segment layout and "null" placeholders as CasesView, aimed at the
        /// CaseViewStatus route. Changing the order here alone would misalign it with that layout.
        /// </summary>
        public System.ServiceModel.Channels.Message CaseViewStatus(string CaseId, string CustomerId, string BrokerCode, string AccountNumber, string FromDate, string ToDate, string Active, string PolicyNumber)
        {
            string apiURL = GatewayUrl + "CaseViewStatus";
            StringBuilder action = new StringBuilder(apiURL);


            action.Append("/" + (string.IsNullOrEmpty(CaseId) ? "null" : PathSegment(CaseId)));
            action.Append("/" + (string.IsNullOrEmpty(CustomerId) ? "null" : PathSegment(CustomerId)));
            action.Append("/" + (string.IsNullOrEmpty(BrokerCode) ? "null" : PathSegment(BrokerCode)));
            action.Append("/" + (string.IsNullOrEmpty(AccountNumber) ? "null" : PathSegment(AccountNumber)));
            action.Append("/" + (string.IsNullOrEmpty(FromDate) ? "null" : PathSegment(FromDate)));
            action.Append("/" + (string.IsNullOrEmpty(ToDate) ? "null" : PathSegment(ToDate)));
            action.Append("/" + (string.IsNullOrEmpty(Active) ? "null" : PathSegment(Active)));
            action.Append("/" + (string.IsNullOrEmpty(PolicyNumber) ? "null" : PathSegment(PolicyNumber)));
            string methodUrl = action.ToString();



            string response = string.Empty;



            APIRequest helper = new APIRequest();
            helper.callApi1(methodUrl, ref response);



            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Serializes the typed request and forwards it to the CreateMemberLead route, returning
        /// whatever text comes back.
        /// </summary>
        public System.ServiceModel.Channels.Message CreateMemberLead(CreateMemberLead Req1)
        {

            string apiURL = GatewayUrl + "CreateMemberLead";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Forwards the EBOTUpdateCase request body and passes the gateway reply through untouched.
        /// </summary>
        public System.ServiceModel.Channels.Message EBOTUpdateCase(EBOTUpdateCase Req1)
        {

            string apiURL = GatewayUrl + "EBOTUpdateCase";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Forwards the BFLCreateCase request body. No validation happens before the gateway call.
        /// </summary>
        public System.ServiceModel.Channels.Message BFLCreateCase(BFLCreateCase Req1)
        {

            string apiURL = GatewayUrl + "BFLCreateCase";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Takes a plain string, so the body is a JSON string literal, not an object.
        /// </summary>
        public System.ServiceModel.Channels.Message VCMClaimCreation(string Req1)
        {

            string apiURL = GatewayUrl + "VCMClaimCreation";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// The parameter type is UpdateLemniskLeadReq, but the route used is the operation name
        /// UpdateLemniskLead.
        /// </summary>
        public System.ServiceModel.Channels.Message UpdateLemniskLead(UpdateLemniskLeadReq Req1)
        {

            string apiURL = GatewayUrl + "UpdateLemniskLead";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Although it is a view operation, it sends its criteria as a serialized body through
        /// callApi, not in the path like the case views.
        /// </summary>
        public System.ServiceModel.Channels.Message ViewHealthIntent(ViewHealthIntent Req1)
        {

            string apiURL = GatewayUrl + "ViewHealthIntent";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Serializes the typed request and forwards it to the CreateHealthIntent route.
        /// </summary>
        public System.ServiceModel.Channels.Message CreateHealthIntent(CreateHealthIntent Req1)
        {

            string apiURL = GatewayUrl + "CreateHealthIntent";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Forwards the serialized complaint update and returns the gateway text as JSON.
        /// </summary>
        public System.ServiceModel.Channels.Message UpdateComplaint(UpdateComplaint Req1)
        {

            string apiURL = GatewayUrl + "UpdateComplaint";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Forwards the serialized complaint registration and returns the gateway text as JSON.
        /// </summary>
        public System.ServiceModel.Channels.Message RegisterComplaint(RegisterComplaint Req1)
        {

            string apiURL = GatewayUrl + "RegisterComplaint";
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        public System.ServiceModel.Channels.Message UpdateCRMDisposition(UpdateCRMDisposition Req1)
        {

            // Only the final segment of this operation's route, UpdateCRMDisposition, reaches the
            // gateway.
            string apiURL = GatewayUrl + "UpdateCRMDisposition";
            // Stays an empty string unless the helper writes to it.
            dynamic response = string.Empty;
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


        /// <summary>
        /// Forwards a raw string payload to the gateway route Lemnisk.
        /// </summary>
        public System.ServiceModel.Channels.Message Lemnisk(string Req1)
        {

            // Like every other operation, Lemnisk posts to the gateway route named after it.
            string apiURL = GatewayUrl + "Lemnisk";
            dynamic response = string.Empty;
            // Req1 is already a string, so serializing wraps it in quotes and escapes it, much as
            // in CaseQuick.
            var jsonRequest = new JavaScriptSerializer().Serialize(Req1);


            APIRequest helper = new APIRequest();
            helper.callApi(apiURL, jsonRequest, ref response);


            return WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", System.Text.Encoding.UTF8);


        }


    }
}
