// Stand-in for Microsoft SQL Server for VelsaRa's tests and local runs: start-up, schema loading and the listener.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        int port = 1433; string schema = null, data = "VelsaRa.db";
        for (int i = 0; i + 1 < args.Length; i += 2)
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--schema": schema = args[i + 1]; break;
                case "--data": data = args[i + 1]; break;
                default: Console.Error.WriteLine("usage: SqlServer --port 1433 --schema db/VelsaRa.sql --data file.db"); return 2;
            }
        Session.DataFile = Path.GetFullPath(data);
        // Scripts are cut into batches at lines holding only GO, as sqlcmd does; SQL Server itself
        // never receives GO, which is a client-tool separator.
        var batches = schema == null ? new string[0] : Regex.Split(File.ReadAllText(schema), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        bool create = !File.Exists(Session.DataFile);
        using (var ses = new Session(0))
        {
            int n = 0;
            try
            {
                if (create) ses.Raw("BEGIN");
                foreach (var b in batches)
                {
                    n++;
                    var t = Lexer.Lex(b);
                    if (t.Count == 0) continue;
                    if (create) { ses.Script(t); ses.W.Take(); }
                    else if (t.Count > 2 && (t[0].Is("CREATE") || t[0].Is("ALTER")) && (t[1].Is("PROC") || t[1].Is("PROCEDURE"))) Session.Register(t);
                }
                if (create) ses.Raw("COMMIT");
                Meta.Load(ses.Db);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"{schema}: batch {n}: {e.Message}\n{batches[n - 1].Trim()[..Math.Min(400, batches[n - 1].Trim().Length)]}");
                ses.Dispose();
                if (create) foreach (var f in new[] { "", "-wal", "-shm" }) File.Delete(Session.DataFile + f);
                return 1;
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        if (OperatingSystem.IsLinux()) listener.Server.SetRawSocketOption(1, 2, BitConverter.GetBytes(1));   // SO_REUSEADDR alone: restart on a port in TIME_WAIT, but never share it
        try { listener.Start(); }
        catch (SocketException e) { Console.Error.WriteLine($"SqlServer stand-in: can't listen on 127.0.0.1:{port}: {e.Message}"); return 1; }
        Console.WriteLine($"SqlServer stand-in ready on 127.0.0.1:{port} ({Meta.All.Count()} tables, {Session.Procs.Count} procedures, data {Session.DataFile})");
        Console.Out.Flush();
        for (int spid = 51; ; spid = spid >= 30000 ? 51 : spid + 1)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            int id = spid;
            new Thread(() =>
            {
                try { new TdsConnection(client, id).Serve(); }
                catch (Exception e) { Console.Error.WriteLine(e); client.Dispose(); }
            }) { IsBackground = true }.Start();
        }
    }
}
