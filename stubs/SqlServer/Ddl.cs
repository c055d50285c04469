// Stand-in for Microsoft SQL Server: data definition (tables, constraints, indexes, views, procedures,
// functions, triggers, alias types) translated into the SQLite schema or kept as T-SQL text in __objects.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed partial class Session
{
	void Ddl(TSqlStatement s, Frame f)
	{
		switch (s)
		{
			case CreateTableStatement ct: CreateTable(ct, f); break;
			case AlterTableAddTableElementStatement at: AlterTableAdd(at, f); break;
			case AlterTableDropTableElementStatement dt: AlterTableDrop(dt, f); break;
			case AlterTableConstraintModificationStatement: break; // nocheck/check constraint: constraints stay checked
			// ALTER TABLE ... ENABLE or DISABLE TRIGGER is accepted and does nothing, so a
			// disabled trigger still fires here, whereas SQL Server stops firing it until it is
			// enabled again.
			case AlterTableTriggerModificationStatement: break;
			case DropTableStatement d:
				foreach (var o in d.Objects) DropTable(o, d.IsIfExists, f);
				break;
			case TruncateTableStatement tt:
				{
					var t = new Translator(this, f, f.Database);
					var target = ResolveTarget(new NamedTableReference { SchemaObject = tt.TableName }, f, t);
					// TRUNCATE runs as a plain delete, so for an identity primary key the counter
					// kept in sqlite_sequence is not reset and numbering continues past the old
					// highest value, while SQL Server's TRUNCATE TABLE restarts identity at the
					// seed.
					Guard(() => { Exec("delete from " + target.Source); return 0; }, "DELETE", target.Table);
					break;
				}
			case ViewStatementBody v: StoreObject(v, v.SchemaObjectName, "V", null, null, f); break;
			case ProcedureStatementBody p: StoreObject(p, p.ProcedureReference.Name, "P", null, null, f); break;
			case FunctionStatementBody fn:
				StoreObject(fn, fn.Name, fn.ReturnType switch { ScalarFunctionReturnType => "FN", SelectFunctionReturnType => "IF", _ => "TF" }, null, null, f);
				break;
			case TriggerStatementBody tr:
				{
					// INSTEAD OF triggers are refused here, though SQL Server supports them on
					// tables and views.
					if (tr.TriggerType == TriggerType.InsteadOf) throw SqlError.Unsupported("INSTEAD OF trigger");
					if (tr.TriggerObject.TriggerScope != TriggerScope.Normal) throw SqlError.Unsupported("DDL/logon trigger");
					string events = string.Concat(tr.TriggerActions.Select(a => a.TriggerActionType switch { TriggerActionType.Insert => "I", TriggerActionType.Update => "U", TriggerActionType.Delete => "D", _ => "" }));
					string db = ResolveDatabase(tr.TriggerObject.Name, f.Database);
					string table = FindTable(db, tr.TriggerObject.Name.BaseIdentifier.Value) ?? throw new SqlError(8197, 16, 4, "The object '{0}' does not exist or is invalid for this operation.".Arguments(tr.TriggerObject.Name.BaseIdentifier.Value));
					StoreObject(tr, tr.Name, "TR", table, events, f);
					break;
				}
			case DropProcedureStatement d: DropObjects(d.Objects, d.IsIfExists, "P", f); break;
			case DropViewStatement d: DropObjects(d.Objects, d.IsIfExists, "V", f); break;
			case DropFunctionStatement d: DropObjects(d.Objects, d.IsIfExists, "F", f); break;
			case DropTriggerStatement d: DropObjects(d.Objects, d.IsIfExists, "TR", f); break;
			case CreateTypeUddtStatement ut:
				{
					string db = ResolveDatabase(ut.Name, f.Database);
					var type = ResolveType(ut.DataType, db);
					string a = Alias(db);
					if (ScalarRaw("select name from " + a + ".__types where name = @n", ("@n", ut.Name.BaseIdentifier.Value)) != null)
						throw new SqlError(219, 16, 1, "The type '{0}' already exists, or you do not have permission to create it.".Arguments(ut.Name.BaseIdentifier.Value));
					RowsRaw("insert into " + a + ".__types values (@n, @b, @x)", ("@n", ut.Name.BaseIdentifier.Value), ("@b", type.ToString()), ("@x", ut.NullableConstraint?.Nullable == false ? 0L : 1L));
					break;
				}
			case DropTypeStatement dt:
				{
					string db = ResolveDatabase(dt.Name, f.Database);
					int n = 0;
					using (var cmd = Command("delete from " + Alias(db) + ".__types where name = @n", new Translator(this, f, db), f))
					{
						cmd.Parameters.AddWithValue("@n", dt.Name.BaseIdentifier.Value);
						n = cmd.ExecuteNonQuery();
					}
					if (n == 0 && !dt.IsIfExists) throw new SqlError(218, 16, 1, "Could not find the type '{0}'. Either it does not exist or you do not have the necessary permission.".Arguments(dt.Name.BaseIdentifier.Value));
					break;
				}
			case CreateIndexStatement ci:
				{
					var t = new Translator(this, f, f.Database);
					var target = ResolveTarget(new NamedTableReference { SchemaObject = ci.OnName }, f, t);
					string schema = target.Source.Substring(0, target.Source.IndexOf('.'));
					string cols = string.Join(", ", ci.Columns.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " desc" : "")));
					// Only the key columns and their sort order reach SQLite; INCLUDE columns and
					// a WHERE filter are not carried over, so a filtered unique index is enforced
					// over every row here, unlike SQL Server.
					Guard(() => { Exec("create " + (ci.Unique ? "unique " : "") + "index " + schema + "." + Translator.Quote(ci.Name.Value) + " on " + Translator.Quote(target.Table) + " (" + cols + ")"); return 0; }, "CREATE INDEX", target.Table);
					break;
				}
			case DropIndexStatement di:
				foreach (var clause in di.DropIndexClauses.OfType<DropIndexClause>())
				{
					var t = new Translator(this, f, f.Database);
					var target = ResolveTarget(new NamedTableReference { SchemaObject = clause.Object }, f, t);
					// With "if exists" always added, dropping a missing index passes silently even
					// without IF EXISTS, whereas SQL Server raises error 3701.
					Exec("drop index if exists " + target.Source.Substring(0, target.Source.IndexOf('.')) + "." + Translator.Quote(clause.Index.Value));
				}
				break;
			default: Admin(s, f); break;
		}
	}

	static string FragmentText(TSqlFragment fragment)
	{
		var sb = new StringBuilder();
		for (int i = fragment.FirstTokenIndex; i <= fragment.LastTokenIndex; i++) sb.Append(fragment.ScriptTokenStream[i].Text);
		return sb.ToString();
	}

	void StoreObject(TSqlStatement s, SchemaObjectName name, string type, string parent, string events, Frame f)
	{
		string db = ResolveDatabase(name, f.Database);
		string a = Alias(db);
		string objectName = name.BaseIdentifier.Value;
		string text = FragmentText(s);
		bool create = s is CreateViewStatement or CreateProcedureStatement or CreateFunctionStatement or CreateTriggerStatement;
		bool alter = s is AlterViewStatement or AlterProcedureStatement or AlterFunctionStatement or AlterTriggerStatement;
		var existing = ScalarRaw("select type from " + a + ".__objects where name = @n", ("@n", objectName)) as string;
		if (create && (existing != null || FindTable(db, objectName) != null))
			throw new SqlError(2714, 16, 3, "There is already an object named '{0}' in the database.".Arguments(objectName));
		if (alter && existing == null)
			throw new SqlError(208, 16, 6, "Invalid object name '{0}'.".Arguments(objectName));
		// Check that the stored text parses back (it is parsed again whenever it runs).
		Parse(text);
		RowsRaw("insert or replace into " + a + ".__objects values (@n, @t, @d, @p, @e, @c)",
			("@n", objectName), ("@t", type), ("@d", text), ("@p", parent), ("@e", events), ("@c", Values.DateTimeText(DateTime.Now)));
	}

	void DropObjects(IList<SchemaObjectName> names, bool ifExists, string type, Frame f)
	{
		foreach (var name in names)
		{
			string db = ResolveDatabase(name, f.Database);
			var obj = FindObject(db, name.BaseIdentifier.Value);
			if (obj == null || !(obj.Type == type || (type == "F" && obj.Type is "FN" or "IF" or "TF")))
			{
				if (ifExists) continue;
				string kind = type switch { "P" => "procedure", "V" => "view", "TR" => "trigger", _ => "function" };
				throw new SqlError(3701, 11, 5, "Cannot drop the {0} '{1}', because it does not exist or you do not have permission.".Arguments(kind, name.BaseIdentifier.Value));
			}
			RowsRaw("delete from " + Alias(db) + ".__objects where name = @n", ("@n", obj.Name));
		}
	}

	void DropTable(SchemaObjectName name, bool ifExists, Frame f)
	{
		string baseName = name.BaseIdentifier.Value;
		if (baseName.StartsWith("#"))
		{
			var exists = ScalarRaw("select name from temp.sqlite_master where type = 'table' and name = @n collate nocase", ("@n", baseName)) as string;
			if (exists == null)
			{
				if (ifExists) return;
				throw new SqlError(3701, 11, 5, "Cannot drop the table '{0}', because it does not exist or you do not have permission.".Arguments(baseName));
			}
			Exec("drop table temp." + Translator.Quote(exists));
			return;
		}
		string db = ResolveDatabase(name, f.Database);
		string table = FindTable(db, baseName);
		if (table == null)
		{
			if (ifExists) return;
			throw new SqlError(3701, 11, 5, "Cannot drop the table '{0}', because it does not exist or you do not have permission.".Arguments(baseName));
		}
		string a = Alias(db);
		Guard(() => { Exec("drop table " + a + "." + Translator.Quote(table)); return 0; }, "DELETE", table);
		RowsRaw("delete from " + a + ".__objects where type = 'TR' and parent = @n", ("@n", table));
		ForgetTables();
	}

	// ---------------- create table ----------------

	void CreateTable(CreateTableStatement ct, Frame f)
	{
		string baseName = ct.SchemaObjectName.BaseIdentifier.Value;
		bool temp = baseName.StartsWith("#");
		string db = temp ? f.Database : ResolveDatabase(ct.SchemaObjectName, f.Database);
		string schema = temp ? "temp" : Alias(db);
		if (temp ? ScalarRaw("select name from temp.sqlite_master where name = @n collate nocase", ("@n", baseName)) != null : FindTable(db, baseName) != null || FindObject(db, baseName) != null)
			throw new SqlError(2714, 16, 6, "There is already an object named '{0}' in the database.".Arguments(baseName));
		var t = new Translator(this, Frame.ForObject(f), db);
		var def = ct.Definition;
		// A single-column primary key on an identity column becomes SQLite's integer primary key autoincrement.
		var pkTable = def.TableConstraints.OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey);
		string identityPk = null;
		foreach (var c in def.ColumnDefinitions)
		{
			if (c.IdentityOptions == null) continue;
			bool columnPk = c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey);
			bool tablePk = pkTable != null && pkTable.Columns.Count == 1 && pkTable.Columns[0].Column.MultiPartIdentifier.Identifiers.Last().Value.Equals(c.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase);
			if (columnPk || tablePk) identityPk = c.ColumnIdentifier.Value;
		}
		var parts = new List<string>();
		var identities = new List<(string col, long seed, long inc)>();
		foreach (var c in def.ColumnDefinitions)
		{
			var sb = new StringBuilder(Translator.Quote(c.ColumnIdentifier.Value));
			if (c.ComputedColumnExpression != null)
			{
				sb.Append(" generated always as (").Append(t.Expr(c.ComputedColumnExpression)).Append(") virtual");
				parts.Add(sb.ToString());
				continue;
			}
			var type = ResolveType(c.DataType, db);
			bool isIdentityPk = identityPk != null && identityPk.Equals(c.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase);
			if (isIdentityPk)
			{
				sb.Append(" integer primary key autoincrement");
				// The increment is fixed at 1 for an identity primary key, so IDENTITY(1, 5)
				// numbers rows 1, 2, 3 here rather than 1, 6, 11 as in SQL Server.
				if (c.IdentityOptions.IdentitySeed != null) identities.Add((c.ColumnIdentifier.Value, Values.ToLong(Evaluate(c.IdentityOptions.IdentitySeed, f)), 1));
			}
			else
			{
				sb.Append(' ').Append(StorageType(type));
				// Every text column gets nocase and a COLLATE clause on the column is not applied,
				// so a column with a case-sensitive collation in SQL Server still compares
				// case-insensitively here.
				if (type.IsText) sb.Append(" collate nocase");
				if (c.IdentityOptions != null)
					identities.Add((c.ColumnIdentifier.Value, c.IdentityOptions.IdentitySeed != null ? Values.ToLong(Evaluate(c.IdentityOptions.IdentitySeed, f)) : 1, c.IdentityOptions.IdentityIncrement != null ? Values.ToLong(Evaluate(c.IdentityOptions.IdentityIncrement, f)) : 1));
			}
			bool nullableTypeDefault = true;
			if (c.DataType is UserDataTypeReference ud && !temp)
				nullableTypeDefault = !(ScalarRaw("select nullable from " + Alias(db) + ".__types where name = @n", ("@n", ud.Name.BaseIdentifier.Value)) is long nl && nl == 0);
			bool notNullGiven = false;
			foreach (var con in c.Constraints)
			{
				if (con is UniqueConstraintDefinition u && u.IsPrimaryKey && isIdentityPk) continue;
				if (con is NullableConstraintDefinition n)
				{
					notNullGiven = true;
					if (!n.Nullable && c.IdentityOptions == null) sb.Append(" not null");
					continue;
				}
				sb.Append(' ').Append(Constraint(con, t, c.ColumnIdentifier.Value, temp));
			}
			if (!notNullGiven && !nullableTypeDefault && c.IdentityOptions == null && !isIdentityPk) sb.Append(" not null");
			if (c.DefaultConstraint != null) sb.Append(" default (").Append(t.Expr(c.DefaultConstraint.Expression)).Append(')');
			parts.Add(sb.ToString());
		}
		foreach (var con in def.TableConstraints)
		{
			if (con == pkTable && identityPk != null) continue;
			parts.Add(Constraint(con, t, null, temp));
		}
		string sql = "create " + (temp ? "temp " : "") + "table " + (temp ? "" : schema + ".") + Translator.Quote(baseName) + " (" + string.Join(", ", parts) + ")";
		Guard(() => { Exec(sql); return 0; }, "CREATE TABLE", baseName);
		if (temp && f.TempTables != null) f.TempTables.Add(baseName);
		// sys.columns names the alias type of a column declared with one (user_type_id)
		if (!temp)
			foreach (var c in def.ColumnDefinitions)
				if (c.DataType is UserDataTypeReference ud && !SqlType.IsKnown(ud.Name.BaseIdentifier.Value))
					RowsRaw("insert or replace into " + schema + ".__columntypes values (@t, @c, @a)", ("@t", baseName), ("@c", c.ColumnIdentifier.Value), ("@a", ud.Name.BaseIdentifier.Value));
		foreach (var (col, seed, inc) in identities)
		{
			if (identityPk != null && col.Equals(identityPk, StringComparison.OrdinalIgnoreCase))
			{
				if (seed != 1) Exec("insert into " + schema + ".sqlite_sequence (name, seq) values (" + Translator.Literal(baseName) + ", " + (seed - 1) + ")");
				continue;
			}
			// The next value is the current maximum plus the increment, not a separate counter:
			// seed 100 and increment 10 give coalesce(max, 90) + 10 = 100, then 110; after the 110
			// row is deleted the next insert gets 110 again, where SQL Server would give 120.
			Exec("create trigger " + schema + "." + Translator.Quote("__identity_" + baseName + "_" + col) + " after insert on " + Translator.Quote(baseName) +
				" when new." + Translator.Quote(col) + " is null begin update " + Translator.Quote(baseName) + " set " + Translator.Quote(col) + " = (select coalesce(max(" + Translator.Quote(col) + "), " + (seed - inc) + ") + " + inc + " from " + Translator.Quote(baseName) + ") where _rowid_ = new._rowid_; end");
		}
		ForgetTables();
	}

	string Constraint(ConstraintDefinition con, Translator t, string column, bool temp)
	{
		string name = con.ConstraintIdentifier != null ? "constraint " + Translator.Quote(con.ConstraintIdentifier.Value) + " " : "";
		static string Cols(IEnumerable<ColumnWithSortOrder> cols) => string.Join(", ", cols.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value)));
		switch (con)
		{
			case UniqueConstraintDefinition u:
				return name + (u.IsPrimaryKey ? "primary key" : "unique") + (u.Columns.Count > 0 ? " (" + Cols(u.Columns) + ")" : "");
			case CheckConstraintDefinition c:
				return name + "check (" + t.Bool(c.CheckCondition) + ")";
			case ForeignKeyConstraintDefinition fk:
				{
					if (temp) return "";
					var sb = new StringBuilder(name);
					if (column == null) sb.Append("foreign key (").Append(string.Join(", ", fk.Columns.Select(c => Translator.Quote(c.Value)))).Append(") ");
					sb.Append("references ").Append(Translator.Quote(fk.ReferenceTableName.BaseIdentifier.Value));
					if (fk.ReferencedTableColumns.Count > 0) sb.Append(" (").Append(string.Join(", ", fk.ReferencedTableColumns.Select(c => Translator.Quote(c.Value)))).Append(')');
					sb.Append(Action(" on delete ", fk.DeleteAction)).Append(Action(" on update ", fk.UpdateAction));
					return sb.ToString();
				}
			case DefaultConstraintDefinition d:
				return name + "default (" + t.Expr(d.Expression) + ")";
			default: throw SqlError.Unsupported("constraint " + con.GetType().Name);
		}
	}

	static string Action(string prefix, DeleteUpdateAction a) => a switch
	{
		DeleteUpdateAction.Cascade => prefix + "cascade",
		DeleteUpdateAction.SetNull => prefix + "set null",
		DeleteUpdateAction.SetDefault => prefix + "set default",
		_ => "",
	};

	// ---------------- alter table ----------------

	void AlterTableAdd(AlterTableAddTableElementStatement at, Frame f)
	{
		var t0 = new Translator(this, f, f.Database);
		var target = ResolveTarget(new NamedTableReference { SchemaObject = at.SchemaObjectName }, f, t0);
		string schema = target.Source.Substring(0, target.Source.IndexOf('.'));
		var t = new Translator(this, Frame.ForObject(f), target.Db);
		foreach (var c in at.Definition.ColumnDefinitions)
		{
			var sb = new StringBuilder(Translator.Quote(c.ColumnIdentifier.Value));
			if (c.ComputedColumnExpression != null) sb.Append(" generated always as (").Append(t.Expr(c.ComputedColumnExpression)).Append(") virtual");
			else
			{
				var type = ResolveType(c.DataType, target.Db);
				sb.Append(' ').Append(StorageType(type));
				if (type.IsText) sb.Append(" collate nocase");
				foreach (var con in c.Constraints)
				{
					// A NOT NULL column added without a default ends up nullable here, whereas SQL
					// Server keeps it NOT NULL and refuses to add it when the table already has
					// rows.
					if (con is NullableConstraintDefinition n) { if (!n.Nullable && c.DefaultConstraint != null) sb.Append(" not null"); continue; }
					// UNIQUE and PRIMARY KEY on an added column are left out, so they are not
					// enforced here, unlike SQL Server.
					if (con is UniqueConstraintDefinition) continue;
					sb.Append(' ').Append(Constraint(con, t, c.ColumnIdentifier.Value, target.Temp));
				}
				if (c.DefaultConstraint != null) sb.Append(" default (").Append(t.Expr(c.DefaultConstraint.Expression)).Append(')');
			}
			Guard(() => { Exec("alter table " + target.Source + " add column " + sb); return 0; }, "ALTER TABLE", target.Table);
		}
		foreach (var con in at.Definition.TableConstraints)
		{
			switch (con)
			{
				case UniqueConstraintDefinition u:
					{
						string index = con.ConstraintIdentifier?.Value ?? (u.IsPrimaryKey ? "PK_" : "UQ_") + target.Table;
						string cols = string.Join(", ", u.Columns.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value)));
						// A SQLite unique index lets any number of NULLs through and does not make
						// primary key columns NOT NULL, whereas a SQL Server unique constraint
						// allows a single NULL and a primary key rejects NULL.
						Guard(() => { Exec("create unique index " + schema + "." + Translator.Quote(index) + " on " + Translator.Quote(target.Table) + " (" + cols + ")"); return 0; }, "INSERT", target.Table);
						break;
					}
				case DefaultConstraintDefinition d:
					{
						string col = d.Column.Value;
						string sql = (string)ScalarRaw("select sql from " + schema + ".sqlite_master where type = 'table' and name = @n", ("@n", target.Table));
						var m = Regex.Match(sql, "(\"" + Regex.Escape(col) + "\" [^,()]*(\\([^)]*\\))?( collate nocase)?)", RegexOptions.IgnoreCase);
						if (!m.Success) throw new SqlError(1752, 16, 0, "Column '{0}' in table '{1}' is invalid for creating a default constraint.".Arguments(col, target.Table));
						RewriteSchema(schema, target.Table, sql.Insert(m.Index + m.Length, " default (" + t.Expr(d.Expression) + ")"));
						break;
					}
				default:
					{
						string sql = (string)ScalarRaw("select sql from " + schema + ".sqlite_master where type = 'table' and name = @n", ("@n", target.Table));
						int close = sql.LastIndexOf(')');
						RewriteSchema(schema, target.Table, sql.Substring(0, close) + ", " + Constraint(con, t, null, target.Temp) + sql.Substring(close));
						if (con is ForeignKeyConstraintDefinition && RowsRaw("select * from " + schema + ".pragma_foreign_key_check(@t)", ("@t", target.Table)).Count > 0)
						{
							RewriteSchema(schema, target.Table, sql);
							throw new SqlError(547, 16, 0, "The ALTER TABLE statement conflicted with the FOREIGN KEY constraint \"{0}\". The conflict occurred in database \"{1}\", table \"dbo.{2}\".".Arguments(con.ConstraintIdentifier?.Value, target.Db, target.Table));
						}
						if (con is CheckConstraintDefinition ck && Values.ToLong(ScalarRaw("select count(*) from " + target.Source + " where not (" + t.Bool(ck.CheckCondition) + ")")) > 0)
						{
							RewriteSchema(schema, target.Table, sql);
							throw new SqlError(547, 16, 0, "The ALTER TABLE statement conflicted with the CHECK constraint \"{0}\". The conflict occurred in database \"{1}\", table \"dbo.{2}\".".Arguments(con.ConstraintIdentifier?.Value, target.Db, target.Table));
						}
						break;
					}
			}
		}
		ForgetTables();
	}

	/// <summary>Replaces the stored CREATE TABLE text of a table (constraints added or dropped; the rows stay as they are).</summary>
	void RewriteSchema(string schema, string table, string sql)
	{
		long version = (long)ScalarRaw("pragma " + schema + ".schema_version");
		Exec("pragma writable_schema = on");
		try
		{
			RowsRaw("update " + schema + ".sqlite_master set sql = @s where type = 'table' and name = @n", ("@s", sql), ("@n", table));
			Exec("pragma " + schema + ".schema_version = " + (version + 1));
		}
		finally { Exec("pragma writable_schema = off"); }
		// The connection reads the changed schema again.
		ScalarRaw("select count(*) from " + schema + ".sqlite_master");
	}

	void AlterTableDrop(AlterTableDropTableElementStatement dt, Frame f)
	{
		var t0 = new Translator(this, f, f.Database);
		var target = ResolveTarget(new NamedTableReference { SchemaObject = dt.SchemaObjectName }, f, t0);
		string schema = target.Source.Substring(0, target.Source.IndexOf('.'));
		foreach (var e in dt.AlterTableDropTableElements)
		{
			string name = e.Name.Value;
			if (e.TableElementType == TableElementType.Column)
			{
				Guard(() => { Exec("alter table " + target.Source + " drop column " + Translator.Quote(name)); return 0; }, "ALTER TABLE", target.Table);
				continue;
			}
			if (ScalarRaw("select name from " + schema + ".sqlite_master where type = 'index' and name = @n", ("@n", name)) != null)
			{
				Exec("drop index " + schema + "." + Translator.Quote(name));
				continue;
			}
			string sql = (string)ScalarRaw("select sql from " + schema + ".sqlite_master where type = 'table' and name = @n", ("@n", target.Table));
			int at = sql.IndexOf("constraint " + Translator.Quote(name), StringComparison.OrdinalIgnoreCase);
			if (at < 0)
			{
				if (e.IsIfExists) continue;
				throw new SqlError(3728, 16, 1, "'{0}' is not a constraint.".Arguments(name));
			}
			// The constraint runs to the next comma or closing parenthesis at its own depth.
			int depth = 0, end = at;
			for (; end < sql.Length; end++)
			{
				char ch = sql[end];
				if (ch == '(') depth++;
				else if (ch == ')') { if (depth == 0) break; depth--; }
				else if (ch == ',' && depth == 0) break;
				else if (ch == '\'') { end = sql.IndexOf('\'', end + 1); }
			}
			int start = at;
			string before = sql.Substring(0, start).TrimEnd();
			if (before.EndsWith(",") && (end >= sql.Length || sql[end] == ')')) before = before.Substring(0, before.Length - 1);
			else if (end < sql.Length && sql[end] == ',') end++;
			RewriteSchema(schema, target.Table, before + " " + sql.Substring(end));
		}
		ForgetTables();
	}
}
