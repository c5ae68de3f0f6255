using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace SYLERO.CarManager.Common.Helpers
{
    /// <summary>
    /// 应用服务HTTP访问助手
    /// </summary>
    public class HttpClientHelper
    {
        /// <summary>
        /// One HttpClient is shared by all calls made through Instance.
        /// </summary>
        private readonly HttpClient client = new HttpClient();

        /// <summary>
        /// 静态成员
        /// </summary>
        public static HttpClientHelper Instance { get; set; }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static HttpClientHelper()
        {
            Instance = new HttpClientHelper();
        }

        /// <summary>
        /// GET请求（路径含查询参数）
        /// </summary>
        public CustomResult GetHttpResponseMessage(string url)
        {
            // Result blocks the calling thread until the response arrives. Transport failures
            // arrive wrapped in an AggregateException.
            return ReadResult(client.GetAsync(GetApiUri(url)).Result);
        }

        /// <summary>
        /// POST请求（参数以JSON发送）
        /// </summary>
        public CustomResult PostHttpResponseMessage<T>(string url, T param)
        {
            var content = new StringContent(JsonConvert.SerializeObject(param), Encoding.UTF8, "application/json");
            return ReadResult(client.PostAsync(GetApiUri(url), content).Result);
        }

        /// <summary>
        /// 当前时间戳（秒）
        /// </summary>
        public long GetTimSpan()
        {
            // Whole seconds since the Unix epoch in UTC. The fraction is truncated.
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        private static Uri GetApiUri(string url)
        {
            return new Uri(new Uri(Session.ServiceInfo.ServiceAddress), "api/" + url.Trim().TrimStart('/'));
        }

        private static CustomResult ReadResult(HttpResponseMessage response)
        {
            // A non-2xx status throws HttpRequestException before the body is parsed.
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<CustomResult>(response.Content.ReadAsStringAsync().Result);
        }
    }
}
