// Stand-in for the CRM gateway, an outside server that can't be reached from here. It keeps
// nothing: a call to one of the routes that Service1 uses is answered with JSON made from that
// request (route, HTTP method, path segments after the route, and the JSON body it received).
// Any other route is answered 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace CrmGateway
{
    public class Program
    {
        private static readonly string[] Routes =
        {
            "ViewLead", "UpdateLead", "LeadCreation", "CaseCreate", "CaseUpdate", "CasesView", "CaseQuick",
            "PhonecallService", "CaseViewStatus", "CreateMemberLead", "EBOTUpdateCase", "BFLCreateCase",
            "VCMClaimCreation", "UpdateLemniskLead", "ViewHealthIntent", "CreateHealthIntent",
            "UpdateComplaint", "RegisterComplaint", "UpdateCRMDisposition", "Lemnisk"
        };

        /// <summary>
        /// Listens at the prefix given as the first argument, else http://localhost:8090/LANRALIN/,
        /// and prints it once it is listening.
        /// </summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8090/LANRALIN/";
            int basePathLength = new Uri(prefix).AbsolutePath.Length;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine(prefix);
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string[] path = context.Request.RawUrl.Split('?')[0].Substring(basePathLength).Split('/');
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] reply = new byte[0];
                if (Routes.Contains(path[0]))
                {
                    Dictionary<string, object> answer = new Dictionary<string, object>();
                    answer["route"] = path[0];
                    answer["method"] = context.Request.HttpMethod;
                    answer["segments"] = path.Skip(1).Select(Uri.UnescapeDataString).ToArray();
                    answer["body"] = body.Length == 0 ? null : serializer.DeserializeObject(body);
                    context.Response.ContentType = "application/json";
                    reply = Encoding.UTF8.GetBytes(serializer.Serialize(answer));
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }
    }
}
