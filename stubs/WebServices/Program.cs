// Stand-in written for this program for the three web services it calls and can't reach here:
// the SMS panel's SOAP service (SmsPanel.cs), the vendor's SOAP service (VendorService.cs) and the
// online store's REST API (WebSite.cs). Each listens on its own 127.0.0.1 port and answers from
// the state it keeps while running.
// Start: dotnet WebServices.dll --sms-port 14351 --vendor-port 14352 --site-port 14353
//        --versions versions.txt [--sms-credit 100] [--sms-lines 3000123,3000456]
//        [--site-token TOKEN] [--site-products 101,102]
using WebServices;

var opts = new Dictionary<string, string>();
for (int i = 0; i + 1 < args.Length; i += 2)
    opts[args[i].TrimStart('-')] = args[i + 1];
string Opt(string name, string def) => opts.TryGetValue(name, out var v) ? v : def;
string[] List(string name) => Opt(name, "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

int smsPort = int.Parse(Opt("sms-port", "14351")), vendorPort = int.Parse(Opt("vendor-port", "14352")), sitePort = int.Parse(Opt("site-port", "14353"));
var sms = new SmsPanel(decimal.Parse(Opt("sms-credit", "100")), List("sms-lines"));
var vendor = new VendorService(Opt("versions", null), $"http://127.0.0.1:{vendorPort}/");
var site = new WebSite(Opt("site-token", null), List("site-products").Select(int.Parse));

var builder = WebApplication.CreateBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.UseUrls($"http://127.0.0.1:{smsPort}", $"http://127.0.0.1:{vendorPort}", $"http://127.0.0.1:{sitePort}");
var app = builder.Build();
app.Run(async ctx =>
{
    int port = ctx.Connection.LocalPort;
    if (port == smsPort) await Soap.Handle(ctx, sms.Call);
    else if (port == vendorPort) await vendor.Handle(ctx);
    else await site.Handle(ctx);
});
Console.WriteLine($"SMS panel on {smsPort}, vendor service on {vendorPort}, website on {sitePort}");
app.Run();
