// Stand-in for Microsoft SQL Server: databases (create, drop, backup and restore as file copies), logins,
// database users, roles, permissions, linked servers and the system procedures for them.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed partial class Session
{
	public SqlError PendingError;

	void Admin(TSqlStatement s, Frame f)
	{
		switch (s)
		{
			case CreateDatabaseStatement cd: CreateDatabase(cd); break;
			case DropDatabaseStatement dd:
				foreach (var d in dd.Databases) DropDatabase(d.Value, dd.IsIfExists);
				break;
			case BackupDatabaseStatement b: Backup(b, f); break;
			case RestoreStatement r: Restore(r, f); break;
			case AlterDatabaseSetStatement ad:
				{
					RequireSysAdmin("ALTER DATABASE");
					string db = server.DatabaseName(ad.DatabaseName.Value) ?? throw new SqlError(5011, 14, 5, "User does not have permission to alter database '{0}', the database does not exist, or the database is not in a state that allows access checks.".Arguments(ad.DatabaseName.Value));
					// restricted_user / single_user with rollback immediate: the other sessions using the database end.
					if (ad.Termination != null && (ad.Termination.ImmediateRollback || ad.Termination.RollbackAfter != null))
						foreach (var other in server.Sessions.Where(x => x != this && x.Database.Equals(db, StringComparison.OrdinalIgnoreCase) && !x.IsSysAdmin).ToList())
							other.Kill();
					break;
				}
			// ALTER DATABASE ... MODIFY NAME always throws as unsupported in this stub, unlike SQL
			// Server, which renames the database.
			case AlterDatabaseModifyNameStatement: throw SqlError.Unsupported("ALTER DATABASE MODIFY NAME");
			case CreateLoginStatement cl:
				{
					RequireSysAdmin("CREATE LOGIN");
					if (cl.Source is not PasswordCreateLoginSource ps) throw SqlError.Unsupported("CREATE LOGIN without a password");
					string password = Values.ToText(Evaluate(ps.Password, f));
					string defaultDb = ps.Options.OfType<IdentifierPrincipalOption>().FirstOrDefault(o => o.OptionKind == PrincipalOptionKind.DefaultDatabase)?.Identifier.Value;
					CreateLogin(cl.Name.Value, password, defaultDb);
					break;
				}
			case AlterLoginOptionsStatement al:
				{
					string name = al.Name.Value;
					foreach (var o in al.Options)
					{
						if (o is PasswordAlterPrincipalOption po)
						{
							string newPassword = Values.ToText(Evaluate(po.Password, f));
							string old = po.OldPassword != null ? Values.ToText(Evaluate(po.OldPassword, f)) : null;
							ChangePassword(name, old, newPassword, po.OldPassword != null);
						}
						else if (o is IdentifierPrincipalOption io && io.OptionKind == PrincipalOptionKind.DefaultDatabase)
						{
							RequireSysAdmin("ALTER LOGIN");
							using var m = server.OpenMaster();
							Server.Exec(m, "update __logins set default_database = @d where name = @n", ("@d", io.Identifier.Value), ("@n", name));
						}
						else if (o is IdentifierPrincipalOption io2 && io2.OptionKind == PrincipalOptionKind.Name)
							RenameLogin(name, io2.Identifier.Value);
						else RequireSysAdmin("ALTER LOGIN");
					}
					break;
				}
			// ALTER LOGIN ... ENABLE or DISABLE only checks for sysadmin and changes nothing in
			// this stub, unlike SQL Server, which enables or disables the login so that a disabled
			// login cannot connect.
			case AlterLoginEnableDisableStatement: RequireSysAdmin("ALTER LOGIN"); break;
			case DropLoginStatement dl: DropLogin(dl.Name.Value); break;
			case CreateUserStatement cu:
				{
					string login = cu.UserLoginOption?.Identifier?.Value ?? cu.Name.Value;
					CreateUser(f.Database, cu.Name.Value, login);
					break;
				}
			case AlterUserStatement au:
				{
					var login = au.UserOptions.OfType<IdentifierPrincipalOption>().FirstOrDefault(o => o.OptionKind == PrincipalOptionKind.Login)?.Identifier.Value;
					var newName = au.UserOptions.OfType<IdentifierPrincipalOption>().FirstOrDefault(o => o.OptionKind == PrincipalOptionKind.Name)?.Identifier.Value;
					RequireDbAdmin(f.Database, "ALTER USER");
					string a = Alias(f.Database);
					if (login != null) RowsRaw("update " + a + ".__principals set login = @l where name = @n", ("@l", login), ("@n", au.Name.Value));
					if (newName != null)
					{
						RowsRaw("update " + a + ".__principals set name = @x where name = @n", ("@x", newName), ("@n", au.Name.Value));
						RowsRaw("update " + a + ".__members set member = @x where member = @n", ("@x", newName), ("@n", au.Name.Value));
						RowsRaw("update " + a + ".__permissions set grantee = @x where grantee = @n", ("@x", newName), ("@n", au.Name.Value));
					}
					break;
				}
			case DropUserStatement du: DropUser(f.Database, du.Name.Value, du.IsIfExists); break;
			case CreateRoleStatement cr:
				{
					RequireDbAdmin(f.Database, "CREATE ROLE");
					string a = Alias(f.Database);
					if (ScalarRaw("select name from " + a + ".__principals where name = @n", ("@n", cr.Name.Value)) != null)
						throw new SqlError(15023, 16, 1, "User, group, or role '{0}' already exists in the current database.".Arguments(cr.Name.Value));
					RowsRaw("insert into " + a + ".__principals values (@n, 'R', null)", ("@n", cr.Name.Value));
					break;
				}
			case AlterRoleStatement ar:
				{
					if (ar.Action is AddMemberAlterRoleAction add) AddRoleMember(f.Database, ar.Name.Value, add.Member.Value);
					else if (ar.Action is DropMemberAlterRoleAction drop) DropRoleMember(f.Database, ar.Name.Value, drop.Member.Value);
					else throw SqlError.Unsupported("ALTER ROLE " + ar.Action.GetType().Name);
					break;
				}
			case DropRoleStatement dr:
				{
					RequireDbAdmin(f.Database, "DROP ROLE");
					string a = Alias(f.Database);
					RowsRaw("delete from " + a + ".__principals where name = @n and type = 'R'", ("@n", dr.Name.Value));
					RowsRaw("delete from " + a + ".__members where role = @n", ("@n", dr.Name.Value));
					RowsRaw("delete from " + a + ".__permissions where grantee = @n", ("@n", dr.Name.Value));
					break;
				}
			case GrantStatement g: Permissions(g.Permissions, g.SecurityTargetObject, g.Principals, "G", f); break;
			case DenyStatement d: Permissions(d.Permissions, d.SecurityTargetObject, d.Principals, "D", f); break;
			case RevokeStatement r: Permissions(r.Permissions, r.SecurityTargetObject, r.Principals, null, f); break;
			// Any statement not matched above throws as unsupported in this stub, while SQL Server
			// runs the other administration statements, for example ALTER DATABASE options or
			// CREATE SCHEMA.
			default: throw SqlError.Unsupported(s.GetType().Name.Replace("Statement", ""));
		}
	}

	// ---------------- access and permissions ----------------

	public bool HasAccess(string db)
	{
		// a database of the second machine: its linked server's login was checked there
		if (db.Contains('|')) return true;
		if (IsSysAdmin || db.Equals("master", StringComparison.OrdinalIgnoreCase) || db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return true;
		return UserOf(db) != null;
	}

	public bool HasAccessTo(string name)
	{
		string db = server.DatabaseName(name);
		return db != null && HasAccess(db);
	}

	/// <summary>The database user the session's login is in a database, or null.</summary>
	string UserOf(string db)
	{
		if (IsSysAdmin) return "dbo";
		string a = Alias(db);
		return ScalarRaw("select name from " + a + ".__principals where type = 'S' and login = @l", ("@l", Login)) as string;
	}

	public string UserName(string db) => UserOf(db) ?? "guest";

	HashSet<string> RolesOf(string db, string user)
	{
		var roles = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "public" };
		var queue = new Queue<string>();
		queue.Enqueue(user);
		string a = Alias(db);
		while (queue.Count > 0)
		{
			string m = queue.Dequeue();
			foreach (var r in RowsRaw("select role from " + a + ".__members where member = @m", ("@m", m)))
				if (roles.Add((string)r[0])) queue.Enqueue((string)r[0]);
		}
		return roles;
	}

	public bool IsMember(string db, string role)
	{
		if (IsSysAdmin) return true;
		if (role.Equals("sysadmin", StringComparison.OrdinalIgnoreCase)) return false;
		string user = UserOf(db);
		return user != null && RolesOf(db, user).Contains(role);
	}

	public object IsRoleMember(string db, string role, string member)
	{
		string a = Alias(db);
		if (ScalarRaw("select name from " + a + ".__principals where name = @n and type = 'R'", ("@n", role)) == null) return null;
		string user = member ?? UserOf(db);
		if (user == null) return 0L;
		if (ScalarRaw("select name from " + a + ".__principals where name = @n", ("@n", user)) == null) return null;
		return RolesOf(db, user).Contains(role) || (role.Equals("db_owner", StringComparison.OrdinalIgnoreCase) && user.Equals("dbo", StringComparison.OrdinalIgnoreCase)) ? 1L : 0L;
	}

	bool IsDbOwner(string db) => IsSysAdmin || (UserOf(db) is string u && (u.Equals("dbo", StringComparison.OrdinalIgnoreCase) || RolesOf(db, u).Contains("db_owner")));

	void RequireSysAdmin(string what)
	{
		if (!IsSysAdmin) throw new SqlError(15247, 16, 1, "User does not have permission to perform this action. ({0})".Arguments(what));
	}

	void RequireDbAdmin(string db, string what)
	{
		if (IsDbOwner(db)) return;
		string user = UserOf(db);
		if (user != null && RolesOf(db, user).Overlaps(new[] { "db_securityadmin", "db_accessadmin" })) return;
		throw new SqlError(15247, 16, 1, "User does not have permission to perform this action. ({0})".Arguments(what));
	}

	/// <summary>SQL Server's check of object permissions: a DENY wins, then a GRANT to the user, a role or public,
	/// on the object or on the whole database; db_owner, db_datareader and db_datawriter as SQL Server defines them.</summary>
	public void CheckPermission(string db, string obj, string permission)
	{
		if (IsDbOwner(db)) return;
		string user = UserOf(db) ?? "guest";
		var principals = RolesOf(db, user);
		principals.Add(user);
		string a = Alias(db);
		var rows = RowsRaw("select object, permission, grantee, state from " + a + ".__permissions where (object = @o or object = '') and permission = @p", ("@o", obj), ("@p", permission));
		bool granted = false, denied = false;
		foreach (var r in rows)
		{
			if (!principals.Contains((string)r[2])) continue;
			if ((string)r[3] == "D") denied = true; else granted = true;
		}
		if (!denied && !granted)
		{
			if (permission == "SELECT" && principals.Contains("db_datareader")) granted = true;
			if (permission is "INSERT" or "UPDATE" or "DELETE" && principals.Contains("db_datawriter")) granted = true;
		}
		if (denied || !granted)
		{
			int number = permission == "SELECT" || permission == "INSERT" || permission == "UPDATE" || permission == "DELETE" || permission == "EXECUTE" ? 229 : 230;
			throw new SqlError(number, 14, 5, "The {0} permission was denied on the object '{1}', database '{2}', schema 'dbo'.".Arguments(permission, obj, db));
		}
	}

	void CheckReads(Translator t, Target except = null)
	{
		foreach (var (db, name, type) in t.Reads.Distinct())
		{
			if (except != null && except.Db == db && except.Table.Equals(name, StringComparison.OrdinalIgnoreCase)) continue;
			CheckPermission(db, name, type);
		}
	}

	void Permissions(IList<Permission> permissions, SecurityTargetObject target, IList<SecurityPrincipal> principals, string state, Frame f)
	{
		string db = f.Database;
		string obj = "";
		if (target != null)
		{
			if (target.ObjectKind == SecurityObjectKind.Schema || target.ObjectKind == SecurityObjectKind.Database) obj = "";
			else
			{
				var name = target.ObjectName.MultiPartIdentifier.Identifiers;
				if (name.Count >= 3) db = server.DatabaseName(name[^3].Value) ?? db;
				obj = name.Last().Value;
				if (FindTable(db, obj) == null && FindObject(db, obj) == null)
					throw new SqlError(15151, 16, 1, "Cannot find the object '{0}', because it does not exist or you do not have permission.".Arguments(obj));
				obj = FindTable(db, obj) ?? FindObject(db, obj).Name;
			}
		}
		RequireDbAdmin(db, "GRANT");
		string a = Alias(db);
		var kinds = new List<string>();
		foreach (var p in permissions)
		{
			string kind = string.Join(" ", p.Identifiers.Select(i => i.Value.ToUpperInvariant()));
			if (kind == "ALL" || kind == "ALL PRIVILEGES") kinds.AddRange(new[] { "SELECT", "INSERT", "UPDATE", "DELETE", "EXECUTE", "REFERENCES" });
			else kinds.Add(kind);
		}
		foreach (var principal in principals)
		{
			string grantee = principal.Identifier?.Value ?? (principal.PrincipalType == PrincipalType.Public ? "public" : throw SqlError.Unsupported("grantee " + principal.PrincipalType));
			if (ScalarRaw("select name from " + a + ".__principals where name = @n", ("@n", grantee)) == null)
				throw new SqlError(15151, 16, 1, "Cannot find the user '{0}', because it does not exist or you do not have permission.".Arguments(grantee));
			foreach (var k in kinds)
			{
				if (state == null) RowsRaw("delete from " + a + ".__permissions where object = @o and permission = @p and grantee = @g", ("@o", obj), ("@p", k), ("@g", grantee));
				else RowsRaw("insert or replace into " + a + ".__permissions values (@o, @p, @g, @s)", ("@o", obj), ("@p", k), ("@g", grantee), ("@s", state));
			}
		}
	}

	// ---------------- logins and users ----------------

	void CreateLogin(string name, string password, string defaultDb)
	{
		using var m = server.OpenMaster();
		if (name.Equals("sa", StringComparison.OrdinalIgnoreCase) || Server.Scalar(m, "select name from __logins where name = @n", ("@n", name)) != null)
			throw new SqlError(15025, 16, 2, "The server principal '{0}' already exists.".Arguments(name));
		Server.Exec(m, "insert into __logins values (@n, @p, @d)", ("@n", name), ("@p", password ?? ""), ("@d", defaultDb));
	}

	void ChangePassword(string login, string old, string newPassword, bool checkOld, bool fromSpPassword = false)
	{
		var wrongOld = fromSpPassword
			? new SqlError(15211, 16, 1, "Old (current) password incorrect for user. The password was not changed.")
			: new SqlError(15151, 16, 1, "Cannot alter the login '{0}', because it does not exist or you do not have permission.".Arguments(login));
		bool self = login.Equals(Login, StringComparison.OrdinalIgnoreCase);
		if (!self) RequireSysAdmin("ALTER LOGIN");
		if (login.Equals("sa", StringComparison.OrdinalIgnoreCase))
		{
			if (checkOld && old != server.SaPassword) throw wrongOld;
			server.SaPassword = newPassword;
			return;
		}
		using var m = server.OpenMaster();
		var current = Server.Scalar(m, "select password from __logins where name = @n", ("@n", login));
		if (current == null) throw new SqlError(15151, 16, 1, "Cannot alter the login '{0}', because it does not exist or you do not have permission.".Arguments(login));
		if ((checkOld || (self && !IsSysAdmin)) && (string)current != (old ?? ""))
			throw wrongOld;
		Server.Exec(m, "update __logins set password = @p where name = @n", ("@p", newPassword ?? ""), ("@n", login));
	}

	void RenameLogin(string name, string newName)
	{
		RequireSysAdmin("ALTER LOGIN");
		using var m = server.OpenMaster();
		Server.Exec(m, "update __logins set name = @x where name = @n", ("@x", newName), ("@n", name));
	}

	void DropLogin(string name)
	{
		RequireSysAdmin("DROP LOGIN");
		if (server.Sessions.Any(x => x != this && x.Login.Equals(name, StringComparison.OrdinalIgnoreCase)))
			throw new SqlError(15434, 16, 1, "Could not drop login '{0}' as the user is currently logged in.".Arguments(name));
		using var m = server.OpenMaster();
		if (Server.Scalar(m, "select name from __logins where name = @n", ("@n", name)) == null)
			throw new SqlError(15151, 16, 1, "Cannot drop the login '{0}', because it does not exist or you do not have permission.".Arguments(name));
		Server.Exec(m, "delete from __logins where name = @n", ("@n", name));
	}

	void CreateUser(string db, string name, string login)
	{
		RequireDbAdmin(db, "CREATE USER");
		string a = Alias(db);
		using (var m = server.OpenMaster())
			if (!login.Equals("sa", StringComparison.OrdinalIgnoreCase) && Server.Scalar(m, "select name from __logins where name = @n", ("@n", login)) == null)
				throw new SqlError(15007, 16, 1, "'{0}' is not a valid login or you do not have permission.".Arguments(login));
		if (ScalarRaw("select name from " + a + ".__principals where name = @n", ("@n", name)) != null)
			throw new SqlError(15023, 16, 1, "User, group, or role '{0}' already exists in the current database.".Arguments(name));
		if (ScalarRaw("select name from " + a + ".__principals where type = 'S' and login = @l", ("@l", login)) != null)
			throw new SqlError(15063, 16, 1, "The login already has an account under a different user name.");
		RowsRaw("insert into " + a + ".__principals values (@n, 'S', @l)", ("@n", name), ("@l", login));
	}

	void DropUser(string db, string name, bool ifExists)
	{
		RequireDbAdmin(db, "DROP USER");
		string a = Alias(db);
		if (ScalarRaw("select name from " + a + ".__principals where name = @n and type = 'S'", ("@n", name)) == null)
		{
			if (ifExists) return;
			throw new SqlError(15151, 16, 1, "Cannot drop the user '{0}', because it does not exist or you do not have permission.".Arguments(name));
		}
		RowsRaw("delete from " + a + ".__principals where name = @n", ("@n", name));
		RowsRaw("delete from " + a + ".__members where member = @n", ("@n", name));
		RowsRaw("delete from " + a + ".__permissions where grantee = @n", ("@n", name));
	}

	void AddRoleMember(string db, string role, string member)
	{
		RequireDbAdmin(db, "ALTER ROLE");
		string a = Alias(db);
		if (ScalarRaw("select name from " + a + ".__principals where name = @n and type = 'R'", ("@n", role)) == null)
			throw new SqlError(15151, 16, 1, "Cannot alter the role '{0}', because it does not exist or you do not have permission.".Arguments(role));
		if (ScalarRaw("select name from " + a + ".__principals where name = @n", ("@n", member)) == null)
			throw new SqlError(15151, 16, 1, "Cannot add the principal '{0}', because it does not exist or you do not have permission.".Arguments(member));
		RowsRaw("insert or ignore into " + a + ".__members values (@r, @m)", ("@r", role), ("@m", member));
	}

	void DropRoleMember(string db, string role, string member)
	{
		RequireDbAdmin(db, "ALTER ROLE");
		RowsRaw("delete from " + Alias(db) + ".__members where role = @r and member = @m", ("@r", role), ("@m", member));
	}

	// ---------------- databases ----------------

	static string LocalPath(string path) => path.Replace('\\', '/');

	void CreateDatabase(CreateDatabaseStatement cd)
	{
		RequireSysAdmin("CREATE DATABASE");
		string name = cd.DatabaseName.Value;
		if (server.DatabaseName(name) != null) throw new SqlError(1801, 16, 3, "Database '{0}' already exists. Choose a different database name.".Arguments(name));
		string data = Path.Combine(server.DataFolder, name + ".mdf"), log = Path.Combine(server.DataFolder, name + "_log.ldf");
		var dataFile = cd.FileGroups.SelectMany(g => g.FileDeclarations).FirstOrDefault();
		if (dataFile != null && dataFile.Options.OfType<FileNameFileDeclarationOption>().FirstOrDefault() is FileNameFileDeclarationOption fn)
			data = LocalPath(fn.OSFileName.Value);
		var logFile = cd.LogOn.FirstOrDefault();
		if (logFile != null && logFile.Options.OfType<FileNameFileDeclarationOption>().FirstOrDefault() is FileNameFileDeclarationOption ln)
			log = LocalPath(ln.OSFileName.Value);
		if (File.Exists(data))
			throw new SqlError(5170, 16, 1, "Cannot create file '{0}' because it already exists. Change the file path or the file name, and retry the operation.".Arguments(data.Replace('/', '\\')));
		if (!Directory.Exists(Path.GetDirectoryName(data)))
			throw new SqlError(5133, 16, 1, "Directory lookup for the file \"{0}\" failed with the operating system error 2(The system cannot find the file specified.).".Arguments(data.Replace('/', '\\')));
		using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = data, Pooling = false }.ToString()))
		{
			c.Open();
			DbFiles.EnsureMeta(c, "main");
		}
		// The log file is created empty and never written to in this stub, unlike SQL Server,
		// which keeps the database's transaction log in it.
		File.WriteAllBytes(log, Array.Empty<byte>());
		Register(name, data, log);
	}

	void Register(string name, string data, string log)
	{
		using var m = server.OpenMaster();
		long id = Server.Scalar(m, "select coalesce(max(database_id), 4) + 1 from __databases") is long l ? Math.Max(l, 5) : 5;
		Server.Exec(m, "insert into __databases values (@n, @d, @l, @i)", ("@n", name), ("@d", data), ("@l", log), ("@i", id));
	}

	void DropDatabase(string name, bool ifExists)
	{
		RequireSysAdmin("DROP DATABASE");
		string db = server.DatabaseName(name);
		if (db == null)
		{
			if (ifExists) return;
			throw new SqlError(3701, 11, 1, "Cannot drop the database '{0}', because it does not exist or you do not have permission.".Arguments(name));
		}
		if (db.Equals("master", StringComparison.OrdinalIgnoreCase)) throw new SqlError(3708, 16, 1, "Cannot drop the database 'master' because it is a system database.");
		if (Database.Equals(db, StringComparison.OrdinalIgnoreCase))
			throw new SqlError(3702, 16, 4, "Cannot drop database \"{0}\" because it is currently in use.".Arguments(db));
		server.ReleaseDatabase(db);
		using (var m = server.OpenMaster())
		{
			var row = new List<object[]>();
			using (var cmd = m.CreateCommand())
			{
				cmd.CommandText = "select data_file, log_file from __databases where name = @n";
				cmd.Parameters.AddWithValue("@n", db);
				using var r = cmd.ExecuteReader();
				if (r.Read()) row.Add(new object[] { r.GetString(0), r.IsDBNull(1) ? null : r.GetString(1) });
			}
			Server.Exec(m, "delete from __databases where name = @n", ("@n", db));
			foreach (var file in row.SelectMany(x => x).OfType<string>())
			{
				try { File.Delete(file); File.Delete(file + "-wal"); File.Delete(file + "-shm"); File.Delete(file + "-journal"); } catch (IOException) { }
			}
		}
	}

	string DiskOf(IList<DeviceInfo> devices, Frame f)
	{
		var d = devices.FirstOrDefault() ?? throw SqlError.Unsupported("BACKUP/RESTORE without DISK");
		if (d.DeviceType != DeviceType.Disk && d.DeviceType != DeviceType.None) throw SqlError.Unsupported("BACKUP/RESTORE to " + d.DeviceType);
		return LocalPath(Values.ToText(Evaluate(d.PhysicalDevice, f)));
	}

	void Backup(BackupDatabaseStatement b, Frame f)
	{
		RequireSysAdmin("BACKUP DATABASE");
		string name = b.DatabaseName.Value ?? Values.ToText(Evaluate(b.DatabaseName.ValueExpression, f));
		string db = server.DatabaseName(name) ?? throw new SqlError(911, 16, 11, "Database '{0}' does not exist. Make sure that the name is entered correctly.".Arguments(name));
		string file = DiskOf(b.Devices, f);
		if (!Directory.Exists(Path.GetDirectoryName(file)))
			throw new SqlError(3201, 16, 1, "Cannot open backup device '{0}'. Operating system error 3(The system cannot find the path specified.).".Arguments(file.Replace('/', '\\')));
		if (File.Exists(file)) File.Delete(file);
		string alias = Alias(db);
		// The backup is written by SQLite's VACUUM INTO as a copy of the database file. SQL Server
		// instead writes a backup set in its own media format, and only this stub's RESTORE reads
		// what is written here.
		Guard(() => { using var cmd = connection.CreateCommand(); cmd.CommandText = "vacuum " + alias + " into @f"; cmd.Parameters.AddWithValue("@f", file); return cmd.ExecuteNonQuery(); }, "BACKUP");
		using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString()))
		{
			c.Open();
			Server.Exec(c, "insert or replace into __info values ('backup_of', @n)", ("@n", db));
		}
		long pages = new FileInfo(file).Length / 8192 + 1;
		SendInfo("Processed {0} pages for database '{1}', file 'Data' on file 1.".Arguments(pages, db));
		// The elapsed time and rate in this message are fixed, and the page count comes from the
		// file length (for example, 20000 bytes / 8192 + 1 = 3). SQL Server reports the pages it
		// actually read and the time they took.
		SendInfo("BACKUP DATABASE successfully processed {0} pages in 0.010 seconds (1.000 MB/sec).".Arguments(pages));
	}

	void Restore(RestoreStatement r, Frame f)
	{
		RequireSysAdmin("RESTORE DATABASE");
		if (r.Kind != RestoreStatementKind.Database) throw SqlError.Unsupported("RESTORE " + r.Kind);
		string name = r.DatabaseName.Value ?? Values.ToText(Evaluate(r.DatabaseName.ValueExpression, f));
		string file = DiskOf(r.Devices, f);
		if (!File.Exists(file))
			throw new SqlError(3201, 16, 2, "Cannot open backup device '{0}'. Operating system error 2(The system cannot find the file specified.).".Arguments(file.Replace('/', '\\')));
		bool replace = false;
		string data = null, log = null;
		foreach (var o in r.Options)
		{
			if (o is MoveRestoreOption mv)
			{
				string logical = Values.ToText(Evaluate(mv.LogicalFileName, f));
				string physical = LocalPath(Values.ToText(Evaluate(mv.OSFileName, f)));
				if (logical.Equals("Log", StringComparison.OrdinalIgnoreCase)) log = physical;
				else if (logical.Equals("Data", StringComparison.OrdinalIgnoreCase)) data = physical;
				else throw new SqlError(3234, 16, 2, "Logical file '{0}' is not part of database '{1}'. Use RESTORE FILELISTONLY to list the logical file names.".Arguments(logical, name));
			}
			else if (o.OptionKind == RestoreOptionKind.Replace) replace = true;
		}
		string source;
		using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, Mode = SqliteOpenMode.ReadOnly }.ToString()))
		{
			c.Open();
			try { source = Server.Scalar(c, "select value from __info where key = 'backup_of'") as string; }
			catch (SqliteException) { throw new SqlError(3241, 16, 0, "The media family on device '{0}' is incorrectly formed. SQL Server cannot process this media family.".Arguments(file.Replace('/', '\\'))); }
		}
		string existing = server.DatabaseName(name);
		if (existing != null && !replace && source != null && !source.Equals(existing, StringComparison.OrdinalIgnoreCase))
			throw new SqlError(3154, 16, 4, "The backup set holds a backup of a database other than the existing '{0}' database.".Arguments(existing));
		if (existing != null)
		{
			if (server.Sessions.Any(x => x != this && x.Database.Equals(existing, StringComparison.OrdinalIgnoreCase)) || Database.Equals(existing, StringComparison.OrdinalIgnoreCase))
				throw new SqlError(3101, 16, 1, "Exclusive access could not be obtained because the database is in use.");
			server.ReleaseDatabase(existing);
			string oldData = server.DatabaseFile(existing);
			data ??= oldData;
			using var m = server.OpenMaster();
			log ??= Server.Scalar(m, "select log_file from __databases where name = @n", ("@n", existing)) as string;
			Server.Exec(m, "delete from __databases where name = @n", ("@n", existing));
			if (oldData != data) { try { File.Delete(oldData); } catch (IOException) { } }
		}
		data ??= Path.Combine(server.DataFolder, name + ".mdf");
		log ??= Path.Combine(server.DataFolder, name + "_log.ldf");
		if (existing == null && File.Exists(data) && !replace)
			throw new SqlError(1834, 16, 1, "The file '{0}' cannot be overwritten.  It is being used by database '{1}'.".Arguments(data.Replace('/', '\\'), name));
		// The restore copies the backup file over the data file in this stub. SQL Server reads the
		// backup set and rebuilds both the data file and the log file from it.
		File.Copy(file, data, true);
		foreach (var x in new[] { "-wal", "-shm", "-journal" }) if (File.Exists(data + x)) File.Delete(data + x);
		File.WriteAllBytes(log, Array.Empty<byte>());
		Register(existing ?? name, data, log);
		long pages = new FileInfo(data).Length / 8192 + 1;
		SendInfo("Processed {0} pages for database '{1}', file 'Data' on file 1.".Arguments(pages, name));
		SendInfo("RESTORE DATABASE successfully processed {0} pages in 0.010 seconds (1.000 MB/sec).".Arguments(pages));
	}

	// ---------------- ids and names ----------------

	public object ObjectIdOf(string db, string name, string type)
	{
		var parts = name.Split('.');
		string baseName = parts[^1].Trim('[', ']');
		if (baseName.StartsWith("#"))
			return ScalarRaw("select name from temp.sqlite_master where type = 'table' and name = @n collate nocase", ("@n", baseName)) != null ? DbFiles.ObjectId(baseName) : null;
		if (parts.Length >= 3 && parts[^3].Length > 0) db = server.DatabaseName(parts[^3].Trim('[', ']'));
		if (db == null || !HasAccess(db)) return null;
		string table = FindTable(db, baseName);
		if (table != null && (type == null || type.Trim().Equals("U", StringComparison.OrdinalIgnoreCase))) return DbFiles.ObjectId(table);
		var obj = FindObject(db, baseName);
		if (obj != null && (type == null || type.Trim().Equals(obj.Type, StringComparison.OrdinalIgnoreCase))) return DbFiles.ObjectId(obj.Name);
		return null;
	}

	public object ObjectNameOf(string db, long id)
	{
		string a = Alias(db);
		foreach (var r in RowsRaw("select name from " + a + ".sqlite_master where type = 'table' union all select name from " + a + ".__objects"))
			if (DbFiles.ObjectId((string)r[0]) == id) return r[0];
		return null;
	}

	public object DatabaseNameOf(long id)
	{
		using var m = server.OpenMaster();
		return Server.Scalar(m, "select name from __databases where database_id = @i", ("@i", id));
	}

	public object DatabaseIdOf(string name)
	{
		using var m = server.OpenMaster();
		return Server.Scalar(m, "select database_id from __databases where name = @n", ("@n", name));
	}

	// ---------------- system procedures ----------------

	object SystemProcedure(string name, string db, List<Argument> args, Frame f)
	{
		string A(int i) => i < args.Count && args[i].Value != Argument.Default ? Values.ToText(args[i].Value) : null;
		string Named(string parameter, int position)
		{
			var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(parameter, StringComparison.OrdinalIgnoreCase));
			if (a != null) return Values.ToText(a.Value);
			return position < args.Count && args[position].Name == null ? A(position) : null;
		}
		switch (name)
		{
			case "sp_executesql":
				{
					string text = A(0) ?? "";
					var frame = new Frame { Database = f.Database, Depth = f.Depth + 1, TryDepth = f.TryDepth, InProcedure = f.InProcedure };
					var declared = args.Count > 1 && A(1) is string decl && decl.Trim().Length > 0 ? DeclareRpcTypes(decl, frame) : new List<string>();
					var bound = new List<string>();
					for (int i = 2; i < args.Count; i++)
					{
						// Values without a name go to the declared parameters in order.
						string pname = args[i].Name ?? (i - 2 < declared.Count ? declared[i - 2] : throw new SqlError(8144, 16, 2, "Procedure or function has too many arguments specified."));
						if (!frame.Variables.TryGetValue(pname, out var v)) frame.Variables[pname] = v = new Variable();
						v.Value = Values.Coerce(args[i].Value, v.Type);
						bound.Add(pname);
					}
					RunStatements(Parse(text).Batches.SelectMany(b => b.Statements).ToList(), frame);
					for (int i = 2; i < args.Count; i++) if (args[i].Output) args[i].Value = frame.Variables[bound[i - 2]].Value;
					return 0L;
				}
			case "sp_addlogin":
				RequireSysAdmin("sp_addlogin");
				CreateLogin(Named("@loginame", 0), Named("@passwd", 1), Named("@defdb", 2));
				return 0L;
			case "sp_droplogin":
				DropLogin(Named("@loginame", 0));
				return 0L;
			case "sp_password":
				{
					string old = Named("@old", 0), newPassword = Named("@new", 1), login = Named("@loginame", 2) ?? Login;
					bool self = login.Equals(Login, StringComparison.OrdinalIgnoreCase);
					if (self && !IsSysAdmin && old == null) throw new SqlError(15151, 16, 1, "Cannot alter the login '{0}', because it does not exist or you do not have permission.".Arguments(login));
					ChangePassword(login, old, newPassword, !IsSysAdmin || old != null, true);
					return 0L;
				}
			case "sp_defaultdb":
				{
					RequireSysAdmin("sp_defaultdb");
					using var m = server.OpenMaster();
					Server.Exec(m, "update __logins set default_database = @d where name = @n", ("@d", Named("@defdb", 1)), ("@n", Named("@loginame", 0)));
					return 0L;
				}
			case "sp_grantdbaccess":
				{
					string login = Named("@loginame", 0);
					CreateUser(db, Named("@name_in_db", 1) ?? login, login);
					return 0L;
				}
			case "sp_adduser":
				{
					string login = Named("@loginame", 0);
					string user = Named("@name_in_db", 1) ?? login;
					CreateUser(db, user, login);
					string role = Named("@grpname", 2);
					if (role != null) AddRoleMember(db, role, user);
					return 0L;
				}
			case "sp_revokedbaccess":
			case "sp_dropuser":
				DropUser(db, Named(name == "sp_dropuser" ? "@name_in_db" : "@name_in_db", 0), false);
				return 0L;
			case "sp_addrole":
				Admin(new CreateRoleStatement { Name = new Identifier { Value = Named("@rolename", 0) } }, f);
				return 0L;
			case "sp_droprole":
				Admin(new DropRoleStatement { Name = new Identifier { Value = Named("@rolename", 0) } }, f);
				return 0L;
			case "sp_addrolemember":
				AddRoleMember(db, Named("@rolename", 0), Named("@membername", 1));
				return 0L;
			case "sp_droprolemember":
				DropRoleMember(db, Named("@rolename", 0), Named("@membername", 1));
				return 0L;
			case "sp_addsrvrolemember":
				RequireSysAdmin("sp_addsrvrolemember");
				// Adding a login to a server role always throws here after the sysadmin check,
				// unlike SQL Server, which adds the login to the named fixed server role.
				throw SqlError.Unsupported("server roles other than sa's sysadmin");
			case "sp_addlinkedserver":
				{
					RequireSysAdmin("sp_addlinkedserver");
					string server1 = Named("@server", 0);
					string source = Named("@datasrc", 3) ?? server1;
					using var m = server.OpenMaster();
					if (Server.Scalar(m, "select name from __servers where name = @n", ("@n", server1)) != null)
						throw new SqlError(15028, 16, 1, "The server '{0}' already exists.".Arguments(server1));
					long id = Server.Scalar(m, "select coalesce(max(server_id), 0) + 1 from __servers") is long l ? l : 1;
					Server.Exec(m, "insert into __servers values (@n, @d, @i)", ("@n", server1), ("@d", source), ("@i", id));
					return 0L;
				}
			case "sp_addlinkedsrvlogin":
				{
					RequireSysAdmin("sp_addlinkedsrvlogin");
					string server1 = Named("@rmtsrvname", 0);
					using var m = server.OpenMaster();
					if (Server.Scalar(m, "select name from __servers where name = @n", ("@n", server1)) == null)
						throw new SqlError(15015, 16, 1, "The server '{0}' does not exist. Use sp_helpserver to show available servers.".Arguments(server1));
					Server.Exec(m, "insert into __linkedlogins values (@s, @l, @u, @p)", ("@s", server1), ("@l", Named("@locallogin", 2)), ("@u", Named("@rmtuser", 3)), ("@p", Named("@rmtpassword", 4)));
					return 0L;
				}
			case "sp_dropserver":
			case "sp_droplinkedsrvlogin":
				{
					RequireSysAdmin(name);
					string server1 = Named(name == "sp_dropserver" ? "@server" : "@rmtsrvname", 0);
					using var m = server.OpenMaster();
					if (name == "sp_droplinkedsrvlogin") { Server.Exec(m, "delete from __linkedlogins where server = @n", ("@n", server1)); return 0L; }
					if (Server.Scalar(m, "select name from __servers where name = @n", ("@n", server1)) == null)
						throw new SqlError(15015, 16, 1, "The server '{0}' does not exist. Use sp_helpserver to show available servers.".Arguments(server1));
					Server.Exec(m, "delete from __servers where name = @n", ("@n", server1));
					Server.Exec(m, "delete from __linkedlogins where server = @n", ("@n", server1));
					return 0L;
				}
			case "sp_serveroption":
			case "sp_configure":
			case "sp_dboption":
			case "sp_changedbowner":
			case "sp_setnetname":
				RequireSysAdmin(name);
				// These procedures only check for sysadmin and return 0 in this stub. SQL Server
				// applies or reports the option; for example, sp_configure with no arguments lists
				// the configuration options.
				return 0L;
			case "sp_rename":
				{
					string old = Named("@objname", 0), newName = Named("@newname", 1);
					string type = Named("@objtype", 2);
					if (type != null && !type.Equals("OBJECT", StringComparison.OrdinalIgnoreCase))
					{
						if (!type.Equals("COLUMN", StringComparison.OrdinalIgnoreCase)) throw SqlError.Unsupported("sp_rename of " + type);
						var parts = old.Split('.');
						string table = FindTable(db, parts[^2]) ?? throw new SqlError(15248, 11, 1, "Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.");
						Guard(() => { Exec("alter table " + Alias(db) + "." + Translator.Quote(table) + " rename column " + Translator.Quote(parts[^1]) + " to " + Translator.Quote(newName)); return 0; }, "ALTER TABLE");
						ForgetTables();
						return 0L;
					}
					string t = FindTable(db, old.Split('.').Last());
					if (t != null) { Guard(() => { Exec("alter table " + Alias(db) + "." + Translator.Quote(t) + " rename to " + Translator.Quote(newName)); return 0; }, "ALTER TABLE"); ForgetTables(); return 0L; }
					// Only tables and columns can be renamed in this stub, while SQL Server's
					// sp_rename also renames views, procedures, indexes and other objects.
					throw SqlError.Unsupported("sp_rename of a stored object");
				}
			case "sp_helpdb":
			case "sp_databases":
				{
					var t = new Translator(this, f, "master");
					// Owner, creation, status and compatibility level are fixed values and db_size
					// is null in this stub, unlike SQL Server, which reports each database's own.
					// sp_databases gets the same columns here, whereas SQL Server's gives
					// DATABASE_NAME, DATABASE_SIZE and REMARKS.
					string sql = "select name, null as db_size, 'sa' as owner, database_id as dbid, '2026-01-01' as created, 'Status=ONLINE' as status, 150 as compatibility_level from " + Alias("master") + ".__databases";
					var rows = Rows(sql, t, f, out var names, out var decl);
					SendResult(ResultColumns(null, names, decl, new List<SqlType>(), rows, out _), rows, f);
					return 0L;
				}
			case "sp_columns":
				{
					// A table's columns in order, DATA_TYPE as the ODBC code sp_columns gives.
					var rows = new List<object[]>();
					foreach (var r in RowsRaw("select c.name, c.type from (" + Catalog.SystemView(this, db, "sys", "columns") + ") c where c.object_id = _object_id_of(@t) order by c.column_id", ("@t", Named("@table_name", 0))))
					{
						var type = Session.StoredType((string)r[1]) ?? SqlType.Parse("int");
						long odbc = type.Name switch
						{
							"bit" => -7, "tinyint" => -6, "smallint" => 5, "int" => 4, "bigint" => -5, "decimal" => 3, "numeric" => 2, "money" or "smallmoney" => 3,
							"float" => 6, "real" => 7, "datetime" or "smalldatetime" or "date" or "datetime2" => 11, "varchar" => 12, "char" => 1, "nchar" => -8,
							"text" => -1, "ntext" => -10, "varbinary" => -3, "binary" => -2, "image" => -4, "uniqueidentifier" => -11, _ => -9,
						};
						// Only seven of sp_columns' result columns are produced in this stub. SQL
						// Server's result also has PRECISION, LENGTH, SCALE, NULLABLE and further
						// columns.
						rows.Add(new object[] { db, "dbo", Named("@table_name", 0), r[0], odbc, type.Name, (long)rows.Count + 1 });
					}
					var names = new List<string> { "TABLE_QUALIFIER", "TABLE_OWNER", "TABLE_NAME", "COLUMN_NAME", "DATA_TYPE", "TYPE_NAME", "ORDINAL_POSITION" };
					SendResult(ResultColumns(null, names, new List<string>(), new List<SqlType>(), rows, out _), rows, f);
					return 0L;
				}
			case "sp_who":
			case "sp_who2":
				{
					// Every session is shown as sleeping and awaiting a command on this machine in
					// this stub. SQL Server reports each session's real status, host and command,
					// and sp_who2 there returns further columns such as CPUTime and DiskIO.
					var rows = server.Sessions.Select(x => new object[] { (long)x.Spid, "sleeping", x.Login, Environment.MachineName, x.Database, "AWAITING COMMAND" }).ToList();
					var names = new List<string> { "spid", "status", "loginame", "hostname", "dbname", "cmd" };
					SendResult(ResultColumns(null, names, new List<string>(), new List<SqlType>(), rows, out _), rows, f);
					return 0L;
				}
			default:
				throw new SqlError(2812, 16, 62, "Could not find stored procedure '{0}'. (SQL Server stand-in: system procedure not supported)".Arguments(name));
		}
	}
}
