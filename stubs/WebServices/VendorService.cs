// Part of the web-service stand-in written for this program: the vendor's SOAP service (the
// operations of the program's AccountantCommunicationSoapClient). Versions and messages come
// from the file given with --versions, one item a line ('#' starts a comment):
//   version 1.2.0.0 [beta] [important]
//   message 3 2026-12-01 Title | Text of the message
// NeedsUpgrade answers the newer versions (betas only when asked) and the messages newer than the
// caller's; POST /messages (form fields title, text) keeps one more message while running;
// GET /upgrades/<file> serves files of the "upgrades" folder beside the versions file.
// There is no consumer here: GetConsumerInfo answers error=true and GetActivationCode always refuses.
using System.Xml.Linq;

namespace WebServices;

class VendorService
{
    static readonly XNamespace Ns = "http://tempuri.org/";

    record Release(Version Number, bool Beta, bool Important);
    record Message(int Id, DateTime Date, string Title, string Text);

    readonly List<Release> releases = new();
    readonly List<Message> messages = new();
    readonly string upgradesFolder, baseUrl;

    public VendorService(string versionsFile, string ownUrl)
    {
        baseUrl = ownUrl + "upgrades/";
        upgradesFolder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(versionsFile ?? "versions.txt")), "upgrades");
        foreach (var raw in versionsFile == null ? Array.Empty<string>() : File.ReadAllLines(versionsFile))
        {
            var line = raw.Trim();
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length >= 2 && words[0] == "version")
                releases.Add(new Release(Version.Parse(words[1]), words.Contains("beta"), words.Contains("important")));
            else if (words.Length >= 4 && words[0] == "message")
            {
                var rest = line.Substring(line.IndexOf(words[2]) + words[2].Length).Split('|', 2);
                messages.Add(new Message(int.Parse(words[1]), DateTime.Parse(words[2]), rest[0].Trim(), rest.Length > 1 ? rest[1].Trim() : ""));
            }
        }
    }

    public async Task Handle(HttpContext ctx)
    {
        var path = ctx.Request.Path.Value ?? "";
        if (ctx.Request.Method == "GET" && path.StartsWith("/upgrades/"))
        {
            var file = Path.Combine(upgradesFolder, Path.GetFileName(path));
            if (File.Exists(file)) await ctx.Response.SendFileAsync(file);
            else ctx.Response.StatusCode = 404;
        }
        else if (ctx.Request.Method == "POST" && path == "/messages")
        {
            var form = await ctx.Request.ReadFormAsync();
            lock (messages) messages.Add(new Message(messages.Count == 0 ? 1 : messages.Max(m => m.Id) + 1, DateTime.Today, form["title"], form["text"]));
            ctx.Response.StatusCode = 201;
        }
        else
            await Soap.Handle(ctx, op => { lock (messages) return Answer(op); });
    }

    XElement Answer(XElement op)
    {
        string Arg(string n) => Soap.Arg(op, n);
        XElement Reply(params object[] content) => new(Ns + (op.Name.LocalName + "Response"), content);
        switch (op.Name.LocalName)
        {
            case "IsConnected":
                return Reply(new XElement(Ns + "IsConnectedResult", DateTime.Now.Ticks));
            case "NeedsUpgrade":
                var current = Version.TryParse(Arg("currentVersion"), out var v) ? v : new Version(0, 0);
                bool beta = Arg("includeBeta") == "true";
                var newer = releases.Where(r => r.Number > current && (beta || !r.Beta)).OrderBy(r => r.Number).ToList();
                int.TryParse(Arg("messagesVersion"), out int seen);
                var fresh = messages.Where(m => m.Id > seen).OrderBy(m => m.Id).ToList();
                var last = fresh.LastOrDefault();
                return Reply(
                    new XElement(Ns + "NeedsUpgradeResult", newer.Count > 0 ? "true" : "false"),
                    new XElement(Ns + "baseUrl", baseUrl),
                    new XElement(Ns + "newerVersionCount", newer.Count),
                    new XElement(Ns + "highImportantNewerVersionsCount", newer.Count(r => r.Important)),
                    newer.Count > 0 ? new XElement(Ns + "latestVersion", newer[^1].Number) : null,
                    last == null ? null : new object[] {
                        new XElement(Ns + "newMessages", fresh.Count),
                        new XElement(Ns + "messageFiles", string.Join(",", fresh.Select(m => m.Id))),
                        new XElement(Ns + "messageFileDates", string.Join(",", fresh.Select(m => m.Date.ToString("yyyy-MM-dd")))),
                        new XElement(Ns + "showMessageFile", last.Id),
                        new XElement(Ns + "message", last.Text),
                        new XElement(Ns + "messageTitle", last.Title) });
            case "GetConsumerInfo":
                return Reply(new XElement(Ns + "error", "true"));
            case "GetActivationCode":
                return Reply(new XElement(Ns + "error", "کد فعال سازی صادر نمی شود"));
            default:
                throw new InvalidOperationException("unknown operation " + op.Name.LocalName);
        }
    }
}
