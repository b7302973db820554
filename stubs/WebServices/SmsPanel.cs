// Part of the web-service stand-in written for this program: the SMS panel's SOAP service
// (the operations of the program's smsserverPortTypeClient). It keeps, while running, one account
// per user name (its password is the one of its first call): credit that sending uses up, the
// sender lines, the messages sent with their delivery states, and tickets with their answers.
// Answers are text: an id or a number on success; on refusal a negative code:
// -1 wrong password, -2 not enough credit, -3 sender is not a line of the account,
// -4 no recipient or no text, -5 unknown id, -6 operation not offered.
// Delivery states: "scheduled" (time in the future), "delivered" (an 11-digit number
// beginning 09), "failed" (any other number), "deleted" (a scheduled send deleted by deleteperiod).
using System.Globalization;
using System.Text.Json;
using System.Xml.Linq;

namespace WebServices;

class SmsPanel(decimal startCredit, string[] lines)
{
    const string Ns = "https://ippanel.com/class/sms/wsdlservice/server.php";

    class Account { public string Pass; public decimal Credit; public DateTime Created = DateTime.Now; }
    record Sms(long Id, long BulkId, string User, string From, string To, string Text, DateTime Time, decimal Cost) { public string State; }
    record Ticket(long Id, string User, string Subject, string Type, string Importance, List<string> Posts) { public string Status = "open"; }

    readonly Dictionary<string, Account> accounts = new();
    readonly List<Sms> sent = new();
    readonly List<Ticket> tickets = new();
    long nextId = 1000;

    public XElement Call(XElement op)
    {
        string result;
        lock (this) result = Answer(op.Name.LocalName, name => Soap.Arg(op, name), op);
        return new XElement(XName.Get(op.Name.LocalName + "Response", Ns), new XElement("return", result));
    }

    string Answer(string op, Func<string, string> a, XElement opElement)
    {
        string user = a("user") ?? "";
        if (!accounts.TryGetValue(user, out var acc))
            accounts[user] = acc = new Account { Pass = a("pass"), Credit = startCredit };
        if (acc.Pass != a("pass")) return "-1";
        foreach (var s in sent.Where(s => s.State == "scheduled" && s.Time <= DateTime.Now))
            s.State = Delivered(s.To) ? "delivered" : "failed";
        switch (op)
        {
            case "SendSMS": case "SendSMSV2": case "SendQuickSMS":
                return Send(user, acc, a("fromNum"), a("toNum"), a("messageContent"), a("time"));
            case "sendPatternSms":
                return Send(user, acc, a("fromNum"), a("toNum"), a("pattern_code") + " " + a("input_data"), null);
            case "GetCredit": return acc.Credit.ToString(CultureInfo.InvariantCulture);
            case "GetLines": return string.Join(",", lines);
            case "GetUsertime": return acc.Created.AddYears(1).ToString("yyyy-MM-dd");
            case "inboxlist": return "[]"; // nothing is ever received here
            case "GetDelivery": return Find(user, a("uniqid"))?.State ?? "-5";
            case "CheckMessage":
                var m = Find(user, a("messageid"));
                return m == null ? "-5" : JsonSerializer.Serialize(new { id = m.Id, from = m.From, to = m.To, text = m.Text, state = m.State, cost = m.Cost });
            case "GetStatus":
                var ids = opElement.Elements().FirstOrDefault(e => e.Name.LocalName == "unique_ids")?.Elements().Select(e => e.Value).ToList() ?? new();
                var states = sent.Where(s => s.User == user && (ids.Count > 0 ? ids.Contains(s.Id.ToString()) : s.BulkId.ToString() == a("batchid")));
                return JsonSerializer.Serialize(states.ToDictionary(s => s.Id.ToString(), s => s.State));
            case "deleteperiod":
                var scheduled = sent.Where(s => s.User == user && s.BulkId.ToString() == a("bulkid") && s.State == "scheduled").ToList();
                foreach (var s in scheduled) { s.State = "deleted"; acc.Credit += s.Cost; }
                return scheduled.Count.ToString();
            case "AddTicket":
                var t = new Ticket(++nextId, user, a("subject"), a("type"), a("importance"), new List<string> { a("description") ?? "" });
                tickets.Add(t);
                return t.Id.ToString();
            case "AnswerTicket":
                var ticket = tickets.FirstOrDefault(x => x.User == user && x.Id.ToString() == a("ticket_id"));
                if (ticket == null) return "-5";
                ticket.Posts.Add(a("description") ?? "");
                return "1";
            case "GetTicketList":
                return JsonSerializer.Serialize(tickets.Where(x => x.User == user).Select(x => new { id = x.Id, subject = x.Subject, status = x.Status }));
            case "GetTicketDetail":
                var d = tickets.FirstOrDefault(x => x.User == user && x.Id.ToString() == a("ticket_id"));
                return d == null ? "-5" : JsonSerializer.Serialize(new { id = d.Id, subject = d.Subject, type = d.Type, importance = d.Importance, status = d.Status, posts = d.Posts });
            default: return "-6"; // sendvoice and anything else
        }
    }

    Sms Find(string user, string id) => sent.FirstOrDefault(s => s.User == user && s.Id.ToString() == id);

    // Each recipient costs one unit per 70-character part of the text.
    string Send(string user, Account acc, string from, string to, string text, string time)
    {
        var numbers = (to ?? "").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (numbers.Length == 0 || string.IsNullOrEmpty(text)) return "-4";
        if (lines.Length > 0 && !lines.Contains(from)) return "-3";
        decimal each = (text.Length + 69) / 70, cost = each * numbers.Length;
        if (acc.Credit < cost) return "-2";
        acc.Credit -= cost;
        DateTime at = DateTime.TryParse(time, CultureInfo.InvariantCulture, out var t) ? t : DateTime.Now;
        long bulk = ++nextId;
        // A send to one number has the bulk's id, so its answer is also the message's id.
        foreach (var n in numbers)
            sent.Add(new Sms(numbers.Length == 1 ? bulk : ++nextId, bulk, user, from, n, text, at, each)
            {
                State = at > DateTime.Now ? "scheduled" : Delivered(n) ? "delivered" : "failed"
            });
        return bulk.ToString();
    }

    static bool Delivered(string number) => number.Length == 11 && number.StartsWith("09") && number.All(char.IsDigit);
}
