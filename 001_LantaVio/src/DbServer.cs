/*
 * Wraps one SqlConnection per instance and runs SQL text, batches or parameterised commands on it,
 * returning datasets, tables, rows or single cells. Connect() builds a connection string from
 * session credentials and a fixed server, and Connect(string) then opens it and reads the server's
 * data and backup folders. Main keeps one connected instance per ASP.NET session, created on first
 * read. Every query path sends SqlException through RethrowSqlException, which always throws a
 * plain Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Web;

namespace LantaVio
{
	public class DbServer
	{
		/// <summary>
		/// Main stores the per-session instance under this session key.
		/// </summary>
		private const string sessionKey = "Server.Main";

		public event EventHandler ConnectionChanged;

		/// <summary>
		/// The connection is created once in the constructor and reused; Connect closes and reopens
		/// this same object rather than replacing it.
		/// </summary>
		private SqlConnection connection;
		private String connectionString;
		private string serverName;
		private string databaseName;
		private string userName;
		private string userPassword;
		private string serviceName;
		private string instanceName;
		private string dataDirectoryPath;
		private string backupDirectoryPath;

		public DbServer()
		{
			connection = new SqlConnection();
		}
		public void Connect(string connectionString)
		{
			try
			{				
				// Closing first lets the connection string be reassigned, which SqlConnection
				// allows only while the connection is closed.
				if (connection.State != ConnectionState.Closed) connection.Close();
				
				connection.ConnectionString = connectionString;
				connection.Open();

                // Two result sets come from one command: with the master file at
                // C:\Sql\Data\master.mdf, the first gives C:\Sql\Data and the second
                // C:\Sql\Backup.
                string asql = @"
						select replace(physical_name, '\master.mdf', '')
						from master.sys.database_files
						where file_id = 1

						select replace(physical_name, 'Data\master.mdf', 'Backup')
						from master.sys.database_files
						where file_id = 1
					";

				// GetDataSet fills both selects into Tables[0] and Tables[1]; if either returns no
				// row, the indexing below throws.
				DataSet ds = GetDataSet(asql);

				this.dataDirectoryPath=ds.Tables[0].Rows[0][0].ToString();
				this.backupDirectoryPath=ds.Tables[1].Rows[0][0].ToString();

				if (ConnectionChanged!=null) ConnectionChanged(null, new EventArgs());
			}
			catch (SqlException ex) { RethrowSqlException(ex); }
		}
		public void Connect()
		{
            
                // DBName, UserId and Password must already be in the session; a missing entry
                // fails at its ToString call.
                var session = HttpContext.Current.Session;

                serverName = @".\TORBETO";
                databaseName = session["DBName"].ToString();
                userName =       session["UserId"].ToString();
                userPassword =   session["Password"].ToString();
                
                // Pooling is off, so each open makes a new physical connection, and a connection
                // attempt gives up after 10 seconds.
                connectionString = "Data Source={0};Initial Catalog={1};User ID={2};Password={3};Pooling=False;Connection Timeout=10;".Arguments(
						serverName,
						databaseName,
						userName,
						userPassword
					);
						
						
				instanceName=null; serviceName=null;
				// For a local named instance, the name after the prefix is kept: .\TORBETO gives
				// instance TORBETO and service MSSQL$TORBETO, while any other server leaves both
				// null.
				if (serverName.StartsWith(@".\"))
				{
					instanceName=serverName.Substring(2);
					serviceName="MSSQL${0}".Arguments(instanceName);
				}

				// The paths are cleared first so that a failed connect leaves no paths from an
				// earlier server.
				dataDirectoryPath=null;
				backupDirectoryPath=null;
				
				Connect(connectionString);
			
		}

		public void Disconnect()
		{
			connectionString = null;
			serverName = null;
			databaseName = null;
			userName = null;
			userPassword = null;
			instanceName = null;
			serviceName = null;
			dataDirectoryPath = null;
			backupDirectoryPath = null;
			connection.Close();


            // Removing the session entry makes the next read of Main build and connect a new
            // instance; another instance (a clone, a page's own) leaves the session's in place.
            if (HttpContext.Current.Session[sessionKey] == this)
                HttpContext.Current.Session.Remove(sessionKey);
		}

		public string InstanceName { get { return instanceName; } }
		public string ServerName { get { return serverName; } }
		public string DatabaseName { get { return databaseName; } }
		public string UserName { get { return userName; } }
		public string UserPassword { get { return userPassword; } }
		public string DataDirectoryPath { get { return dataDirectoryPath; } }
		public string BackupDirectoryPath { get { return backupDirectoryPath; } }
		public bool Connected { get { return connection.State == ConnectionState.Open; } }

		public DbServer GetClone()
		{
			// The clone gets its own SqlConnection, but it builds it from the current session
			// credentials, not from this instance's fields.
			DbServer clone = new DbServer();
			clone.Connect();
			return clone;
		}
		public static List<string> GetSqlBatch(string resourceName)
		{
			string creator;
			// The resource is read from the entry assembly, or from the calling one when there is no entry assembly.
			using (Stream stream = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetManifestResourceStream(resourceName))
				using (StreamReader reader = new StreamReader(stream))
					creator = reader.ReadToEnd();

			// The text splits only on a lowercase go alone on its line with CRLF endings, so
			// a\r\ngo\r\nb gives [a, b]; an uppercase GO or LF-only endings are not split there,
			// and empty pieces are dropped.
			List<string> sqlBatch = new List<string>(creator.Split(new[] { "\r\ngo\r\n" }, StringSplitOptions.RemoveEmptyEntries));
			return sqlBatch;
		}
		public static List<string> GetSqlBatch(FileInfo scriptFile)
		{
			string creator;
			using (StreamReader reader = scriptFile.OpenText())
				creator = reader.ReadToEnd();

			List<string> sqlBatch = new List<string>(creator.Split(new[] { "\r\ngo\r\n" }, StringSplitOptions.RemoveEmptyEntries));
			return sqlBatch;
		}


		public void Execute(List<string> sqlBatch)
		{
			try
			{
				// One command is reused for every statement, each with a 600-second timeout. No
				// transaction is opened here, so statements that ran before a failing one stay
				// applied.
				SqlCommand command = new SqlCommand();

				command.Connection = connection;
				command.CommandTimeout = 600;

				foreach (string sql in sqlBatch)
				{
					command.CommandText = sql;
					command.ExecuteNonQuery();
				}
			}
			catch (SqlException ex) { RethrowSqlException(ex); }
		}
		public void Execute(string sql)
		{
			Execute(new List<string> { sql });
		}
		public void Execute(string sql, params SqlParameter[] parameters)
		{
			try
			{
				Command(sql, parameters).ExecuteNonQuery();
			}
			catch (SqlException ex) { RethrowSqlException(ex); }
		}
		private SqlCommand Command(string sql, SqlParameter[] parameters)
		{
			SqlCommand command = new SqlCommand(sql, connection);
			command.CommandTimeout = 600;
			command.Parameters.AddRange(parameters);
			return command;
		}

		public DataSet GetDataSet(List<string> sqlBatch)
		{
			var ds = new DataSet();
			try
			{
				var cmd = new SqlCommand();
				cmd.Connection = connection;
				cmd.CommandTimeout = 600;

				for (var i = 0 ; i < sqlBatch.Count ; i++)
				{
					cmd.CommandText = sqlBatch[i];

					// Earlier statements only execute; the last statement's result sets fill the
					// DataSet, one table each. An empty list returns an empty DataSet.
					if (i < sqlBatch.Count - 1) // All but the last sql in batch
						cmd.ExecuteNonQuery();
					else // The last sql in batch
					{
						var da = new SqlDataAdapter(cmd);
						da.Fill(ds);
					}
				}
			}
			catch (SqlException ex) { RethrowSqlException(ex); }
			// This line is reached only without a SqlException, since RethrowSqlException always
			// throws.
			return ds;
		}
		public DataSet GetDataSet(string sql)
		{
			return GetDataSet(new List<string> { sql });
		}
		public DataTable GetDataTable(List<string> sqlBatch)
		{
			DataSet ds = GetDataSet(sqlBatch);
			// The result is null when the statement returned no result set, for example a plain
			// UPDATE.
			if (ds.Tables.Count != 0) return ds.Tables[0];
			return null;
		}
		public DataTable GetDataTable(string sql)
		{
			return GetDataTable(new List<string> { sql });
		}
		public DataTable GetDataTable(string sql, params SqlParameter[] parameters)
		{
			var ds = new DataSet();
			try
			{
				new SqlDataAdapter(Command(sql, parameters)).Fill(ds);
			}
			catch (SqlException ex) { RethrowSqlException(ex); }
			if (ds.Tables.Count != 0) return ds.Tables[0];
			return null;
		}
		public DataRow GetDataRow(List<string> sqlBatch)
		{
			DataTable dt = GetDataTable(sqlBatch);
			if ((dt != null) && (dt.Rows.Count != 0)) return dt.Rows[0];
			return null;
		}
		public DataRow GetDataRow(string sql)
		{
			return GetDataRow(new List<string> { sql });
		}
		public object GetDataCell(List<string> sqlBatch)
		{
			DataRow dr = GetDataRow(sqlBatch);
			// This returns the first column of the first row; a SQL NULL cell comes back as
			// DBNull.Value, not null.
			if (dr != null) return dr[0];
			return null;
		}
		public object GetDataCell(string sql)
		{
			return GetDataCell(new List<string> { sql });
		}

		private void RethrowSqlException(SqlException x)
		{
			// Runs of underscores collapse to one, so a____b becomes a_b before matching and
			// display.
			string s = x.Message;
			while (s.Contains("__")) s = s.Replace("__", "_");

			// Error numbers are checked before the message texts, and each listed number maps to
			// its own resource message, with the cleaned server text after a blank line.
			if ((x.Number == -1) || (x.Number == 2) || (x.Number == 10060)) throw new Exception(Resx.LantaVio.DbServer.x10060 + "\n\n" + s);
			if (x.Number == 4060) throw new Exception(Resx.LantaVio.DbServer.x4060 + "\n\n" + s);
			if (x.Number == 18456) throw new Exception(Resx.LantaVio.DbServer.x18456 + "\n\n" + s);
			if (x.Number == 6102) throw new Exception(Resx.LantaVio.DbServer.x6102 + "\n\n" + s);
			if (x.Number == 6104) throw new Exception(Resx.LantaVio.DbServer.x6104 + "\n\n" + s);

			if (s.Contains("Violation of PRIMARY KEY constraint") || s.Contains("Violation of UNIQUE KEY constraint")) throw new Exception(Resx.LantaVio.DbServer.xPrimaryKeyMessage + "\n\n" + s);
			if (s.Contains("The DELETE statement conflicted with the REFERENCE constraint") || s.Contains("The DELETE statement conflicted with the SAME TABLE REFERENCE constraint")) throw new Exception(Resx.LantaVio.DbServer.xForeignKeyOnDeleteMessage + "\n\n" + s);
			if (s.Contains("The INSERT statement conflicted with the FOREIGN KEY constraint") || s.Contains("The UPDATE statement conflicted with the FOREIGN KEY constraint")) throw new Exception(Resx.LantaVio.DbServer.xForeignKeyOnInsertMessage + "\n\n" + s);
			if (s.Contains("The SELECT permission was denied on the object")) throw new Exception(Resx.LantaVio.DbServer.xSelectPermissionMessage + "\n\n" + s);
			if (s.Contains("The INSERT permission was denied on the object")) throw new Exception(Resx.LantaVio.DbServer.xInsertPermissionMessage + "\n\n" + s);
			if (s.Contains("The UPDATE permission was denied on the object")) throw new Exception(Resx.LantaVio.DbServer.xUpdatePermissionMessage + "\n\n" + s);
			if (s.Contains("The DELETE permission was denied on the object")) throw new Exception(Resx.LantaVio.DbServer.xDeletePermissionMessage + "\n\n" + s);
			if (s.Contains("The EXECUTE permission was denied on the object")) throw new Exception(Resx.LantaVio.DbServer.xExecutePermissionMessage + "\n\n" + s);

			// This case alone drops the server's text and shows only the resource message.
			if (s.Contains("Arithmetic overflow error")) throw new Exception(Resx.LantaVio.DbServer.xArithmeticOverflowError);

			// Anything unmatched keeps the server text; in every case the SqlException is not
			// passed on as an inner exception.
			throw new Exception(s);
		}


		public static DbServer Main
		{
			get
			{
				// The instance is created lazily per session; if Connect throws, nothing is
				// stored, so the next read tries again.
				if (HttpContext.Current.Session[sessionKey] == null)
				{
					DbServer dbServer = new DbServer();
					dbServer.Connect();
					HttpContext.Current.Session[sessionKey] = dbServer;
				}

				return HttpContext.Current.Session[sessionKey] as DbServer;
			}
		}
	}
}
