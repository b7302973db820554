// SQL Server stand-in written for this program (not SQL Server): a TDS server on 127.0.0.1:<port> that keeps each
// database as a SQLite file <name>.mdf in <datafolder> and runs the T-SQL it receives by translating it to SQLite.
// Start: dotnet SqlServer.dll <port> <datafolder> [<database> <script.sql>]
// With a database and a script, a database of that name that doesn't exist yet is first created by running the script.
using System.Net;
using System.Net.Sockets;

if (args.Length < 2 || !int.TryParse(args[0], out int port)) { Console.Error.WriteLine("usage: SqlServer <port> <datafolder> [<database> <script.sql>]"); return 2; }
Engine.Dir = Path.GetFullPath(args[1]);
Directory.CreateDirectory(Engine.Dir);
if (args.Length >= 4 && !Engine.Databases().ContainsKey(args[2]))
{
    var en = new Engine { Sink = new NoSink() };
    try
    {
        en.Use("master"); en.Batch($"CREATE DATABASE [{args[2].Replace("]", "]]")}]", en.NewFrame());
        en.Use(args[2]); en.Batch(File.ReadAllText(args[3]), en.NewFrame());
        Console.WriteLine($"created database {args[2]} from {args[3]}");
    }
    catch (Exception e) { Console.Error.WriteLine($"{args[3]}: {e.Message}"); return 1; }
    finally { en.Conn?.Dispose(); }
}
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {Engine.Dir}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() => new TdsSession(client).Run()) { IsBackground = true }.Start();
}

class NoSink : ISink
{
    public void Rows(List<Col> cols, List<object[]> rows) { }
    public void Done(long count, bool select) { }
}
