/*
 * Wraps one SQL Server connection opened with a SQL login. Connect checks and normalizes the
 * names, opens the connection, reads back the server's own view of server, database, login and
 * folders, then raises ConnectionChanged; Disconnect clears all of it. The query helpers run
 * statement lists on the open connection and narrow the results to a data set, table, row or cell.
 * SqlExceptions are turned into resource messages. GetSqlBatch splits scripts on "go" lines, and
 * Restart restarts the local service and reconnects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

namespace Prineren.Library {
public class Server {
	/// <summary>
	/// "dba" is a pseudo-database name: it is mapped to master and is accepted only with
	/// DbaServerName and DbaUserName.
	/// </summary>
	public const string DbaDatabaseName = "dba";
	const string DbaServerName = "127.0.0.1";
	const string DbaUserName = "sa";
	/// <summary>
	/// One connection object is reused; each Connect replaces its connection string.
	/// </summary>
	SqlConnection connection;
	public event EventHandler ConnectionChanged;
	string serverName;
	/// <summary>
	/// Holds the "host,port" form built by ParseServerName, or the literal special name.
	/// </summary>
	string parsedServerName;
	/// <summary>
	/// Holds serverproperty('servername') as the server reports it; Restart derives the service
	/// name from it.
	/// </summary>
	string internalServerName;
	string databaseName;
	/// <summary>
	/// Holds db_name() after connecting, so a "dba" connection stores "master" here while
	/// databaseName keeps "dba".
	/// </summary>
	string parsedDatabaseName;
	string userName;
	string userPassword;
	string dataFolder;
	string backupFolder;

	public Server() {
		this.connection = new SqlConnection();
	}

	public void Connect(string serverName, string databaseName, string userName, string userPassword) {
		// This flag is false only while ConnectionChanged handlers run. A SqlException from a
		// handler therefore leaves the new connection open, whereas one from Open or the query
		// closes it.
		bool connected = true;
		try {
			// Previous state is cleared first, so any failure below leaves the object disconnected
			// with null properties.
			this.Disconnect();
			if (!serverName.HasValue()) {
				throw new Exception(Resx.Prineren.Library.Server.xServerNameIsNotSpecified);
			}
			if (!databaseName.HasValue()) {
				throw new Exception(Resx.Prineren.Library.Server.xDatabaseNameIsNotSpecified);
			}
			if (!userName.HasValue()) {
				throw new Exception(Resx.Prineren.Library.Server.xUserNameIsNotSpecified);
			}
			if (!userPassword.HasValue()) {
				throw new Exception(Resx.Prineren.Library.Server.xUserPasswordIsNotSpecified);
			}
			string parsedServerName;
			string parsedDatabaseName;
			// This one name, compared case-insensitively, skips parsing and the "tcp:" prefix. Its
			// database name is used unchanged, so "dba" is not mapped for it.
			if (serverName.ToUpper() == @".\TORBETO") {
				parsedServerName = serverName;
				parsedDatabaseName = databaseName;
				this.connection.ConnectionString = Server.GetConnectionString(parsedServerName, parsedDatabaseName, userName, userPassword);
			}
			else {
				parsedServerName = Server.ParseServerName(serverName);
				parsedDatabaseName = Server.ParseDatabaseName(parsedServerName, databaseName, userName);
				// "tcp:" makes the client use TCP to the parsed "host,port".
				this.connection.ConnectionString = Server.GetConnectionString("tcp:" + parsedServerName, parsedDatabaseName, userName, userPassword);
			}
			this.connection.Open();
			// DataFolder strips "\master.mdf" from master's primary file, for example
			// "C:\S\Data\master.mdf" gives "C:\S\Data". BackupFolder swaps "Data\master.mdf" for
			// "Backup", which gives "C:\S\Backup".
			string sql = @"
					select serverproperty('servername') ServerName,
						db_name() DatabaseName,
						suser_sname() UserName,
						(select replace(physical_name, '\master.mdf', '') from master.sys.database_files where file_id = 1) DataFolder,
						(select replace(physical_name, 'Data\master.mdf', 'Backup') from master.sys.database_files where file_id = 1) BackupFolder
				";
			DataRow dataRow = this.GetDataRow(sql);
			// The names as typed are kept for Restart and GetClone to reconnect with. The user
			// name is stored as suser_sname() returns it.
			this.serverName = serverName;
			this.parsedServerName = parsedServerName;
			this.internalServerName = dataRow["ServerName"].ToString();
			this.databaseName = databaseName;
			this.parsedDatabaseName = dataRow["DatabaseName"].ToString();
			this.userName = dataRow["UserName"].ToString();
			this.userPassword = userPassword;
			this.dataFolder = dataRow["DataFolder"].ToString();
			this.backupFolder = dataRow["BackupFolder"].ToString();
			if (this.ConnectionChanged != null) {
				connected = false;
				// Handlers receive a null sender, so they must reach this instance some other way.
				this.ConnectionChanged(null, new EventArgs());
				connected = true;
			}
		}
		catch (SqlException x) {
			if (connected) {
				this.Disconnect();
			}
			// This always throws, so Connect ends with an exception after any SQL failure.
			Server.RethrowSqlException(x);
		}
	}

	static string GetConnectionString(string dataSource, string databaseName, string userName, string userPassword) {
		SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
		builder.DataSource = dataSource;
		builder.InitialCatalog = databaseName;
		builder.UserID = userName;
		builder.Password = userPassword;
		// With pooling off, Close ends the physical connection, so nothing stays attached to the
		// server after Disconnect. ConnectTimeout is in seconds.
		builder.Pooling = false;
		builder.ConnectTimeout = 10;
		return builder.ConnectionString;
	}

	static string ParseServerName(string serverName) {
		if (!serverName.HasValue()) {
			throw new Exception(Resx.Prineren.Library.Server.xServerNameIsNotSpecified);
		}
		if (serverName.Contains(" ") || serverName.Contains(",")) {
			throw new Exception(Resx.Prineren.Library.Server.xServerNameContainsInvalidCharacters);
		}
		int i = serverName.IndexOf(":");
		string serverName1, serverName2;
		if (i == -1) {
			serverName1 = serverName;
			serverName2 = "1433";
		}
		else {
			serverName1 = serverName.Substring(0, i);
			serverName2 = serverName.Substring(i + 1);
		}
		if (serverName1.ToLower() == "(local)") {
			serverName1 = Server.DbaServerName;
		}
		if (!serverName1.HasValue() || !serverName2.HasValue()) {
			throw new Exception(Resx.Prineren.Library.Server.xServerNameIsInvalid);
		}
		if (!int.TryParse(serverName2, out i)) {
			throw new Exception(Resx.Prineren.Library.Server.xServerNamePortNoIsNotNumber);
		}
		return "{0},{1}".Arguments(serverName1, serverName2);
	}

	static string ParseDatabaseName(string parsedServerName, string databaseName, string userName) {
		if (databaseName.ToLower() == Server.DbaDatabaseName) {
			if (!parsedServerName.StartsWith(Server.DbaServerName)) {
				throw new Exception(Resx.Prineren.Library.Server.xIncorrectDbaConnectionServerName);
			}
			if (userName.ToLower() != Server.DbaUserName) {
				throw new Exception(Resx.Prineren.Library.Server.xIncorrectDbaConnectionUserName);
			}
			return "master";
		}
		return databaseName;
	}

	/// <summary>
	/// Always throws a plain Exception that carries a friendly prefix, a blank line and the server
	/// text. Runs of underscores collapse to one, so "a____b" becomes "a_b". The listed error
	/// numbers are checked first, and -1, 2 and 10060 share one message. The remaining checks match
	/// English message text, so they apply only when the server reports in English. Anything
	/// unmatched is thrown with its cleaned text alone.
	/// </summary>
	static void RethrowSqlException(SqlException x) {
		string s = x.Message;
		while (s.Contains("__")) {
			s = s.Replace("__", "_");
		}
		switch (x.Number) {
			case -1:
			case 2:
			case 10060:
				throw new Exception(Resx.Prineren.Library.Server.x10060 + "\n\n" + s);
			case 4060:
				throw new Exception(Resx.Prineren.Library.Server.x4060 + "\n\n" + s);
			case 18456:
				throw new Exception(Resx.Prineren.Library.Server.x18456 + "\n\n" + s);
			case 6102:
				throw new Exception(Resx.Prineren.Library.Server.x6102 + "\n\n" + s);
			case 6104:
				throw new Exception(Resx.Prineren.Library.Server.x6104 + "\n\n" + s);
		}
		if (s.Contains("Violation of PRIMARY KEY constraint") ||
				s.Contains("Violation of UNIQUE KEY constraint")) {
			throw new Exception(Resx.Prineren.Library.Server.xPrimaryKeyMessage + "\n\n" + s);
		}
		if (s.Contains("The DELETE statement conflicted with the REFERENCE constraint") ||
				s.Contains("The DELETE statement conflicted with the SAME TABLE REFERENCE constraint")) {
			throw new Exception(Resx.Prineren.Library.Server.xForeignKeyOnDeleteMessage + "\n\n" + s);
		}
		if (s.Contains("The INSERT statement conflicted with the FOREIGN KEY constraint") ||
				s.Contains("The UPDATE statement conflicted with the FOREIGN KEY constraint")) {
			throw new Exception(Resx.Prineren.Library.Server.xForeignKeyOnInsertMessage + "\n\n" + s);
		}
		if (s.Contains("The SELECT permission was denied on the object")) {
			throw new Exception(Resx.Prineren.Library.Server.xSelectPermissionMessage + "\n\n" + s);
		}
		if (s.Contains("The INSERT permission was denied on the object")) {
			throw new Exception(Resx.Prineren.Library.Server.xInsertPermissionMessage + "\n\n" + s);
		}
		if (s.Contains("The UPDATE permission was denied on the object")) {
			throw new Exception(Resx.Prineren.Library.Server.xUpdatePermissionMessage + "\n\n" + s);
		}
		if (s.Contains("The DELETE permission was denied on the object")) {
			throw new Exception(Resx.Prineren.Library.Server.xDeletePermissionMessage + "\n\n" + s);
		}
		if (s.Contains("The EXECUTE permission was denied on the object")) {
			throw new Exception(Resx.Prineren.Library.Server.xExecutePermissionMessage + "\n\n" + s);
		}
		throw new Exception(s);
	}

	public string ServerName {
		get {
			return this.serverName;
		}
	}

	public string ParsedServerName {
		get {
			return this.parsedServerName;
		}
	}

	public string InternalServerName {
		get {
			return this.internalServerName;
		}
	}

	public string DatabaseName {
		get {
			return this.databaseName;
		}
	}

	public string ParsedDatabaseName {
		get {
			return this.parsedDatabaseName;
		}
	}

	public string UserName {
		get {
			return this.userName;
		}
	}

	public string UserPassword {
		get {
			return this.userPassword;
		}
	}

	public string DataFolder {
		get {
			return this.dataFolder;
		}
	}

	public string BackupFolder {
		get {
			return this.backupFolder;
		}
	}

	public bool Connected {
		get {
			// This reflects only the connection state; the stored names are set only after a fully
			// successful Connect.
			return this.connection.State == ConnectionState.Open;
		}
	}

	public void Disconnect() {
		this.serverName = null;
		this.parsedServerName = null;
		this.internalServerName = null;
		this.databaseName = null;
		this.parsedDatabaseName = null;
		this.userName = null;
		this.userPassword = null;
		this.dataFolder = null;
		this.backupFolder = null;
		// Closing an already closed SqlConnection does nothing, so Disconnect can be called at any
		// time.
		this.connection.Close();
	}

	/// <summary>
	/// This requires an open connection made with the database name "dba", which Connect restricts
	/// to 127.0.0.1. The service is controlled on the local machine.
	/// </summary>
	public void Restart() {
		Cursor cursor = Cursor.Current;
		try {
			if (!this.Connected) {
				throw new Exception(Resx.Prineren.Library.Server.xCanNotRestartDisconnectedServer);
			}
			if (this.databaseName.ToLower() != Server.DbaDatabaseName) {
				throw new Exception(Resx.Prineren.Library.Server.xCanNotRestartServerWithNonDbaConnection);
			}
			Cursor.Current = Cursors.WaitCursor;
			// With no backslash the server is the default instance, whose service is MSSQLSERVER.
			string instanceName = this.InternalServerName.Substring(this.InternalServerName.IndexOf(@"\") + 1);
			// For example, "HOST\INST" gives "MSSQL$INST".
			string serviceName = this.InternalServerName.Contains(@"\") ? "MSSQL${0}".Arguments(instanceName) : "MSSQLSERVER";
			using (ServiceController serviceController = new ServiceController(serviceName)) {
				// The wait loops poll the status once a second, then wait a further 10 seconds
				// before reconnecting.
				serviceController.Stop();
				while (serviceController.Status != ServiceControllerStatus.Stopped) {
					Thread.Sleep(1000);
					serviceController.Refresh();
				}
				serviceController.Start();
				while (serviceController.Status != ServiceControllerStatus.Running) {
					Thread.Sleep(1000);
					serviceController.Refresh();
				}
				Thread.Sleep(10000);
			}
			// The arguments are read before Connect calls Disconnect, so the stored names survive
			// the reset.
			this.Connect(this.serverName, this.databaseName, this.userName, this.userPassword);
		}
		finally {
			Cursor.Current = cursor;
		}
	}

	/// <summary>
	/// Opens a second, independent connection with the same typed credentials. On a disconnected
	/// server the null names fail Connect's checks.
	/// </summary>
	public Server GetClone() {
		Server server = new Server();
		server.Connect(this.ServerName, this.DatabaseName, this.UserName, this.UserPassword);
		return server;
	}

	/// <summary>
	/// Each string runs as its own command, in order, on the shared connection, with a 600-second
	/// timeout. The first failure stops the list, and statements already run stay applied.
	/// </summary>
	public void Execute(List<string> sqlBatch) {
		Cursor cursor = Cursor.Current;
		try {
			Cursor.Current = Cursors.WaitCursor;
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = this.connection;
			sqlCommand.CommandTimeout = 600;
			foreach (string sql in sqlBatch) {
				sqlCommand.CommandText = sql;
				sqlCommand.ExecuteNonQuery();
			}
		}
		catch (SqlException x) {
			Server.RethrowSqlException(x);
		}
		finally {
			Cursor.Current = cursor;
		}
	}

	public void Execute(string sql) {
		this.Execute(new List<string>(new string[] { sql }));
	}

	/// <summary>
	/// Every statement except the last runs as a non-query. The last is filled into the data set,
	/// one table per result set it returns. An empty list returns an empty data set.
	/// </summary>
	public DataSet GetDataSet(List<string> sqlBatch) {
		Cursor cursor = Cursor.Current;
		DataSet dataSet = new DataSet();
		try {
			Cursor.Current = Cursors.WaitCursor;
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = this.connection;
			sqlCommand.CommandTimeout = 600;
			for (int i = 0; i < sqlBatch.Count; i++) {
				sqlCommand.CommandText = sqlBatch[i];
				if (i < sqlBatch.Count - 1) {
					sqlCommand.ExecuteNonQuery();
				}
				else {
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
					sqlDataAdapter.Fill(dataSet);
				}
			}
		}
		catch (SqlException x) {
			Server.RethrowSqlException(x);
		}
		finally {
			Cursor.Current = cursor;
		}
		// Reached only on success, because RethrowSqlException always throws.
		return dataSet;
	}

	public DataSet GetDataSet(string sql) {
		return this.GetDataSet(new List<string>(new string[] { sql }));
	}

	public DataTable GetDataTable(List<string> sqlBatch) {
		DataSet dataSet = this.GetDataSet(sqlBatch);
		// Returns null when the last statement produced no result set.
		if (dataSet.Tables.Count != 0) {
			return dataSet.Tables[0];
		}
		return null;
	}

	public DataTable GetDataTable(string sql) {
		return this.GetDataTable(new List<string>(new string[] { sql }));
	}

	public DataRow GetDataRow(List<string> sqlBatch) {
		DataTable dataTable = this.GetDataTable(sqlBatch);
		if (dataTable != null && dataTable.Rows.Count != 0) {
			return dataTable.Rows[0];
		}
		return null;
	}

	public DataRow GetDataRow(string sql) {
		return this.GetDataRow(new List<string>(new string[] { sql }));
	}

	/// <summary>
	/// A SQL NULL in the first cell comes back as DBNull.Value; null means there was no row at all.
	/// </summary>
	public object GetDataCell(List<string> sqlBatch) {
		DataRow dataRow = this.GetDataRow(sqlBatch);
		if (dataRow != null) {
			return dataRow[0];
		}
		return null;
	}

	public object GetDataCell(string sql) {
		return this.GetDataCell(new List<string>(new string[] { sql }));
	}

	public static List<string> GetSqlBatch(StreamReader streamReader) {
		string sql = streamReader.ReadToEnd();
		// Splits only on a lower-case "go" line with CRLF on both sides, so "a\r\ngo\r\nb" gives
		// ["a","b"]. "GO", LF-only endings or a final "go" without a trailing CRLF are left inside
		// the text, and empty pieces are dropped.
		string[] separator =  { "\r\ngo\r\n" };
		return new List<string>(sql.Split(separator, StringSplitOptions.RemoveEmptyEntries));
	}

	public static List<string> GetSqlBatch(string scriptResourceName) {
		// use GetCallingAssembly instead of GetExecutingAssembly
		// GetExecutingAssembly will always return Prineren.Library
		using (Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream(scriptResourceName)) {
			using (StreamReader streamReader = new StreamReader(stream)) {
				return Server.GetSqlBatch(streamReader);
			}
		}
	}

	public static List<string> GetSqlBatch(FileInfo scriptFileInfo) {
		using (StreamReader streamReader = scriptFileInfo.OpenText()) {
			return Server.GetSqlBatch(streamReader);
		}
	}
}

}
