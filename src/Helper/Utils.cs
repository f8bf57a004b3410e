/*
 * Sends one HTTP request to a remote URL and wraps the outcome in an ActionReply; RemoteIPAddress
 * reads its address from the app settings and gives null when the key is missing.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Telmevan.QuareDex;

namespace Telmevan.Helper
{
    public static class Utils
    {
        public static String RemoteIPAddress
        {
            get { return ConfigurationManager.AppSettings["RemoteIPAddress"]; }
        }

        public static ActionReply UpdateRemoteData(String url, String successMessage, String data, String method)
        {
            ActionReply reply = new ActionReply();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.ContentType = Constants.ContentType;
                request.Headers[HttpRequestHeader.CacheControl] = Constants.NoCache;
                // A body is written only for non-GET methods, because HttpWebRequest throws if a
                // GET request gets one; null data is sent as an empty body.
                if (method != Constants.HttpGetMethod)
                {
                    byte[] body = Encoding.UTF8.GetBytes(data ?? String.Empty);
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                // Error statuses such as 404 throw a WebException here, as network failures do;
                // both reach the catch with Success false and Data unset, while other exceptions,
                // such as a malformed url, reach the caller.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    reply.Data = reader.ReadToEnd();
                    reply.Message = successMessage;
                    reply.Success = true;
                }
            }
            catch (WebException ex)
            {
                reply.Message = ex.Message;
                reply.Success = false;
            }
            return reply;
        }
    }
}
