namespace SyreVan.SyncWebSite.Models
{
    /// <summary>
    /// The website's answer to an update; only its HTTP status is read.
    /// </summary>
    public class AppResponse : BaseHttpResponse
    {
    }
}
