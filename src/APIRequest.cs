/*
 * Sends JSON over HTTP with the platform's HttpWebRequest and returns the reply body as text.
 * callApi POSTs a JSON string with a three-minute timeout, and callApi1 sends a GET with no proxy
 * and a 100-second timeout. Each method catches every exception and reports failure through its
 * bool result, putting the exception message where the reply would go.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LANRALIN
{
    public class APIRequest
    {
        /// <summary>
        /// Sends requestJson as a UTF-8 JSON POST body. Returns true with the reply text in
        /// responseText, or false with the exception message in it. Callers must check the result
        /// before treating responseText as a reply.
        /// </summary>
        public bool callApi(string url, string requestJson, ref object responseText)
        {
            try
            {
                System.Net.HttpWebRequest webRequest = (HttpWebRequest)System.Net.WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ProtocolVersion = HttpVersion.Version11;
                webRequest.ContentType = "application/json";
                webRequest.Accept = "application/json";
                // ContentLength must be the UTF-8 byte count, not the string length. For {"a":"é"}
                // the string has 9 characters but encodes to 10 bytes.
                webRequest.ContentLength = System.Text.Encoding.UTF8.GetBytes(requestJson).Length;
                webRequest.Timeout = 180000;
                using (var stream = webRequest.GetRequestStream())
                {
                    if (stream == null)
                    {
                        // This early return leaves responseText unassigned, so it keeps whatever
                        // value the caller passed in.
                        return false;
                    }
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(requestJson);
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }

                HttpWebResponse response;

                // HttpWebRequest throws a WebException for non-success statuses such as 404 or
                // 500. Those reach the catch, so only their message is returned, not the response
                // body.
                response = (HttpWebResponse)webRequest.GetResponse();

                // The body is decoded as UTF-8 whatever charset the server declares.
                var responseReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                var content = responseReader.ReadToEnd();
                response.Close();
                responseText = content;

                return true;
            }
            catch (Exception ex)
            {
                responseText = ex.Message;
                return false;
            }
        }

        public bool callApi1(string url, ref string responseText)
        {
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Method = "GET";
                webRequest.ContentType = "application/json";
                webRequest.Timeout = 100000;
                webRequest.Proxy = null;

                using (var webResponse = webRequest.GetResponse())
                { 
                    var responseReader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8);

                    responseText = responseReader.ReadToEnd();
                    if (webResponse != null)
                        webResponse.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                responseText = ex.Message;
                return false;
            }

        }
    }

}
