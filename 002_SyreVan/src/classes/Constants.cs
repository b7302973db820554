/*
 * Holds fixed configuration strings: a CRM base address with API endpoint addresses built from it,
 * an application id, and setting names that share one prefix. Static property initializers run in
 * textual order, so each value that concatenates another must stay below the one it uses.
 */
namespace SyreVan.classes;

internal class Constants
{
    public static string EncryptionKey { get; } = "<ENCRYPTION_KEY>";

    public static string BaseActivationUrl { get; } = "http://crm.vendor.example";
    public static string BaseCrmUrl { get; } = "http://crm.vendor.example/";
    public static string BaseCrmApiV1Url { get; } = BaseCrmUrl + "api/v1/";

    /// <summary>
    /// Both endpoints repeat the same "api/v1/" prefix that BaseCrmApiV1Url holds.
    /// </summary>
    public static string CrmApiV1_BuyFeature { get; } = BaseCrmUrl + "api/v1/buy-feature-products";
    public static string CrmApiV1_BuyFeatureReceipt { get; } = BaseCrmUrl + "api/v1/buy-feature-receipt";
    
    public static int ApplicationId { get; } = 0;

    
    private static string PreModian { get; } = "Movadian_";
    /// <summary>
    /// Each name is the prefix plus a suffix, for example Movadian_ClientId.
    /// </summary>
    public static string MovadianBaseUrl { get; } = PreModian + "BaseUrl";
    public static string MovadianClientId { get; } = PreModian + "ClientId";
    public static string MovadianPrivateKey { get; } = PreModian + "PrivateKey";
    public static string MovadianIsEnabled { get; } = PreModian + "IsEnabled";
}
