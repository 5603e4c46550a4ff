/*
 * Posts form-encoded text with HttpWebRequest and returns each outcome as a RequestResult rather
 * than an exception. The outcomes are a normal response, an HTTP error response carried by a
 * WebException, a failure with no response, or a malformed URL. ReadBody decodes the body as UTF-8
 * on both response paths.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Obneza.Common
{
    /// <summary>
    /// 云端接口的 HTTP 请求
    /// </summary>
    public static class WebHelper
    {
        /// <summary>
        /// 以表单方式 POST postData 到 url：应答 200 时 Msg 为应答正文；其他应答为其状态码与正文；连不上时状态为 0，Msg 为原因
        /// </summary>
        public static RequestResult RequestForMsg(string url, string postData)
        {
            RequestResult result = new RequestResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // The 15000 ms limit covers getting the request stream and waiting for the
                // response; a timeout arrives as a WebException with no response, giving status 0.
                request.Timeout = 15000;
                // A null postData is sent as an empty body; ContentLength counts UTF-8 bytes, so
                // two Chinese characters give 6.
                byte[] body = Encoding.UTF8.GetBytes(postData ?? string.Empty);
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    result.status = (int)response.StatusCode;
                    result.Msg = ReadBody(response);
                }
            }
            catch (WebException ex)
            {
                // Error codes such as 404 or 500 make GetResponse throw, but the server's response
                // is still read so the caller gets its code and body.
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null)
                {
                    result.status = (int)response.StatusCode;
                    result.Msg = ReadBody(response);
                    response.Close();
                }
                else
                {
                    result.status = 0;
                    result.Msg = ex.Message;
                }
            }
            catch (UriFormatException ex)
            {
                result.status = 0;
                result.Msg = ex.Message;
            }
            return result;
        }

        private static string ReadBody(HttpWebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
