// Stand-in for Microsoft SQL Server: listeners (SQL Server Browser on UDP 1434, TDS on TCP), logins and the
// list of databases kept in master.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed class Server
{
	public const string InstanceName = "TORBETO";
	public static string MachineInstance => Environment.MachineName.ToUpperInvariant() + "\\" + InstanceName;
	public readonly string Root, DataFolder, BackupFolder;
	/// <summary>The loopback address the instance listens on; 127.0.0.1 for this machine, another one for the second
	/// machine (--second-machine) whose instance a linked server can name.</summary>
	public readonly string Host;
	public static readonly Dictionary<string, Server> Machines = new(StringComparer.OrdinalIgnoreCase);
	string saPassword;
	public int Port;
	public bool Browsing;
	/// <summary>Every batch of every session runs under this lock: the server runs one batch at a time.</summary>
	public readonly object Lock = new();
	public readonly List<Session> Sessions = new();
	int nextSpid = 51;
	/// <summary>Counts changes of table definitions, so that sessions know when their cached definitions are old.</summary>
	public long SchemaGeneration;

	public Server(string root, string saPassword, string host = "127.0.0.1")
	{
		Root = root;
		Host = host;
		Machines[host] = this;
		DataFolder = Path.Combine(root, "Data");
		BackupFolder = Path.Combine(root, "Backup");
		this.saPassword = saPassword;
		Directory.CreateDirectory(DataFolder);
		Directory.CreateDirectory(BackupFolder);
		SQLitePCL.Batteries_V2.Init();
		using var c = OpenMaster();
		Exec(c, @"create table if not exists __databases (name text primary key collate nocase, data_file text, log_file text, database_id integer);
			create table if not exists __logins (name text primary key collate nocase, password text, default_database text);
			create table if not exists __servers (name text primary key collate nocase, data_source text, server_id integer);
			create table if not exists __linkedlogins (server text collate nocase, login text, remote_login text, remote_password text);");
		Exec(c, "insert or ignore into __databases values ('master', @f, @l, 1)", ("@f", MasterFile), ("@l", Path.Combine(DataFolder, "mastlog.ldf")));
		if (!File.Exists(Path.Combine(DataFolder, "mastlog.ldf"))) File.WriteAllBytes(Path.Combine(DataFolder, "mastlog.ldf"), Array.Empty<byte>());
		if (Scalar(c, "select count(*) from __servers where server_id = 0") is long n && n == 0) Exec(c, "insert or ignore into __servers values (@n, @n, 0)", ("@n", MachineInstance));
		DbFiles.EnsureMeta(c, "main");
	}

	public string MasterFile => Path.Combine(DataFolder, "master.mdf");

	public SqliteConnection OpenMaster()
	{
		var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = MasterFile, Pooling = false }.ToString());
		c.Open();
		return c;
	}

	public static void Exec(SqliteConnection c, string sql, params (string, object)[] parameters)
	{
		using var cmd = c.CreateCommand();
		cmd.CommandText = sql;
		foreach (var (n, v) in parameters) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
		cmd.ExecuteNonQuery();
	}

	public static object Scalar(SqliteConnection c, string sql, params (string, object)[] parameters)
	{
		using var cmd = c.CreateCommand();
		cmd.CommandText = sql;
		foreach (var (n, v) in parameters) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
		var r = cmd.ExecuteScalar();
		return r is DBNull ? null : r;
	}

	public void Start(int port)
	{
		var listener = new TcpListener(IPAddress.Parse(Host), port);
		listener.Start();
		Port = ((IPEndPoint)listener.LocalEndpoint).Port;
		new Thread(() =>
		{
			while (true)
			{
				var socket = listener.AcceptSocket();
				socket.NoDelay = true;
				var connection = new TdsConnection(this, socket);
				new Thread(connection.Run) { IsBackground = true }.Start();
			}
		}) { IsBackground = true }.Start();
		UdpClient udp;
		try { udp = new UdpClient(new IPEndPoint(IPAddress.Parse(Host), 1434)); }
		catch (SocketException x)
		{
			// Another program holds the SQL Server Browser port: the instance is then reached by its TCP port only.
			Console.Error.WriteLine("UDP 1434 (SQL Server Browser) is in use ({0}); connect with Data Source=127.0.0.1,{1}".Arguments(x.Message, Port));
			return;
		}
		Browsing = true;
		new Thread(() => Browser(udp)) { IsBackground = true }.Start();
	}

	/// <summary>SQL Server Resolution Protocol: CLNT_UCAST_INST (0x04) and CLNT_(U/B)CAST_EX (0x03/0x02) get SVR_RESP (0x05).</summary>
	void Browser(UdpClient udp)
	{
		while (true)
		{
			IPEndPoint remote = null;
			byte[] request;
			try { request = udp.Receive(ref remote); }
			catch (SocketException) { continue; }
			if (request.Length == 0) continue;
			string instance = request.Length > 1 ? Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0') : "";
			if (request[0] == 0x04 && !instance.Equals(InstanceName, StringComparison.OrdinalIgnoreCase)) continue;
			if (request[0] != 0x04 && request[0] != 0x03 && request[0] != 0x02) continue;
			string text = "ServerName;{0};InstanceName;{1};IsClustered;No;Version;15.0.2000.5;tcp;{2};;".Arguments(Environment.MachineName.ToUpperInvariant(), InstanceName, Port);
			var body = Encoding.ASCII.GetBytes(text);
			var response = new byte[body.Length + 3];
			response[0] = 0x05;
			response[1] = (byte)body.Length; response[2] = (byte)(body.Length >> 8);
			body.CopyTo(response, 3);
			udp.Send(response, response.Length, remote);
		}
	}

	public Session OpenSession(string user, string password, string database)
	{
		lock (Lock)
		{
			bool sa = user.Equals("sa", StringComparison.OrdinalIgnoreCase);
			string defaultDb = CheckLogin(user, password);
			var session = new Session(this, sa ? "sa" : user, nextSpid++);
			try { session.UseDatabase(string.IsNullOrEmpty(database) ? defaultDb : database, true); }
			catch (SqlError) { session.Close(); throw; }
			Sessions.Add(session);
			return session;
		}
	}

	/// <summary>Checks a login's password; gives its default database.</summary>
	public string CheckLogin(string user, string password)
	{
		if (user.Equals("sa", StringComparison.OrdinalIgnoreCase)) return password == saPassword ? "master" : throw LoginFailed(user);
		using var m = OpenMaster();
		using var cmd = m.CreateCommand();
		cmd.CommandText = "select password, default_database from __logins where name = @n";
		cmd.Parameters.AddWithValue("@n", user);
		using var r = cmd.ExecuteReader();
		if (!r.Read() || (r.IsDBNull(0) ? "" : r.GetString(0)) != password) throw LoginFailed(user);
		return r.IsDBNull(1) ? "master" : r.GetString(1);
	}

	static SqlError LoginFailed(string user) => new(18456, 14, 1, "Login failed for user '{0}'.".Arguments(user));

	public string SaPassword { get => saPassword; set => saPassword = value; }

	/// <summary>The data file of a database, or null when there is none.</summary>
	public string DatabaseFile(string name)
	{
		int i = name.IndexOf('|');
		if (i > 0) return Machines.TryGetValue(name[..i], out var other) ? other.DatabaseFile(name[(i + 1)..]) : null;
		using var m = OpenMaster();
		return Scalar(m, "select data_file from __databases where name = @n", ("@n", name)) as string;
	}

	public string DatabaseName(string name)
	{
		using var m = OpenMaster();
		return Scalar(m, "select name from __databases where name = @n", ("@n", name)) as string;
	}

	/// <summary>Closes the files of a database in every session, before it is dropped or overwritten.</summary>
	public void ReleaseDatabase(string name)
	{
		SchemaGeneration++;
		foreach (var s in Sessions) s.Detach(name);
	}

	public void Closed(Session s) { lock (Lock) Sessions.Remove(s); }
}
