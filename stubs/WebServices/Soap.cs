// Part of the web-service stand-in written for this program: reads a SOAP 1.1 request, hands the
// body's operation element to a service and writes its answer (or a SOAP fault) back.
using System.Xml.Linq;

namespace WebServices;

static class Soap
{
    static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

    public static async Task Handle(HttpContext ctx, Func<XElement, XElement> service)
    {
        XElement answer;
        try
        {
            var request = await XDocument.LoadAsync(ctx.Request.Body, LoadOptions.None, ctx.RequestAborted);
            var operation = request.Root.Element(Env + "Body").Elements().First();
            answer = service(operation);
        }
        catch (Exception ex)
        {
            ctx.Response.StatusCode = 500;
            answer = new XElement(Env + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message));
        }
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        var envelope = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Env.NamespaceName), new XElement(Env + "Body", answer));
        // One connection per call: Mono's WCF client can hang on a second call over a kept-alive
        // connection.
        ctx.Response.Headers.Connection = "close";
        await ctx.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting));
    }

    /// <summary>Text of the operation's child element by local name (namespaces vary), or null.</summary>
    public static string Arg(XElement operation, string name) =>
        operation.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
}
