using System.IO;
using System.Net;
using System.Text;

namespace LorraLia.Data.Common
{
    /// <summary>
    /// Plain HttpWebRequest helper without RestSharp or JSON parsing.
    /// </summary>
    public class RequestHelp
    {
        /// <summary>
        /// 发送请求，返回应答内容；失败时返回空字符串
        /// </summary>
        public string GetWebRequest(string url, string method, string data, Encoding encoding)
        {
            // Every failure, including a non-success status that GetResponse throws on, returns an
            // empty string, the same as an empty body.
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                // A body is sent only when data is non-empty, form-encoded with the given
                // encoding. The same encoding decodes the reply.
                if (!string.IsNullOrEmpty(data))
                {
                    byte[] bytes = encoding.GetBytes(data);
                    request.ContentType = "application/x-www-form-urlencoded";
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                using (WebResponse response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch
            {
                return "";
            }
        }
    }
}
