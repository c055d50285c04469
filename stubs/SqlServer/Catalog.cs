// Stand-in for Microsoft SQL Server: the catalog of each database (tables in SQLite, views, procedures,
// functions, triggers and alias types in the table __objects/__types), and the system views built over it.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>
/// Keeps each database's catalog in SQLite: EnsureMeta creates the metadata tables and seeds the
/// built-in principals, Catalog.SystemView returns SQLite select text for sys.* and
/// INFORMATION_SCHEMA.* views over sqlite_master and those tables, and Session reads stored
/// objects, caches their parsed definitions and resolves data types against them.
/// </summary>
static class DbFiles
{
	/// <summary>The tables every database file holds besides the user's tables.</summary>
	public static void EnsureMeta(SqliteConnection c, string schema)
	{
		string s = schema == "main" ? "" : schema + ".";
		Server.Exec(c, $@"create table if not exists {s}__objects (name text primary key collate nocase, type text, definition text, parent text collate nocase, events text, created text);
			create table if not exists {s}__types (name text primary key collate nocase, base text, nullable integer);
			create table if not exists {s}__columntypes (tbl text collate nocase, col text collate nocase, alias text collate nocase, primary key (tbl, col));
			create table if not exists {s}__principals (name text primary key collate nocase, type text, login text collate nocase);
			create table if not exists {s}__members (role text collate nocase, member text collate nocase, primary key (role, member));
			create table if not exists {s}__permissions (object text collate nocase, permission text collate nocase, grantee text collate nocase, state text, primary key (object, permission, grantee));
			create table if not exists {s}__info (key text primary key, value text);
			insert or ignore into {s}__principals values ('dbo', 'S', 'sa');
			insert or ignore into {s}__principals values ('public', 'R', null);
			insert or ignore into {s}__principals values ('db_owner', 'R', null);
			insert or ignore into {s}__principals values ('db_datareader', 'R', null);
			insert or ignore into {s}__principals values ('db_datawriter', 'R', null);
			insert or ignore into {s}__principals values ('db_ddladmin', 'R', null);
			insert or ignore into {s}__principals values ('db_securityadmin', 'R', null);
			insert or ignore into {s}__principals values ('db_accessadmin', 'R', null);
			insert or ignore into {s}__principals values ('guest', 'S', null);");
	}

	/// <summary>
	/// Ids are a hash of the lower-cased name, so one name gets the same id in every database and a
	/// renamed object gets a new id, whereas SQL Server assigns object_id once and keeps it across
	/// renames.
	/// </summary>
	public static long ObjectId(string name)
	{
		unchecked
		{
			int h = 17;
			foreach (char ch in name.ToLowerInvariant()) h = h * 31 + ch;
			return (h & 0x3FFFFFFF) + 1000;
		}
	}
}

static class Catalog
{
	/// <summary>The file name joined to its folder with a backslash, as SQL Server shows it, so that the code's
	/// replace(physical_name, '\master.mdf', '') yields the folder; the folder keeps this machine's separators.</summary>
	static string WindowsPath(string path) => string.IsNullOrEmpty(path) ? "" : Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path);

	/// <summary>The SQLite text of a system view (sys.* and INFORMATION_SCHEMA.*) of one database.</summary>
	public static string SystemView(Session s, string db, string schema, string name)
	{
		string a = s.Alias(db);
		string m = s.Alias(Session.MasterOf(db));
		switch (schema.ToLowerInvariant() + "." + name.ToLowerInvariant())
		{
			case "sys.databases":
			case "sys.sysdatabases":
				// Every database reports the same fixed creation date, compatibility level,
				// collation and SIMPLE recovery model rather than values SQL Server keeps per
				// database.
				return $"select name, database_id, database_id as dbid, 0x01 as owner_sid, '2026-01-01 00:00:00.000' as create_date, 150 as compatibility_level, 'Latin1_General_CI_AS' as collation_name, 0 as user_access, 'MULTI_USER' as user_access_desc, 0 as state, 'ONLINE' as state_desc, 0 as is_read_only, 3 as recovery_model, 'SIMPLE' as recovery_model_desc, data_file as filename from {m}.__databases";
			case "sys.database_files":
			case "sys.sysfiles":
				{
					var row = s.RowsRaw($"select data_file, log_file from {m}.__databases where name = @n", ("@n", db)).FirstOrDefault();
					string data = row == null ? "" : WindowsPath((string)row[0]);
					string log = row == null ? "" : WindowsPath((string)(row[1] ?? ""));
					// Sizes are fixed at 1280 and 640 pages rather than the files' real sizes, and
					// exactly one data and one log file are listed.
					return $"select 1 as file_id, 1 as fileid, 0 as type, 'ROWS' as type_desc, 'Data' as name, {Translator.Literal(data)} as physical_name, {Translator.Literal(data)} as filename, 0 as state, 'ONLINE' as state_desc, 1280 as size union all select 2, 2, 1, 'LOG', 'Log', {Translator.Literal(log)}, {Translator.Literal(log)}, 0, 'ONLINE', 640";
				}
			case "sys.master_files":
				return $"select database_id, 1 as file_id, 0 as type, 'Data' as name, replace(data_file, '/', '\\') as physical_name from {m}.__databases union all select database_id, 2, 1, 'Log', replace(log_file, '/', '\\') from {m}.__databases";
			case "sys.servers":
			case "sys.sysservers":
				return $"select server_id, name, name as srvname, 'SQL Server' as product, 'SQLNCLI' as provider, data_source, data_source as datasource, case when server_id = 0 then 0 else 1 end as is_linked, 1 as is_data_access_enabled, 1 as is_remote_login_enabled from {m}.__servers";
			case "sys.objects":
			case "sys.all_objects":
			case "sys.sysobjects":
				return ObjectsView(a);
			case "sys.tables":
				return $"select * from ({ObjectsView(a)}) where type = 'U'";
			case "sys.views":
				return $"select * from ({ObjectsView(a)}) where type = 'V'";
			case "sys.procedures":
				return $"select * from ({ObjectsView(a)}) where type = 'P'";
			case "sys.triggers":
				return $"select name, object_id, parent_object_id as parent_id, type, type_desc, 0 as is_disabled from ({ObjectsView(a)}) where type = 'TR'";
			case "sys.columns":
			case "sys.all_columns":
				return ColumnsView(a);
			case "sys.syscolumns":
				return $"select object_id as id, name, system_type_id as xtype, column_id as colid, max_length as length from ({ColumnsView(a)})";
			case "sys.types":
			case "sys.systypes":
				return TypesView(a);
			case "sys.schemas":
				// Only dbo and sys are listed, whereas SQL Server also lists built-in schemas such
				// as guest and INFORMATION_SCHEMA.
				return "select 'dbo' as name, 1 as schema_id, 1 as principal_id union all select 'sys', 4, 4";
			case "sys.server_principals":
			case "sys.sql_logins":
			case "sys.syslogins":
				return $"select 'sa' as name, 1 as principal_id, 'S' as type, 'SQL_LOGIN' as type_desc, 0 as is_disabled, 'master' as default_database_name, 'sa' as loginname, 'master' as dbname union all select name, 256 + rowid, 'S', 'SQL_LOGIN', 0, coalesce(default_database, 'master'), name, coalesce(default_database, 'master') from {m}.__logins";
			case "sys.database_principals":
			case "sys.sysusers":
				return $"select name, rowid as principal_id, rowid as uid, type, case type when 'R' then 'DATABASE_ROLE' else 'SQL_USER' end as type_desc, 'dbo' as default_schema_name, login, case when type = 'R' then 1 else 0 end as issqlrole, case when type = 'S' then 1 else 0 end as issqluser from {a}.__principals";
			case "sys.database_role_members":
				return $"select (select rowid from {a}.__principals p where p.name = r.role) as role_principal_id, (select rowid from {a}.__principals p where p.name = r.member) as member_principal_id from {a}.__members r";
			case "sys.database_permissions":
				return $"select object as object_name, permission as permission_name, grantee, state, case state when 'D' then 'DENY' else 'GRANT' end as state_desc from {a}.__permissions";
			case "sys.sql_modules":
				return $"select {ObjectIdSql("name")} as object_id, definition from {a}.__objects";
			case "sys.indexes":
				return $"select {ObjectIdSql("tbl_name")} as object_id, name, case when name like 'sqlite_autoindex%' then 1 else 0 end as is_primary_key from {a}.sqlite_master where type = 'index'";
			case "information_schema.tables":
				return $"select {Translator.Literal(db)} as TABLE_CATALOG, 'dbo' as TABLE_SCHEMA, name as TABLE_NAME, case type when 'V' then 'VIEW' else 'BASE TABLE' end as TABLE_TYPE from ({ObjectsView(a)}) where type in ('U', 'V')";
			case "information_schema.columns":
				return $"select {Translator.Literal(db)} as TABLE_CATALOG, 'dbo' as TABLE_SCHEMA, t.name as TABLE_NAME, c.name as COLUMN_NAME, c.column_id as ORDINAL_POSITION, case when c.is_nullable = 1 then 'YES' else 'NO' end as IS_NULLABLE, _typename(c.type) as DATA_TYPE from {a}.sqlite_master t join ({ColumnsView(a)}) c on c.object_id = {ObjectIdSql("t.name")} where t.type = 'table'";
			case "information_schema.routines":
				return $"select name as ROUTINE_NAME, 'dbo' as ROUTINE_SCHEMA, case type when 'P' then 'PROCEDURE' else 'FUNCTION' end as ROUTINE_TYPE, definition as ROUTINE_DEFINITION from {a}.__objects where type in ('P', 'FN', 'IF', 'TF')";
			default: throw SqlError.Unsupported("system view " + schema + "." + name);
		}
	}

	static string ObjectIdSql(string column) => "_object_id_of(" + column + ")";

	/// <summary>
	/// Tables get a fixed creation and modify date and no parent, and stored objects use their
	/// created text or that date for both, so modify_date does not move on ALTER as in SQL Server.
	/// </summary>
	static string ObjectsView(string a) =>
		$"select name, {ObjectIdSql("name")} as object_id, {ObjectIdSql("name")} as id, 1 as schema_id, 0 as parent_object_id, 'U' as type, 'U' as xtype, 'USER_TABLE' as type_desc, 0 as is_ms_shipped, '2026-01-01 00:00:00.000' as create_date, '2026-01-01 00:00:00.000' as modify_date from {a}.sqlite_master where type = 'table' and name not like '\\_\\_%' escape '\\' and name not like 'sqlite%' " +
		$"union all select name, {ObjectIdSql("name")}, {ObjectIdSql("name")}, 1, case when parent is null then 0 else {ObjectIdSql("parent")} end, type, type, case type when 'V' then 'VIEW' when 'P' then 'SQL_STORED_PROCEDURE' when 'FN' then 'SQL_SCALAR_FUNCTION' when 'IF' then 'SQL_INLINE_TABLE_VALUED_FUNCTION' when 'TF' then 'SQL_TABLE_VALUED_FUNCTION' else 'SQL_TRIGGER' end, 0, coalesce(created, '2026-01-01 00:00:00.000'), coalesce(created, '2026-01-01 00:00:00.000') from {a}.__objects";

	static string ColumnsView(string a) =>
		$"select {ObjectIdSql("m.name")} as object_id, p.name as name, p.cid + 1 as column_id, _typeid(p.type) as system_type_id, coalesce((select 257 + t.rowid from {a}.__types t join {a}.__columntypes ct on ct.alias = t.name where ct.tbl = m.name and ct.col = p.name), _typeid(p.type)) as user_type_id, _typelength(p.type) as max_length, _typeprecision(p.type) as precision, _typescale(p.type) as scale, case when p.\"notnull\" = 0 and p.pk = 0 then 1 else 0 end as is_nullable, case when p.pk = 1 and lower(p.type) = 'integer' and m.sql like '%autoincrement%' then 1 else 0 end as is_identity, case when p.hidden in (2, 3) then 1 else 0 end as is_computed, p.type as type from {a}.sqlite_master m join pragma_table_xinfo(m.name, {Translator.Literal(a.Trim('"'))}) p where m.type = 'table' and m.name not like '\\_\\_%' escape '\\' and m.name not like 'sqlite%'";

	static string TypesView(string a)
	{
		var system = new[] { "bit", "int", "bigint", "smallint", "tinyint", "decimal", "numeric", "money", "smallmoney", "float", "real", "datetime", "smalldatetime", "date", "datetime2", "varchar", "nvarchar", "char", "nchar", "text", "ntext", "varbinary", "binary", "image", "uniqueidentifier", "sysname" };
		string rows = string.Join(" union all ", system.Select(n => $"select {Translator.Literal(n)} as name, _typeid({Translator.Literal(n)}) as system_type_id, {(n == "sysname" ? 256 : 0)} + _typeid({Translator.Literal(n)}) as user_type_id, 0 as is_user_defined, 4 as schema_id"));
		return rows + $" union all select name, _typeid(base), 257 + rowid, 1, 1 from {a}.__types";
	}
}

sealed partial class Session
{
	readonly Dictionary<string, TSqlStatement> parsedObjects = new();

	public List<DbObject> Objects(string db)
	{
		string a = Alias(db);
		return RowsRaw("select name, type, definition, parent, events from " + a + ".__objects").Select(r => new DbObject
		{
			Database = db, Name = (string)r[0], Type = (string)r[1], Definition = (string)r[2], Parent = r[3] as string, Events = r[4] as string,
		}).ToList();
	}

	public DbObject FindObject(string db, string name)
	{
		string a = Alias(db);
		var r = RowsRaw("select name, type, definition, parent, events from " + a + ".__objects where name = @n", ("@n", name)).FirstOrDefault();
		if (r == null) return null;
		return new DbObject { Database = db, Name = (string)r[0], Type = (string)r[1], Definition = (string)r[2], Parent = r[3] as string, Events = r[4] as string };
	}

	public DbObject FindObject(SchemaObjectName name, string current) => FindObject(ResolveDatabase(name, current), name.BaseIdentifier.Value);

	public DbObject FindObject(IList<Identifier> target, string name, string current)
	{
		string db = current;
		if (target != null && target.Count >= 2 && target[^2].Value.Length > 0) db = server.DatabaseName(target[^2].Value) ?? throw new SqlError(911, 16, 1, "Database '{0}' does not exist. Make sure that the name is entered correctly.".Arguments(target[^2].Value));
		return FindObject(db, name);
	}

	public TSqlStatement ParseObject(DbObject obj)
	{
		if (parsedObjects.TryGetValue(obj.Definition, out var s)) return s;
		var script = Parse(obj.Definition);
		s = script.Batches[0].Statements[0];
		parsedObjects[obj.Definition] = s;
		return s;
	}

	public SqlType ResolveType(DataTypeReference type, string db)
	{
		switch (type)
		{
			case SqlDataTypeReference sd:
				{
					string name = sd.SqlDataTypeOption.ToString().ToLowerInvariant();
					var ps = sd.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value).ToList();
					return SqlType.Parse(ps.Count > 0 ? name + "(" + string.Join(",", ps) + ")" : name) ?? throw SqlError.Unsupported("type " + name);
				}
			case UserDataTypeReference ud:
				{
					string name = ud.Name.BaseIdentifier.Value;
					if (name.Equals("sysname", StringComparison.OrdinalIgnoreCase)) return SqlType.Parse("nvarchar(128)");
					var ps = ud.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value).ToList();
					var parsed = SqlType.Parse(ps.Count > 0 ? name + "(" + string.Join(",", ps) + ")" : name);
					if (parsed != null && SqlType.IsKnown(parsed.Name)) return parsed;
					string baseType = ScalarRaw("select base from " + Alias(db) + ".__types where name = @n", ("@n", name)) as string;
					if (baseType == null) throw new SqlError(2715, 16, 6, "Column, parameter, or variable #1: Cannot find data type {0}.".Arguments(name));
					return SqlType.Parse(baseType);
				}
			// xml is treated as nvarchar(max) here, whereas SQL Server has a separate xml type
			// that checks well-formedness.
			case XmlDataTypeReference: return SqlType.Parse("nvarchar(max)");
			default: throw SqlError.Unsupported("type " + type?.GetType().Name);
		}
	}
}
