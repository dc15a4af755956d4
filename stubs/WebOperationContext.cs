// Stand-in for the .NET Framework member WebOperationContext.CreateTextResponse, which the
// System.ServiceModel.Web of Mono lacks. Being in namespace LANRALIN, this class is found by
// Service1 before the System.ServiceModel.Web one. It holds only what Service1 calls.
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel.Channels;
using System.Text;

namespace LANRALIN
{
    public class WebOperationContext
    {
        public static WebOperationContext Current
        {
            get { return new WebOperationContext(); }
        }

        /// <summary>
        /// Returns text unchanged as the reply's body, under the given Content-Type. The body is
        /// Mono's own raw message class, the one its encoder writes as plain bytes.
        /// </summary>
        public Message CreateTextResponse(string text, string contentType, Encoding encoding)
        {
            Type rawMessage = typeof(System.ServiceModel.Web.WebOperationContext).Assembly.GetType("System.ServiceModel.Dispatcher.WebMessageFormatter+RawMessage", true);
            Message message = (Message)Activator.CreateInstance(rawMessage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { new MemoryStream(encoding.GetBytes(text)) }, null);
            message.Properties[WebBodyFormatMessageProperty.Name] = new WebBodyFormatMessageProperty(WebContentFormat.Raw);
            HttpResponseMessageProperty http = new HttpResponseMessageProperty();
            http.Headers["Content-Type"] = contentType;
            message.Properties[HttpResponseMessageProperty.Name] = http;
            return message;
        }
    }
}
