using System.Threading.Tasks;
using SyreVan.Repositories;
using SyreVan.SyncWebSite.Models;

namespace SyreVan.SyncWebSite.API
{
    /// <summary>
    /// Client of the online store's API. The store's address is the Settings row
    /// "SyncWebSite_Url" (e.g. http://127.0.0.1:14353/); paths such as "AccountingProduct/UpdateQty"
    /// are relative to it.
    /// </summary>
    public class JalvatecApi
    {
        public const string UrlSettingName = "SyncWebSite_Url";

        private readonly string baseUrl;

        public JalvatecApi()
        {
            var setting = new SettingRepository().GetByName(UrlSettingName);
            baseUrl = setting == null ? "" : setting.Value.Trim();
            if (baseUrl != "" && !baseUrl.EndsWith("/"))
                baseUrl += "/";
        }

        /// <summary>
        /// Throws when no address is set or the store can't be reached; a refusal by the store
        /// comes back as a non-OK StatusCode.
        /// </summary>
        public Task<TResponse> PostAsync<TRequest, TResponse>(string path, TRequest request) where TResponse : BaseHttpResponse, new()
        {
            if (baseUrl == "")
                throw new System.InvalidOperationException("آدرس فروشگاه اینترنتی (" + UrlSettingName + ") تنظیم نشده است");
            return API.PostJsonAsync<TRequest, TResponse>(baseUrl + path.TrimStart('/'), request);
        }
    }
}
