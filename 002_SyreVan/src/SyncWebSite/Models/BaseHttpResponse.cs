using System.Net;

namespace SyreVan.SyncWebSite.Models
{
    /// <summary>
    /// Base of every answer read from a web API: StatusCode is the HTTP status of the answer, set by
    /// the client after the body is read (the body cannot change it).
    /// </summary>
    public class BaseHttpResponse
    {
        public HttpStatusCode StatusCode { get; set; }
    }
}
