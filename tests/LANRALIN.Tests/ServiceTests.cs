/*
 * Tests drive the self-hosted service over HTTP and check that each of its routes reaches the
 * matching gateway route, by looking in the reply for the gateway stub's JSON echo of route,
 * method, path segments and body. Send builds every request, and the tests share the addresses
 * held by ServiceFixture. A theory covers each route once. Three facts cover repeated posts and
 * the false result plus message text that APIRequest.callApi and callApi1 give when the gateway
 * can't be reached or answers 404.
 */
using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace LANRALIN.Tests
{
    public class ServiceTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// Sends a request to the hosted service and returns the reply text, once its Content-Type
        /// is checked. A body's root element gets the namespace that its contract needs.
        /// </summary>
        private static string Send(string path, string body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServiceFixture.BaseAddress + path);
            // A 10-second limit makes a reply that never comes fail the test instead of hanging
            // it.
            request.Timeout = 10000;
            if (body != null)
            {
                string ns = body.StartsWith("<string>") ? "http://schemas.microsoft.com/2003/10/Serialization/" : "http://schemas.datacontract.org/2004/07/LANRALIN";
                // The attribute goes just before the first '>', so the body must open with a start
                // tag that has no attributes; a body with no '>' gives -1 here and Substring
                // throws.
                int end = body.IndexOf('>');
                byte[] data = Encoding.UTF8.GetBytes(body.Substring(0, end) + " xmlns=\"" + ns + "\"" + body.Substring(end));
                // Only a request with a body becomes a POST; a null body leaves the default GET,
                // which the method check in the theory relies on.
                request.Method = "POST";
                request.ContentType = "application/xml";
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                // GET and POST replies must both carry exactly this Content-Type, so a wrong
                // header fails the test even when the text is right.
                Assert.Equal("application/json; charset=utf-8", response.ContentType);
                return new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
            }
        }

        /// <summary>
        /// Each row gives the service path, an optional XML body, the gateway route it must reach
        /// and fragments the reply must hold; "DialerToCRM/UpdateCRMDisposition" must reach
        /// UpdateCRMDisposition, and "01%20Jan" must come back as "01 Jan" because the stub
        /// unescapes each segment.
        /// </summary>
        [Theory]
        [InlineData("ViewLead/L1", null, "ViewLead", "\"segments\":[\"L1\"]")]
        [InlineData("CasesView/C1/U2/B3/A4/01%20Jan/T6/Y/P9", null, "CasesView", "\"segments\":[\"C1\",\"U2\",\"B3\",\"A4\",\"01 Jan\",\"T6\",\"Y\",\"P9\"]")]
        [InlineData("CaseViewStatus/C1/U2/B3/A4/F5/T6/Y/P9", null, "CaseViewStatus", "\"segments\":[\"C1\",\"U2\",\"B3\",\"A4\",\"F5\",\"T6\",\"Y\",\"P9\"]")]
        [InlineData("UpdateLead", "<UpdateLead><FIRSTNAME>Asha</FIRSTNAME><LeadId>L1</LeadId></UpdateLead>", "UpdateLead", "\"LeadId\":\"L1\"", "\"FIRSTNAME\":\"Asha\"")]
        [InlineData("LeadCreation", "<LeadCreation><FIRSTNAME>Asha</FIRSTNAME><LASTNAME>Rao</LASTNAME></LeadCreation>", "LeadCreation", "\"FIRSTNAME\":\"Asha\"", "\"LASTNAME\":\"Rao\"")]
        [InlineData("CaseCreate", "<CaseCreate><Customer>C1</Customer><Policy>P9</Policy></CaseCreate>", "CaseCreate", "\"Customer\":\"C1\"", "\"Policy\":\"P9\"")]
        [InlineData("CaseUpdate", "<CaseUpdate><CaseId>C1</CaseId><Status>Open</Status></CaseUpdate>", "CaseUpdate", "\"CaseId\":\"C1\"", "\"Status\":\"Open\"")]
        [InlineData("CaseQuick", "<string>quick</string>", "CaseQuick", "\"body\":\"quick\"")]
        [InlineData("PhonecallService", "<string>call</string>", "PhonecallService", "\"body\":\"call\"")]
        [InlineData("CreateMemberLead", "<CreateMemberLead><LeadId>L1</LeadId><Member><Member><MemberName>Ravi</MemberName></Member></Member></CreateMemberLead>", "CreateMemberLead", "\"LeadId\":\"L1\"", "\"Member\":[{\"MemberId\":null,\"MemberName\":\"Ravi\"")]
        [InlineData("EBOTUpdateCase", "<EBOTUpdateCase><UpdateCase><UpdateCaseInput><CASENO>C1</CASENO></UpdateCaseInput><table><EmailInput><EmailInput><SUBJECT>Hi</SUBJECT></EmailInput></EmailInput></table></UpdateCase></EBOTUpdateCase>", "EBOTUpdateCase", "\"CASENO\":\"C1\"", "\"table\":{\"EmailInput\":[{", "\"SUBJECT\":\"Hi\"")]
        [InlineData("BFLCreateCase", "<BFLCreateCase><lanNumber>N1</lanNumber><policyNumber>P9</policyNumber></BFLCreateCase>", "BFLCreateCase", "\"lanNumber\":\"N1\"", "\"policyNumber\":\"P9\"")]
        [InlineData("VCMClaimCreation", "<string>claim</string>", "VCMClaimCreation", "\"body\":\"claim\"")]
        [InlineData("UpdateLemniskLead", "<UpdateLemniskLeadReq><CRMLeadId>L1</CRMLeadId><LemniskId>M2</LemniskId></UpdateLemniskLeadReq>", "UpdateLemniskLead", "\"CRMLeadId\":\"L1\"", "\"LemniskId\":\"M2\"")]
        [InlineData("ViewHealthIntent", "<ViewHealthIntent><MemberId>M1</MemberId><Source>App</Source></ViewHealthIntent>", "ViewHealthIntent", "\"MemberId\":\"M1\"", "\"Source\":\"App\"")]
        [InlineData("CreateHealthIntent", "<CreateHealthIntent><CategoryDetails><CategoryDetail><ActivityDetails><ActivityDetail><FrequencyInMonth>4</FrequencyInMonth></ActivityDetail></ActivityDetails><Category>Walk</Category></CategoryDetail></CategoryDetails><MemberId>M1</MemberId></CreateHealthIntent>", "CreateHealthIntent", "\"MemberId\":\"M1\"", "\"CategoryDetails\":[{\"ActivityDetails\":[{", "\"FrequencyInMonth\":\"4\"", "\"Category\":\"Walk\"")]
        [InlineData("UpdateComplaint", "<UpdateComplaint><UpdateComplaintReq><Complaints><Complaint1><Address1>A1</Address1><Attachment>F1</Attachment></Complaint1></Complaints></UpdateComplaintReq></UpdateComplaint>", "UpdateComplaint", "\"UpdateComplaintReq\":{\"Complaints\":[{\"Address1\":\"A1\"", "\"Attachment\":\"F1\"")]
        [InlineData("RegisterComplaint", "<RegisterComplaint><RegisterComplaintReq><Complaints><Complaint><Address1>A1</Address1><Attachment>F1</Attachment></Complaint></Complaints></RegisterComplaintReq></RegisterComplaint>", "RegisterComplaint", "\"RegisterComplaintReq\":{\"Complaints\":[{\"Address1\":\"A1\"", "\"Attachment\":\"F1\"")]
        [InlineData("DialerToCRM/UpdateCRMDisposition", "<UpdateCRMDisposition><agentId>A7</agentId><requestId>R1</requestId></UpdateCRMDisposition>", "UpdateCRMDisposition", "\"agentId\":\"A7\"", "\"requestId\":\"R1\"")]
        [InlineData("Lemnisk", "<string>hello</string>", "Lemnisk", "\"body\":\"hello\"")]
        public void EachRouteReachesItsGatewayRoute(string path, string body, string route, params string[] values)
        {
            string reply = Send(path, body);

            // The stub adds route and then method to its answer first, so the reply must start
            // with both in that order.
            Assert.StartsWith("{\"route\":\"" + route + "\",\"method\":\"" + (body == null ? "GET" : "POST") + "\"", reply);
            foreach (string value in values)
            {
                Assert.Contains(value, reply);
            }
        }

        [Fact]
        public void PostsInARowAreEachAnsweredAtOnce()
        {
            // Four POSTs of the same body in a row must each get their echo back within the
            // request time limit.
            for (int i = 0; i < 4; i++)
            {
                Assert.Contains("\"body\":\"quick\"", Send("CaseQuick", "<string>quick</string>"));
            }
        }

        [Fact]
        public void UnreachableGatewayGivesFalseAndTheExceptionText()
        {
            string url = "http://localhost:1/LANRALIN/CaseQuick";
            // The expected text is read from a direct request to the same URL, so the test does
            // not depend on how the platform words a refused connection.
            string expected = Assert.Throws<WebException>(() => WebRequest.Create(url).GetResponse()).Message;
            object posted = null;
            string fetched = null;

            // A failed call returns false and puts the exception message into the ref argument,
            // for both the posting and the fetching method.
            Assert.False(new APIRequest().callApi(url, "\"quick\"", ref posted));
            Assert.False(new APIRequest().callApi1(url, ref fetched));
            Assert.Equal(expected, posted);
            Assert.Equal(expected, fetched);
        }

        [Fact]
        public void GatewayNotFoundGivesTheWebExceptionText()
        {
            object response = null;

            // The stub answers 404 for any route it doesn't list, so callApi must return false and
            // hand back the WebException text for that status.
            Assert.False(new APIRequest().callApi(ServiceFixture.GatewayUrl + "NoSuchRoute", "\"quick\"", ref response));
            Assert.Equal("The remote server returned an error: (404) Not Found.", response);
        }
    }
}
