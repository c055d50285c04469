// Stand-in for Microsoft SQL Server: one client session. It owns a SQLite connection on which every database
// the session touches is attached; it parses batches with ScriptDom and runs them statement by statement.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed partial class Session
{
	readonly Server server;
	public readonly string Login;
	public readonly int Spid;
	public string Database;
	readonly SqliteConnection connection;
	readonly Dictionary<string, string> attached = new(StringComparer.OrdinalIgnoreCase); // database name -> alias
	readonly LinkedList<string> attachOrder = new();
	public long RowCount;
	public long FetchStatus = -1;
	public long LastError;
	public long LastIdentity;
	public bool NoCount;
	int transactionDepth;
	public long TransactionId;
	static long nextId;
	TokenWriter output;

	public Session(Server server, string login, int spid)
	{
		this.server = server;
		Login = login;
		Spid = spid;
		connection = new SqliteConnection("Data Source=:memory:;Pooling=False");
		connection.Open();
		Builtins.Register(connection, this);
		Exec("pragma foreign_keys = on");
		// Batches run one at a time, so waiting for another session's open transaction could only time out.
		Exec("pragma busy_timeout = 200");
		Exec("pragma recursive_triggers = off");
	}

	/// <summary>
	/// Sysadmin rights go only to the login named sa, compared without regard to case, whereas SQL
	/// Server grants them to any member of the sysadmin fixed server role whatever its name.
	/// </summary>
	public bool IsSysAdmin => Login.Equals("sa", StringComparison.OrdinalIgnoreCase);
	public bool InTransaction => transactionDepth > 0;
	public long NextId() => Interlocked.Increment(ref nextId);
	public Server Server => server;

	/// <summary>Ends the session from another session (alter database ... with rollback immediate).</summary>
	public Action Disconnect;

	public void Kill()
	{
		server.Sessions.Remove(this);
		try { connection.Dispose(); } catch { }
		Disconnect?.Invoke();
	}

	volatile bool cancelled;

	/// <summary>The client sent an attention (cancel, command timeout): the running statement stops.</summary>
	public void Interrupt()
	{
		cancelled = true;
		try { SQLitePCL.raw.sqlite3_interrupt(connection.Handle); } catch (Exception) { }
	}

	void CheckCancelled()
	{
		if (cancelled) throw new FlowSignal("cancel");
	}

	public void Close()
	{
		try { connection.Dispose(); } catch { }
		server.Closed(this);
	}

	// ---------------- databases and files ----------------

	public string Alias(string db)
	{
		if (attached.TryGetValue(db, out var alias))
		{
			attachOrder.Remove(db);
			attachOrder.AddFirst(db);
			return alias;
		}
		string file = server.DatabaseFile(db) ?? throw new SqlError(911, 16, 1, "Database '{0}' does not exist. Make sure that the name is entered correctly.".Arguments(db));
		// A database that is not yet attached cannot be opened while a transaction is open here,
		// whereas SQL Server lets one transaction reach any database of the instance.
		if (InTransaction) throw new SqlError(40518, 16, 1, "Database '{0}' cannot be opened inside a transaction by this server (SQL Server stand-in).".Arguments(db));
		while (attached.Count >= 9)
		{
			string last = attachOrder.Last.Value;
			Detach(last);
		}
		// no dot in an alias: the statements split "alias.table" at its first dot
		alias = Translator.Quote("d_" + db.ToLowerInvariant().Replace('.', '_'));
		using (var cmd = connection.CreateCommand())
		{
			cmd.CommandText = "attach database @f as " + alias;
			cmd.Parameters.AddWithValue("@f", file);
			cmd.ExecuteNonQuery();
		}
		attached[db] = alias;
		attachOrder.AddFirst(db);
		return alias;
	}

	public void Detach(string db)
	{
		if (!attached.TryGetValue(db, out var alias)) return;
		attached.Remove(db);
		attachOrder.Remove(db);
		try { Exec("detach database " + alias); } catch (SqliteException) { }
		ClearCaches();
	}

	public void UseDatabase(string name, bool atLogin)
	{
		string db = server.DatabaseName(name);
		if (db == null)
		{
			if (atLogin) throw new SqlError(4060, 11, 1, "Cannot open database \"{0}\" requested by the login. The login failed.".Arguments(name));
			throw new SqlError(911, 16, 1, "Database '{0}' does not exist. Make sure that the name is entered correctly.".Arguments(name));
		}
		if (!HasAccess(db))
		{
			if (atLogin) throw new SqlError(4060, 11, 1, "Cannot open database \"{0}\" requested by the login. The login failed.".Arguments(name));
			throw new SqlError(916, 14, 1, "The server principal \"{0}\" is not able to access the database \"{1}\" under the current security context.".Arguments(Login, db));
		}
		Alias(db);
		Database = db;
	}

	public long DatabaseId(string db)
	{
		using var m = server.OpenMaster();
		return Server.Scalar(m, "select database_id from __databases where name = @n", ("@n", db)) is long l ? l : 0;
	}

	/// <summary>The database a (possibly three- or four-part) name refers to; a database of the second machine's
	/// instance, reached through a linked server, is named "host|database".</summary>
	public string ResolveDatabase(SchemaObjectName name, string current)
	{
		var other = name.ServerIdentifier != null ? LinkedServer(name.ServerIdentifier.Value) : null;
		if (name.DatabaseIdentifier == null) return current;
		string db = (other ?? server).DatabaseName(name.DatabaseIdentifier.Value);
		if (db == null)
			throw new SqlError(911, 16, 1, "Database '{0}' does not exist. Make sure that the name is entered correctly.".Arguments(name.DatabaseIdentifier.Value));
		if (other != null) return other.Host + "|" + db;
		if (!HasAccess(db))
			throw new SqlError(916, 14, 1, "The server principal \"{0}\" is not able to access the database \"{1}\" under the current security context.".Arguments(Login, db));
		return db;
	}

	/// <summary>The master database of the instance that holds a database.</summary>
	public static string MasterOf(string db) => db.Contains('|') ? db[..(db.IndexOf('|') + 1)] + "master" : "master";

	/// <summary>Null for a linked server naming this instance; the second machine's instance when it names that one,
	/// after the remote login that sp_addlinkedsrvlogin gave for this session's login is checked there.</summary>
	Server LinkedServer(string name)
	{
		using var m = server.OpenMaster();
		var source = Server.Scalar(m, "select data_source from __servers where name = @n", ("@n", name)) as string;
		if (source == null)
			throw new SqlError(7202, 11, 2, "Could not find server '{0}' in sys.servers. Verify that the correct server name was specified. If necessary, execute the stored procedure sp_addlinkedserver to add the server to sys.servers.".Arguments(name));
		if (IsThisInstance(source)) return null;
		int i = source.IndexOf('\\');
		if (i > 0 && source[(i + 1)..].Equals(Server.InstanceName, StringComparison.OrdinalIgnoreCase) && Server.Machines.TryGetValue(source[..i], out var other) && other != server)
		{
			using var cmd = m.CreateCommand();
			cmd.CommandText = "select remote_login, remote_password from __linkedlogins where server = @n and (login = @l or login is null) order by login is null";
			cmd.Parameters.AddWithValue("@n", name);
			cmd.Parameters.AddWithValue("@l", Login);
			using var r = cmd.ExecuteReader();
			if (!r.Read() || r.IsDBNull(0)) other.CheckLogin(Login, "");
			else other.CheckLogin(r.GetString(0), r.IsDBNull(1) ? "" : r.GetString(1));
			return other;
		}
		throw new SqlError(53, 16, 1, "Named Pipes Provider: Could not open a connection to SQL Server [53]. OLE DB provider \"SQLNCLI11\" for linked server \"{0}\" returned message \"Login timeout expired\".".Arguments(name));
	}

	public static bool IsThisInstance(string source)
	{
		int i = source.IndexOf('\\');
		string host = i < 0 ? source : source.Substring(0, i);
		string instance = i < 0 ? "" : source.Substring(i + 1);
		bool local = host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase) || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
			|| host == "127.0.0.1" || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
		return local && instance.Equals(Server.InstanceName, StringComparison.OrdinalIgnoreCase);
	}

	readonly Dictionary<string, string> tableCache = new(StringComparer.OrdinalIgnoreCase);

	/// <summary>The stored name of a user table, or null.</summary>
	public string FindTable(string db, string name)
	{
		if (name.StartsWith("__")) return null;
		string key = db + "." + name;
		if (tableCache.TryGetValue(key, out var cached)) return cached;
		string alias = Alias(db);
		var found = ScalarRaw("select name from " + alias + ".sqlite_master where type = 'table' and name = @n collate nocase", ("@n", name)) as string;
		if (found != null) tableCache[key] = found;
		return found;
	}

	/// <summary>After a change of a table's definition: every session reads the table definitions again.</summary>
	public void ForgetTables()
	{
		server.SchemaGeneration++;
		ClearCaches();
	}

	long cacheGeneration;
	public readonly Dictionary<string, List<ColumnInfo>> ColumnCache = new(StringComparer.OrdinalIgnoreCase);

	void ClearCaches()
	{
		tableCache.Clear();
		ColumnCache.Clear();
		cacheGeneration = server.SchemaGeneration;
	}

	void CheckCaches()
	{
		if (cacheGeneration != server.SchemaGeneration) ClearCaches();
	}

	public string TempName(string name) => name;

	// ---------------- running SQLite ----------------

	public void Exec(string sql)
	{
		using var cmd = connection.CreateCommand();
		cmd.CommandText = sql;
		cmd.ExecuteNonQuery();
	}

	public object ScalarRaw(string sql, params (string, object)[] parameters)
	{
		using var cmd = connection.CreateCommand();
		cmd.CommandText = sql;
		foreach (var (n, v) in parameters) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
		var r = cmd.ExecuteScalar();
		return r is DBNull ? null : r;
	}

	public List<object[]> RowsRaw(string sql, params (string, object)[] parameters)
	{
		using var cmd = connection.CreateCommand();
		cmd.CommandText = sql;
		foreach (var (n, v) in parameters) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
		using var r = cmd.ExecuteReader();
		var rows = new List<object[]>();
		while (r.Read())
		{
			var row = new object[r.FieldCount];
			for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
			rows.Add(row);
		}
		return rows;
	}

	SqliteCommand Command(string sql, Translator t, Frame frame)
	{
		var cmd = connection.CreateCommand();
		cmd.CommandText = sql;
		foreach (var name in t.Parameters)
		{
			var v = frame.FindVariable(name);
			cmd.Parameters.AddWithValue(name, v?.Value ?? DBNull.Value);
		}
		return cmd;
	}

	Frame currentFrame;

	public List<object[]> QueryRows(string sql, Translator t) => Rows(sql, t, currentFrame, out _, out _);

	public void Run(string sql, Translator t)
	{
		using var cmd = Command(sql, t, currentFrame);
		Guard(() => cmd.ExecuteNonQuery(), "SELECT");
	}

	public List<object[]> Rows(string sql, Translator t, Frame frame, out List<string> names, out List<string> declTypes)
	{
		using var cmd = Command(sql, t, frame);
		var rows = new List<object[]>();
		List<string> n = null, d = null;
		Guard(() =>
		{
			using var r = cmd.ExecuteReader();
			n = new List<string>();
			d = new List<string>();
			for (int i = 0; i < r.FieldCount; i++) n.Add(r.GetName(i));
			bool typesRead = false;
			while (r.Read())
			{
				if (!typesRead) { for (int i = 0; i < r.FieldCount; i++) d.Add(DeclType(r, i)); typesRead = true; }
				var row = new object[r.FieldCount];
				for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
				rows.Add(row);
			}
			if (!typesRead) for (int i = 0; i < r.FieldCount; i++) d.Add(DeclType(r, i));
			return 0;
		}, "SELECT");
		names = n; declTypes = d;
		return rows;
	}

	static string DeclType(SqliteDataReader r, int i)
	{
		try
		{
			string t = r.GetDataTypeName(i);
			return t is "INTEGER" or "REAL" or "TEXT" or "BLOB" ? null : t;
		}
		catch { return null; }
	}

	/// <summary>Runs SQLite work and turns its constraint errors into SQL Server's errors.</summary>
	public T Guard<T>(Func<T> work, string statement, string table = null)
	{
		try { return work(); }
		catch (SqliteException x) when (x.SqliteErrorCode == 9 && cancelled) { throw new FlowSignal("cancel"); }
		catch (SqliteException x)
		{
			var pending = PendingError;
			PendingError = null;
			if (pending != null) throw pending;
			throw Errors.FromSqlite(x, statement, table, Database);
		}
	}

	// ---------------- batches ----------------

	static readonly TSql160Parser parser = new(true);

	public static TSqlScript Parse(string text)
	{
		IList<ParseError> errors;
		TSqlFragment fragment;
		lock (parser) fragment = parser.Parse(new StringReader(text), out errors);
		if (errors.Count > 0)
		{
			var e = errors[0];
			throw new SqlError(102, 15, 1, e.Message.StartsWith("Incorrect syntax") ? e.Message : "Incorrect syntax near '{0}'. ({1})".Arguments(NearToken(text, e), e.Message)) { Line = e.Line };
		}
		return (TSqlScript)fragment;
	}

	static string NearToken(string text, ParseError e)
	{
		int at = Math.Min(e.Offset, text.Length);
		int end = at;
		while (end < text.Length && !char.IsWhiteSpace(text[end])) end++;
		return text.Substring(at, Math.Min(end - at, 40));
	}

	/// <summary>Runs a SQL batch from the client (or the text of sp_executesql with its parameters).</summary>
	string batchText;

	public void ExecuteBatch(string text, Frame frame, TokenWriter t, bool inProc, Action beforeDone = null)
	{
		batchText = text;
		// The batch of every session runs under the server's single lock, so batches of different
		// sessions never overlap here, whereas SQL Server runs sessions side by side and makes
		// them wait only on conflicting locks.
		lock (server.Lock)
		{
			output = t;
			cancelled = false;
			CheckCaches();
			frame ??= new Frame { Database = Database };
			bool failed = false;
			try
			{
				var script = Parse(text);
				foreach (var batch in script.Batches)
					RunStatements(batch.Statements, frame);
			}
			catch (SqlError e) { WriteError(e); failed = true; }
			catch (FlowSignal) { }
			catch (Exception x) when (x is SqliteException || x is InvalidOperationException || x is FormatException || x is InvalidCastException || x is OverflowException || x is ArgumentException || x is NullReferenceException)
			{
				Console.Error.WriteLine(x);
				WriteError(new SqlError(50001, 16, 1, "Internal error of the SQL Server stand-in: " + x.Message));
				failed = true;
			}
			beforeDone?.Invoke();
			if (!inProc) t.Done(failed || t.HasError ? 0x02 : 0, 0, 0, false);
			else t.Done(failed || t.HasError ? 0x02 : 0, 0, 0, false, 0xFE);
		}
	}

	public void WriteError(SqlError e)
	{
		LastError = e.Number;
		// The errors sent to clients are also written to standard error (the test fixture keeps them in its Log).
		if (e.Severity > 10)
			Console.Error.WriteLine("spid {0} {1}: error {2}: {3}\n    in: {4}".Arguments(Spid, Database, e.Number, e.Message,
				System.Text.RegularExpressions.Regex.Replace(batchText ?? "", @"\s+", " ").Trim() is var b && b.Length > 300 ? b.Substring(0, 300) + " ..." : b));
		if (e.Severity <= 10) output.Info(e);
		else output.Error(e);
	}

	public void RunStatements(IList<TSqlStatement> statements, Frame frame)
	{
		foreach (var s in statements)
		{
			CheckCancelled();
			var previous = currentFrame;
			currentFrame = frame;
			// Outside TRY, any SqlError whose number is not in the list below ends the whole batch
			// here, whereas SQL Server ends only the failing statement for many other errors as
			// well.
			try
			{
				Statement(s, frame);
				LastError = 0;
			}
			catch (SqlError e) when (frame.TryDepth == 0 && e.Severity < 20 && (e.Data.Contains("raiserror") || e.Number is 2627 or 2601 or 547 or 515 or 229 or 230 or 8134 or 8115 or 3902 or 3903))
			{
				// raiserror and the statement-ending errors (keys, constraints, nulls, permissions, arithmetic) outside
				// try/catch: the message goes to the client and the batch goes on with the next statement.
				WriteError(e);
			}
			catch (SqlError e) when (e.Line <= 1 && s.StartLine > 1 && !e.Data.Contains("line"))
			{
				e.Line = s.StartLine;
				e.Data["line"] = true;
				throw;
			}
			finally { currentFrame = previous; }
		}
	}

	// ---------------- results ----------------

	public void SendResult(List<ResultColumn> columns, List<object[]> rows, Frame frame)
	{
		output.ColumnMetadata(columns);
		foreach (var row in rows) output.Row(columns, row);
		output.Done(0x01 | 0x10, 0xC1, rows.Count, frame.InProcedure || frame.Depth > 0);
	}

	public void SendDone(long count, Frame frame, int command)
	{
		if (NoCount) return;
		output.Done(0x01 | 0x10, command, count, frame.InProcedure || frame.Depth > 0);
	}

	public void SendInfo(string text) => output.Info(new SqlError(0, 0, 1, text));

	public void SendEnvDatabase(string oldDb, string newDb)
	{
		output.EnvChange(1, newDb, oldDb);
		output.Info(new SqlError(5701, 0, 1, "Changed database context to '{0}'.".Arguments(newDb)));
	}

	// ---------------- transactions ----------------

	public void BeginTransaction()
	{
		if (transactionDepth == 0) { Exec("begin"); TransactionId = NextId(); }
		transactionDepth++;
	}

	public void CommitTransaction()
	{
		if (transactionDepth == 0)
			throw new SqlError(3902, 16, 1, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
		transactionDepth--;
		if (transactionDepth == 0) { Guard(() => { Exec("commit"); return 0; }, "COMMIT"); TransactionId = 0; }
	}

	public void RollbackTransaction()
	{
		if (transactionDepth == 0)
			throw new SqlError(3903, 16, 1, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
		transactionDepth = 0;
		TransactionId = 0;
		try { Exec("rollback"); } catch (SqliteException) { }
	}

	public long TranCount => transactionDepth;

	public object GlobalVariable(string name, Frame frame) => name.ToLowerInvariant() switch
	{
		"@@rowcount" => frame.TriggerTables != null && RowCount < 0 ? frame.TriggerRowCount : RowCount,
		"@@fetch_status" => FetchStatus,
		"@@error" => LastError,
		"@@identity" => LastIdentity,
		"@@trancount" => (long)transactionDepth,
		"@@spid" => (long)Spid,
		"@@servername" => Server.MachineInstance,
		"@@servicename" => Server.InstanceName,
		"@@version" => "Microsoft SQL Server 2019 (RTM) - 15.0.2000.5 (X64) (SQL Server stand-in on SQLite)",
		"@@language" => "us_english",
		"@@nestlevel" => (long)frame.Depth,
		"@@procid" => 0L,
		"@@max_precision" => 38L,
		_ => throw new SqlError(137, 15, 2, "Must declare the scalar variable \"{0}\".".Arguments(name)),
	};
}

sealed class ResultColumn
{
	public string Name;
	public SqlType Type;
	public bool Plp;
}
