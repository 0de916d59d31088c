using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using RestSharp;

namespace LorraLia.Data.Common
{
    /// <summary>
    /// Thin RestSharp wrapper. Every call builds a new client for the base url and returns the
    /// response body, parsed by Json.NET, as a dynamic object.
    /// </summary>
    public static class HttpRequestHelp
    {
        /// <summary>
        /// 调用webapi，返回json数据
        /// </summary>
        public static dynamic GetJsonDateByUrl(string url, string resource, IList<Parameter> parameters, Method method)
        {
            return Execute(url, CreateRequest(resource, parameters, method));
        }

        /// <summary>
        /// 上传文件，返回json数据
        /// </summary>
        public static dynamic PostFile(string url, string resource, IList<Parameter> parameters, string fileName, Method method)
        {
            var request = CreateRequest(resource, parameters, method);
            request.AddFile("file", fileName);
            return Execute(url, request);
        }

        private static RestRequest CreateRequest(string resource, IList<Parameter> parameters, Method method)
        {
            var request = new RestRequest(resource, method);
            // parameters must not be null, or the foreach throws. Parameters are added in list
            // order.
            foreach (var parameter in parameters)
            {
                request.AddParameter(parameter);
            }
            return request;
        }

        private static dynamic Execute(string url, RestRequest request)
        {
            var response = new RestClient(url).Execute(request);
            if (!response.IsSuccessful)
            {
                // A transport failure rethrows RestSharp's own exception. An HTTP error status
                // with no exception becomes a WebException carrying the status text.
                throw response.ErrorException ?? new WebException(response.StatusDescription);
            }
            return JsonConvert.DeserializeObject(response.Content);
        }
    }
}
