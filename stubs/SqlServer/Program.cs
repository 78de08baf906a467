// Stand-in for Microsoft SQL Server (TDS listener forwarding to MariaDB); own code.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    public static string Backend = "Server=127.0.0.1;Port=13306;User ID=dallenex;Password=dallenex;AllowUserVariables=true;AllowZeroDateTime=true;ConvertZeroDateTime=true";
    public static bool Verbose;

    static int Main(string[] args)
    {
        int port = 14333;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port" when i + 1 < args.Length: port = int.Parse(args[++i]); break;
                case "--backend" when i + 1 < args.Length: Backend = args[++i]; break;
                case "--verbose": Verbose = true; break;
                case "--translate": // T-SQL on stdin, one statement per line -> MariaDB text on stdout
                    for (string line; (line = Console.In.ReadLine()) != null;) Console.WriteLine(TSql.Translate(line));
                    return 0;
                default:
                    Console.Error.WriteLine("usage: SqlServer [--port 14333] [--backend \"<MySqlConnector connection string>\"] [--verbose] | --translate < tsql-lines");
                    return 2;
            }
        }
        // Only the loopback interface is listened on, so other machines cannot connect, as they
        // could to a SQL Server that is set up for TCP.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in (TDS 7.4 -> MariaDB) listening on 127.0.0.1:{port}");
        int next = 51;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var spid = (ushort)Interlocked.Increment(ref next);
            var t = new Thread(() => new Session(client, spid).Run()) { IsBackground = true };
            t.Start();
        }
    }

    public static void Log(string msg) => Console.Error.WriteLine($"[{DateTime.Now:HH:mm:ss}] {msg}");
}
