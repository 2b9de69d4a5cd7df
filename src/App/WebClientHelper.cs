/*
 * Sends HTTP requests with HttpWebRequest, using a cookie container and a header dictionary.
 * GetHtml returns a response body as text, and DownloadFile streams a body into a file. Both build
 * their request through CreateRequest, which maps header names onto HttpWebRequest properties.
 * Both turn any exception into a plain result, string.Empty or false, so callers see only that
 * result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace App
{
    public static class WebClientHelper
    {
        /// <summary>
        /// GETs url, or POSTs postData when it is not null, and decodes the body with encoding.
        /// Any failure gives string.Empty.
        /// </summary>
        public static string GetHtml(string url, string postData, CookieContainer cookies, Encoding encoding, Dictionary<string, string> headers)
        {
            try
            {
                HttpWebRequest request = CreateRequest(url, cookies, headers);
                // With no postData the request stays a GET, the HttpWebRequest default.
                if (postData != null)
                {
                    // The body uses the same encoding that decodes the response; ContentLength has
                    // to be set before the request stream is opened.
                    byte[] body = encoding.GetBytes(postData);
                    request.Method = "POST";
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                // GetResponse throws a WebException on error status codes as well as on network
                // errors, so those also end in string.Empty.
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The source address and target path travel in headers under the keys SaraminWork writes;
        /// the other entries are sent as request headers.
        /// </summary>
        public static bool DownloadFile(Dictionary<string, string> headers, CookieContainer cookies)
        {
            try
            {
                string urlKey = StringTable.ReadString(3855);
                string pathKey = StringTable.ReadString(3862);
                // The copy leaves the caller's dictionary intact; the two keys are removed so they
                // are not sent as headers, while the originals are still read below.
                Dictionary<string, string> requestHeaders = new Dictionary<string, string>(headers);
                requestHeaders.Remove(urlKey);
                requestHeaders.Remove(pathKey);
                // A missing url or path key throws KeyNotFoundException, which the catch turns
                // into false.
                HttpWebRequest request = CreateRequest(headers[urlKey], cookies, requestHeaders);
                using (WebResponse response = request.GetResponse())
                using (Stream body = response.GetResponseStream())
                using (FileStream file = File.Create(headers[pathKey]))
                {
                    body.CopyTo(file);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Restricted headers can't be added to the collection, so they go through their properties.
        /// </summary>
        private static HttpWebRequest CreateRequest(string url, CookieContainer cookies, Dictionary<string, string> headers)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = cookies;
            foreach (KeyValuePair<string, string> header in headers)
            {
                // Names are matched case-insensitively, so User-Agent and user-agent set the same
                // property.
                switch (header.Key.ToLowerInvariant())
                {
                    case "accept": request.Accept = header.Value; break;
                    // Any Connection value other than close, in any case, keeps the connection
                    // alive.
                    case "connection": request.KeepAlive = !header.Value.Equals("close", StringComparison.OrdinalIgnoreCase); break;
                    case "content-type": request.ContentType = header.Value; break;
                    // The date is parsed with the current culture, and a bad value throws, which
                    // ends in the caller's catch.
                    case "date": request.Date = DateTime.Parse(header.Value); break;
                    case "expect": request.Expect = header.Value; break;
                    case "host": request.Host = header.Value; break;
                    case "if-modified-since": request.IfModifiedSince = DateTime.Parse(header.Value); break;
                    case "referer": request.Referer = header.Value; break;
                    case "user-agent": request.UserAgent = header.Value; break;
                    // Other names go into the Headers collection, and setting the same name twice
                    // keeps the last value.
                    default: request.Headers[header.Key] = header.Value; break;
                }
            }
            return request;
        }
    }
}
