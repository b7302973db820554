using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using SyreVan.SyncWebSite.Models;

namespace SyreVan.SyncWebSite.API
{
    /// <summary>
    /// Posts a request as JSON to a full address and reads the JSON answer. A connection failure
    /// throws; an HTTP error status does not, it is returned in StatusCode.
    /// </summary>
    public class API
    {
        public TResponse Post<TRequest, TResponse>(string url, TRequest request) where TResponse : BaseHttpResponse, new()
        {
            // Run on the thread pool so that waiting here cannot block a form's message loop.
            return Task.Run(() => PostJsonAsync<TRequest, TResponse>(url, request)).Result;
        }

        internal static async Task<TResponse> PostJsonAsync<TRequest, TResponse>(string url, TRequest request) where TResponse : BaseHttpResponse, new()
        {
            var serializer = new JavaScriptSerializer();
            using (var client = new HttpClient())
            using (var content = new StringContent(serializer.Serialize(request), Encoding.UTF8, "application/json"))
            using (var answer = await client.PostAsync(url, content).ConfigureAwait(false))
            {
                string body = await answer.Content.ReadAsStringAsync().ConfigureAwait(false);
                TResponse result;
                // An answer without a JSON object (an error page, an empty body) still gives its status.
                try { result = body.TrimStart().StartsWith("{") ? serializer.Deserialize<TResponse>(body) : new TResponse(); }
                catch (System.ArgumentException) { result = new TResponse(); }
                catch (System.InvalidOperationException) { result = new TResponse(); }
                result.StatusCode = answer.StatusCode;
                return result;
            }
        }
    }
}
