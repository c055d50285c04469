// Stand-in for Microsoft SQL Server, named instance TORBETO, on loopback.
// It is not SQL Server: it answers the SQL Server Browser request (UDP 1434) for the instance TORBETO with its TCP port,
// speaks TDS on that port, parses T-SQL with Microsoft.SqlServer.TransactSql.ScriptDom, interprets the procedural
// statements itself and hands the relational work to SQLite (one SQLite file per database, in <data>/Data).
// Start: dotnet run --project stubs/SqlServer -- --data <folder> --sa-password <password> [--port <tcp port>]
//        [--parent-pid <pid>: stop when that process ends (the test fixture passes its own)]
//        [--second-machine <loopback address, e.g. 127.0.0.2>: a second machine's instance TORBETO on that address, with
//        its data in <data>/<address> and the same sa password, which a linked server named <address>\TORBETO reaches]
using SqlServerStandIn;

string data = null, saPassword = null, second = null;
int port = 0, parent = 0;
for (int i = 0; i < args.Length - 1; i++)
{
	if (args[i] == "--data") data = args[++i];
	else if (args[i] == "--sa-password") saPassword = args[++i];
	else if (args[i] == "--port") port = int.Parse(args[++i]);
	else if (args[i] == "--parent-pid") parent = int.Parse(args[++i]);
	else if (args[i] == "--second-machine") second = args[++i];
}
if (data == null || saPassword == null)
{
	Console.Error.WriteLine("usage: SqlServer --data <folder> --sa-password <password> [--port <tcp port>] [--second-machine <address>]");
	return 2;
}
var server = new Server(Path.GetFullPath(data), saPassword);
server.Start(port);
Console.WriteLine("SQL Server stand-in: instance {0} on 127.0.0.1:{1}{2}, data in {3}".Arguments(Server.MachineInstance, server.Port, server.Browsing ? ", browser on UDP 1434" : "", server.DataFolder));
if (second != null)
{
	var machine = new Server(Path.Combine(server.Root, second), saPassword, second);
	machine.Start(0);
	Console.WriteLine("second machine: instance {0}\\{1} on {0}:{2}, data in {3}".Arguments(second, Server.InstanceName, machine.Port, machine.DataFolder));
}
while (true)
{
	Thread.Sleep(1000);
	if (parent == 0) continue;
	try
	{
		using var p = System.Diagnostics.Process.GetProcessById(parent);
		if (p.HasExited) break;
	}
	catch (ArgumentException) { break; }
}
return 0;
