/*
 * Sends one HTTP request described by an HttpItem and returns the reply body as text.
 */
using System.IO;
using System.Net;
using System.Text;

namespace QQCollect.src.utils
{
    public class HttpHelper
    {
        /// <summary>
        /// Builds the request from item, writes a body only for POST, and reads the whole reply as
        /// text. GetResponse throws a WebException on a failed connection or an error status, so
        /// callers get an exception rather than an HttpResult.
        /// </summary>
        public HttpResult GetHtml(HttpItem item)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
            request.Method = item.Method ?? "GET";
            request.Referer = item.Referer;
            request.ContentType = item.ContentType;
            // The Host header is replaced only when one is given, so an empty or null value keeps
            // the host taken from the URL.
            if (!string.IsNullOrEmpty(item.Host))
            {
                request.Host = item.Host;
            }
            if (!string.IsNullOrEmpty(item.Cookie))
            {
                request.Headers[HttpRequestHeader.Cookie] = item.Cookie;
            }
            if (request.Method == "POST")
            {
                // A null Postdata posts an empty body with ContentLength 0. ContentLength has to
                // be set before the request stream is opened.
                byte[] body = Encoding.UTF8.GetBytes(item.Postdata ?? "");
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return new HttpResult { Html = reader.ReadToEnd() };
            }
        }
    }

    public class HttpItem
    {
        public string URL { get; set; }

        public string Referer { get; set; }

        public string Method { get; set; }

        public string Postdata { get; set; }

        public string Host { get; set; }

        public string ContentType { get; set; }

        public string Cookie { get; set; }

        public PostDataType PostDataType { get; set; }
    }

    public class HttpResult
    {
        public string Html { get; set; }
    }
}
