// Stand-in for Microsoft SQL Server: SELECT, INSERT, UPDATE and DELETE, with the types of result columns,
// conversion to the declared column types, identity, triggers (inserted/deleted) and permission checks.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class ColumnInfo
{
	public string Name;
	public SqlType Type;
	public bool NotNull, PrimaryKey, Generated, Identity;
}

sealed partial class Session
{
	// ---------------- select ----------------

	void Select(SelectStatement sel, Frame f)
	{
		var t = new Translator(this, f, f.Database);
		string sql = t.Select(sel, out var names, out var declared);
		if (!f.InObject) CheckReads(t);
		var spec = FirstSpecOf(sel.QueryExpression);
		bool assign = spec != null && spec.SelectElements.Any(e => e is SelectSetVariable);
		if (sel.Into != null)
		{
			SelectInto(sel, sql, t, declared, f);
			return;
		}
		var rows = Rows(sql, t, f, out var sqliteNames, out var decl);
		foreach (var x in t.Cleanup) Exec(x);
		RowCount = rows.Count;
		if (assign)
		{
			var elements = spec.SelectElements.OfType<SelectSetVariable>().ToList();
			if (rows.Count == 0) return;
			var row = rows[^1];
			for (int i = 0; i < elements.Count; i++)
			{
				var v = f.FindVariable(elements[i].Variable.Name) ?? throw new SqlError(137, 15, 2, "Must declare the scalar variable \"{0}\".".Arguments(elements[i].Variable.Name));
				object value = row[i];
				// Only += is combined with the variable's old value; -=, *= and the other compound
				// operators assign the plain selected value here, while SQL Server applies the
				// operator.
				if (elements[i].AssignmentKind == AssignmentKind.AddEquals) value = Builtins.Add(v.Value, value);
				v.Value = Values.Coerce(value, v.Type);
			}
			return;
		}
		var columns = ResultColumns(spec, sqliteNames, decl, declared, rows, out var keep);
		if (keep != null) rows = rows.Select(r => keep.Select(i => r[i]).ToArray()).ToList();
		SendResult(columns, rows, f);
	}

	static QuerySpecification FirstSpecOf(QueryExpression q) => q switch
	{
		QuerySpecification s => s,
		BinaryQueryExpression b => FirstSpecOf(b.FirstQueryExpression),
		QueryParenthesisExpression p => FirstSpecOf(p.QueryExpression),
		_ => null,
	};

	/// <summary>The columns of a result: the static type of the expression, else the declared type SQLite reports for
	/// the column (or its probe column), else the type the values suggest.</summary>
	List<ResultColumn> ResultColumns(QuerySpecification spec, List<string> names, List<string> decl, List<SqlType> declared, List<object[]> rows, out List<int> keep)
	{
		keep = null;
		int visible = names.Count(n => !n.StartsWith("__probe"));
		bool star = declared.Count != visible;
		var probes = new Dictionary<int, int>();
		for (int i = 0; i < names.Count; i++)
			if (names[i].StartsWith("__probe") && int.TryParse(names[i].Substring(7), out int n)) probes[n] = i;
		if (probes.Count > 0) keep = Enumerable.Range(0, names.Count).Where(i => !names[i].StartsWith("__probe")).ToList();
		var columns = new List<ResultColumn>();
		for (int i = 0; i < names.Count; i++)
		{
			if (probes.ContainsValue(i)) continue;
			int position = columns.Count;
			SqlType type = !star && position < declared.Count ? declared[position] : null;
			type ??= StoredType(decl.Count > i ? decl[i] : null);
			if (type == null && probes.TryGetValue(i, out int p)) type = StoredType(decl.Count > p ? decl[p] : null);
			int index = i;
			// A declared type the values do not fit (SQLite stores what it is given) gives way to the values' own type.
			if (type != null && !rows.All(r => Fits(r[index], type))) type = null;
			type ??= Values.TypeOfValues(rows.Select(r => r[index]));
			bool plp = (type.Length == -1 && type.Wire is WireType.Text or WireType.Binary) || rows.Any(r => r[index] is string s && s.Length > 4000 || r[index] is byte[] b && b.Length > 8000);
			if (type.Wire == WireType.Text && rows.Any(r => r[index] is byte[])) type = SqlType.Parse("varbinary(max)");
			columns.Add(new ResultColumn { Name = names[i], Type = type, Plp = plp || type.Name is "text" or "ntext" or "image" || type.Wire == WireType.Binary });
		}
		return columns;
	}

	static bool Fits(object v, SqlType t)
	{
		if (v == null) return true;
		switch (t.Wire)
		{
			case WireType.Int: case WireType.Bit: case WireType.Float: case WireType.Money: case WireType.Decimal:
				if (v is long || v is double) return t.Wire != WireType.Int || v is long || Math.Abs((double)v) < 9e18;
				return v is string s && double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _);
			case WireType.DateTime: return v is string d ? Values.TryDateTime(d, out _) : v is long || v is double;
			case WireType.Guid: return v is string g && Guid.TryParse(g, out _);
			default: return true;
		}
	}

	/// <summary>The SQL type of a column as written into the SQLite schema (decimal and money are stored as REAL).</summary>
	public static SqlType StoredType(string decl)
	{
		if (decl == null) return null;
		switch (decl)
		{
			case "INT": return SqlType.Parse("int");
			case "TEXT": return SqlType.Parse("nvarchar(max)");
			case "REAL": case "NUM": case "": return null;
		}
		var dm = System.Text.RegularExpressions.Regex.Match(decl, @"^(decimal|numeric)_(\d+)_(\d+)_real", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
		if (dm.Success) return new SqlType(dm.Groups[1].Value, 0, int.Parse(dm.Groups[2].Value), int.Parse(dm.Groups[3].Value));
		var t = SqlType.Parse(decl.Replace("_real", "", StringComparison.OrdinalIgnoreCase).Replace("_max", "(max)", StringComparison.OrdinalIgnoreCase));
		return t != null && SqlType.IsKnown(t.Name) ? t : null;
	}

	public static string StorageType(SqlType t) => t.Name switch
	{
		"decimal" or "numeric" => t.Name + "_{0}_{1}_real".Arguments(t.Precision, t.Scale),
		"money" or "smallmoney" => t.Name + "_real",
		"varchar" or "nvarchar" or "char" or "nchar" or "varbinary" or "binary" when t.Length < 0 => t.Name + "_max",
		_ => t.ToString(),
	};

	void SelectInto(SelectStatement sel, string sql, Translator t, List<SqlType> declared, Frame f)
	{
		var name = sel.Into;
		var probe = Rows("select * from (" + sql + ") limit 0", t, f, out var names, out var decl);
		var spec = FirstSpecOf(sel.QueryExpression);
		var columns = ResultColumns(spec, names, decl, declared, probe, out var keep);
		string target;
		string baseName = name.BaseIdentifier.Value;
		if (baseName.StartsWith("#")) target = "temp." + Translator.Quote(baseName);
		else
		{
			string db = ResolveDatabase(name, f.Database);
			if (FindTable(db, baseName) != null) throw new SqlError(2714, 16, 6, "There is already an object named '{0}' in the database.".Arguments(baseName));
			target = Alias(db) + "." + Translator.Quote(baseName);
		}
		var sb = new StringBuilder("create table " + target + " (");
		// The new table gets nullable columns with no identity, whereas SQL Server's SELECT INTO
		// keeps a source column's NOT NULL and its IDENTITY property.
		sb.Append(string.Join(", ", columns.Select(c => Translator.Quote(c.Name) + " " + StorageType(c.Type) + (c.Type.IsText ? " collate nocase" : ""))));
		sb.Append(')');
		Guard(() => { Exec(sb.ToString()); return 0; }, "SELECT");
		ForgetTables();
		var kept = keep ?? Enumerable.Range(0, names.Count).ToList();
		string insert = "insert into " + target + " select " + string.Join(", ", kept.Select((k, j) => "_convert(" + Translator.Quote(names[k]) + ", " + Translator.Literal(columns[j].Type.ToString()) + ", -1)")) + " from (" + sql + ")";
		using var cmd = Command(insert, t, f);
		RowCount = Guard(() => cmd.ExecuteNonQuery(), "INSERT");
		foreach (var x in t.Cleanup) Exec(x);
		SendDone(RowCount, f, 0xC1);
	}

	// ---------------- table metadata ----------------

	public List<ColumnInfo> TableColumns(string alias, string table)
	{
		string key = alias + "." + table;
		if (ColumnCache.TryGetValue(key, out var cached)) return cached;
		var list = ReadTableColumns(alias, table);
		if (alias != "temp" || !table.StartsWith("__")) ColumnCache[key] = list;
		return list;
	}

	List<ColumnInfo> ReadTableColumns(string alias, string table)
	{
		var list = new List<ColumnInfo>();
		string sql = ScalarRaw("select sql from " + alias + ".sqlite_master where type = 'table' and name = @n", ("@n", table)) as string ?? "";
		bool autoincrement = sql.Contains("autoincrement", StringComparison.OrdinalIgnoreCase);
		var identityTriggers = RowsRaw("select name from " + alias + ".sqlite_master where type = 'trigger' and tbl_name = @n and name like '__identity_%'", ("@n", table))
			.Select(r => (string)r[0]).ToList();
		foreach (var r in RowsRaw("select name, type, \"notnull\", pk, hidden from pragma_table_xinfo(@t, @s)", ("@t", table), ("@s", alias.Trim('"'))))
		{
			var c = new ColumnInfo
			{
				Name = (string)r[0],
				Type = StoredType((string)r[1]) ?? (((string)r[1]).Equals("integer", StringComparison.OrdinalIgnoreCase) ? SqlType.Parse("int") : SqlType.Parse("nvarchar(max)")),
				NotNull = (long)r[2] != 0,
				PrimaryKey = (long)r[3] != 0,
				Generated = (long)r[4] != 0,
			};
			c.Identity = (autoincrement && c.PrimaryKey && ((string)r[1]).Equals("integer", StringComparison.OrdinalIgnoreCase))
				|| identityTriggers.Any(n => n.Equals("__identity_" + table + "_" + c.Name, StringComparison.OrdinalIgnoreCase));
			list.Add(c);
		}
		return list;
	}

	sealed class Target
	{
		public string Db, Table, Source, Alias; // Source = "d_x"."T" or temp."#t"
		public bool Temp;
	}

	Target ResolveTarget(TableReference reference, Frame f, Translator t)
	{
		if (reference is not NamedTableReference n) throw SqlError.Unsupported("DML target " + reference.GetType().Name);
		var name = n.SchemaObject;
		string baseName = name.BaseIdentifier.Value;
		if (name.DatabaseIdentifier == null && name.SchemaIdentifier == null && f.TriggerTables != null && f.TriggerTables.ContainsKey(baseName))
			throw new SqlError(286, 16, 1, "The logical tables INSERTED and DELETED cannot be updated.");
		if (baseName.StartsWith("#"))
		{
			var exists = ScalarRaw("select name from temp.sqlite_master where type = 'table' and name = @n collate nocase", ("@n", baseName)) as string;
			if (exists == null) throw new SqlError(208, 16, 0, "Invalid object name '{0}'.".Arguments(baseName));
			return new Target { Db = "tempdb", Table = exists, Source = "temp." + Translator.Quote(exists), Alias = n.Alias?.Value ?? baseName, Temp = true };
		}
		string db = ResolveDatabase(name, f.Database);
		string table = FindTable(db, baseName);
		if (table == null)
		{
			var obj = FindObject(db, baseName);
			if (obj != null && obj.Type == "V") throw SqlError.Unsupported("INSERT/UPDATE/DELETE through the view " + baseName);
			throw new SqlError(208, 16, 1, "Invalid object name '{0}'.".Arguments(Translator.NameText(name)));
		}
		return new Target { Db = db, Table = table, Source = Alias(db) + "." + Translator.Quote(table), Alias = n.Alias?.Value ?? baseName };
	}

	/// <summary>The table a DML statement changes, found among the FROM tables by alias or name when there is a FROM.</summary>
	Target ResolveDmlTarget(TableReference target, FromClause from, Frame f, Translator t, out bool inFrom)
	{
		inFrom = false;
		if (from != null && target is NamedTableReference n && n.SchemaObject.Identifiers.Count == 1)
		{
			string name = n.SchemaObject.BaseIdentifier.Value;
			foreach (var r in NamedTables(from.TableReferences))
			{
				if ((r.Alias != null && r.Alias.Value.Equals(name, StringComparison.OrdinalIgnoreCase)) ||
					(r.Alias == null && r.SchemaObject.BaseIdentifier.Value.Equals(name, StringComparison.OrdinalIgnoreCase)))
				{
					var tg = ResolveTarget(r, f, t);
					tg.Alias = r.Alias?.Value ?? r.SchemaObject.BaseIdentifier.Value;
					inFrom = true;
					return tg;
				}
			}
		}
		return ResolveTarget(target, f, t);
	}

	static IEnumerable<NamedTableReference> NamedTables(IEnumerable<TableReference> refs)
	{
		foreach (var r in refs)
		{
			switch (r)
			{
				case NamedTableReference n: yield return n; break;
				case JoinTableReference j:
					foreach (var x in NamedTables(new[] { j.FirstTableReference, j.SecondTableReference })) yield return x;
					break;
				case JoinParenthesisTableReference p:
					foreach (var x in NamedTables(new[] { p.Join })) yield return x;
					break;
			}
		}
	}

	// ---------------- insert ----------------

	void Insert(InsertStatement ins, Frame f)
	{
		var spec = ins.InsertSpecification;
		// OUTPUT is refused here for INSERT, UPDATE and DELETE alike, though SQL Server supports
		// it.
		if (spec.OutputClause != null || spec.OutputIntoClause != null) throw SqlError.Unsupported("OUTPUT clause");
		var t = new Translator(this, f, f.Database);
		var target = ResolveTarget(spec.Target, f, t);
		if (!f.InObject && !target.Temp) CheckPermission(target.Db, target.Table, "INSERT");
		var all = TableColumns(target.Source.Substring(0, target.Source.IndexOf('.')), target.Table);
		List<ColumnInfo> columns;
		if (spec.Columns.Count > 0)
		{
			columns = new List<ColumnInfo>();
			foreach (var c in spec.Columns)
			{
				string cn = c.MultiPartIdentifier.Identifiers.Last().Value;
				var info = all.FirstOrDefault(x => x.Name.Equals(cn, StringComparison.OrdinalIgnoreCase)) ?? throw new SqlError(207, 16, 1, "Invalid column name '{0}'.".Arguments(cn));
				if (info.Generated) throw new SqlError(271, 16, 1, "The column \"{0}\" cannot be modified because it is either a computed column or is the result of a UNION operator.".Arguments(info.Name));
				columns.Add(info);
			}
		}
		else columns = all.Where(c => !c.Generated && !c.Identity).ToList();
		var sb = new StringBuilder();
		var with = new StringBuilder();
		t.With(with, ins.WithCtesAndXmlNamespaces);
		string source;
		int sourceCount;
		switch (spec.InsertSource)
		{
			case ValuesInsertSource v when v.IsDefaultValues:
				source = null; sourceCount = 0;
				break;
			case ValuesInsertSource v:
				foreach (var row in v.RowValues)
					if (row.ColumnValues.Count != columns.Count)
						throw new SqlError(213, 16, 1, "Column name or number of supplied values does not match table definition.");
				// The DEFAULT keyword in a VALUES row becomes an explicit null, so the column's
				// default is not used and a NOT NULL column fails, whereas SQL Server inserts the
				// column default.
				source = "values " + string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select(x => x is DefaultLiteral ? "null" : t.Expr(x))) + ")"));
				sourceCount = columns.Count;
				break;
			case SelectInsertSource s:
				source = t.Query(s.Select);
				sourceCount = columns.Count;
				break;
			case ExecuteInsertSource e:
				{
					var rows = CaptureResult(() => Execute(new ExecuteStatement { ExecuteSpecification = e.Execute }, f));
					source = rows.Count == 0 ? "select " + string.Join(", ", columns.Select(_ => "null")) + " where 0" : "values " + string.Join(", ", rows.Select(r => "(" + string.Join(", ", r.Select(Translator.SqlLiteral)) + ")"));
					sourceCount = columns.Count;
					break;
				}
			default: throw SqlError.Unsupported("INSERT source " + spec.InsertSource.GetType().Name);
		}
		if (!f.InObject) CheckReads(t);
		var triggers = target.Temp ? new List<DbObject>() : Triggers(target.Db, target.Table, 'I');
		if (source == null)
			sb.Append("insert into ").Append(target.Source).Append(" default values");
		else
		{
			string cols = string.Join(", ", Enumerable.Range(0, sourceCount).Select(i => "\"__c" + i + "\""));
			if (with.Length > 0) sb.Append(with).Append(", ");
			else sb.Append("with ");
			sb.Append("\"__src\"(").Append(cols).Append(") as (").Append(source).Append(") ");
			sb.Append("insert into ").Append(target.Source).Append(" (").Append(string.Join(", ", columns.Select(c => Translator.Quote(c.Name)))).Append(") select ");
			sb.Append(string.Join(", ", columns.Select((c, i) => "_convert(\"__c" + i + "\", " + Translator.Literal(c.Type.ToString()) + ", -1)")));
			sb.Append(" from \"__src\" where 1");
		}
		if (triggers.Count > 0) sb.Append(" returning _rowid_");
		string sql = sb.ToString();
		var rowids = new List<long>();
		long count = Savepoint(() =>
		{
			using var cmd = Command(sql, t, f);
			long n;
			if (triggers.Count > 0)
			{
				Guard(() =>
				{
					using var r = cmd.ExecuteReader();
					while (r.Read()) rowids.Add(r.GetInt64(0));
					return 0;
				}, "INSERT", target.Table);
				n = rowids.Count;
			}
			else n = Guard(() => cmd.ExecuteNonQuery(), "INSERT", target.Table);
			if (all.Any(c => c.Identity)) LastIdentity = ScalarRaw("select last_insert_rowid()") is long id ? id : 0;
			long identity = LastIdentity;
			RunTriggers(triggers, target, rowids, null, null, n, f);
			LastIdentity = identity;
			return n;
		});
		foreach (var x in t.Cleanup) Exec(x);
		RowCount = count;
		SendDone(count, f, 0xC3);
	}

	long Savepoint(Func<long> work)
	{
		string name = "sp" + NextId();
		Exec("savepoint " + name);
		try
		{
			long r = work();
			Exec("release " + name);
			return r;
		}
		catch
		{
			try { Exec("rollback to " + name); Exec("release " + name); } catch (Microsoft.Data.Sqlite.SqliteException) { }
			throw;
		}
	}

	/// <summary>Runs a statement and returns the rows of the result sets it would have sent (insert ... exec).</summary>
	List<object[]> CaptureResult(Action run)
	{
		var saved = output;
		var capture = new CapturingWriter();
		output = capture;
		try { run(); }
		finally { output = saved; }
		return capture.Rows;
	}

	// ---------------- update ----------------

	void Update(UpdateStatement upd, Frame f)
	{
		var spec = upd.UpdateSpecification;
		if (spec.OutputClause != null || spec.OutputIntoClause != null) throw SqlError.Unsupported("OUTPUT clause");
		var t = new Translator(this, f, f.Database);
		var with = new StringBuilder();
		t.With(with, upd.WithCtesAndXmlNamespaces);
		var target = ResolveDmlTarget(spec.Target, spec.FromClause, f, t, out bool inFrom);
		if (!f.InObject && !target.Temp) CheckPermission(target.Db, target.Table, "UPDATE");
		var all = TableColumns(target.Source.Substring(0, target.Source.IndexOf('.')), target.Table);
		var sets = new List<(ColumnInfo col, string expr)>();
		var variableSets = new List<(string name, int index)>();
		var select = new StringBuilder();
		select.Append(with).Append("select ").Append(Translator.Quote(target.Alias)).Append("._rowid_");
		int index = 1;
		foreach (var clause in spec.SetClauses)
		{
			if (clause is not AssignmentSetClause a) throw SqlError.Unsupported("SET clause " + clause.GetType().Name);
			if (a.Column == null)
			{
				select.Append(", ").Append(t.Expr(a.NewValue));
				variableSets.Add((a.Variable.Name, index++));
				continue;
			}
			string cn = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
			var info = all.FirstOrDefault(x => x.Name.Equals(cn, StringComparison.OrdinalIgnoreCase)) ?? throw new SqlError(207, 16, 1, "Invalid column name '{0}'.".Arguments(cn));
			if (info.Generated) throw new SqlError(271, 16, 1, "The column \"{0}\" cannot be modified because it is either a computed column or is the result of a UNION operator.".Arguments(info.Name));
			// SET column = DEFAULT writes null here instead of the column's default as SQL Server
			// does.
			string value = a.NewValue is DefaultLiteral ? "null" : t.Expr(a.NewValue);
			// Only += and -= combine with the current column value; *=, /= and the other compound
			// operators store the plain right-hand value here, unlike SQL Server.
			if (a.AssignmentKind == AssignmentKind.AddEquals) value = "_add(" + Translator.Quote(target.Alias) + "." + Translator.Quote(info.Name) + ", " + value + ")";
			else if (a.AssignmentKind == AssignmentKind.SubtractEquals) value = "_sub(" + Translator.Quote(target.Alias) + "." + Translator.Quote(info.Name) + ", " + value + ")";
			select.Append(", _convert(").Append(value).Append(", ").Append(Translator.Literal(info.Type.ToString())).Append(", -1)");
			sets.Add((info, value));
			index++;
		}
		select.Append(" from ");
		if (spec.FromClause == null || !inFrom) select.Append(target.Source).Append(" as ").Append(Translator.Quote(target.Alias));
		if (spec.FromClause != null)
		{
			if (!inFrom) select.Append(", ");
			select.Append(string.Join(", ", spec.FromClause.TableReferences.Select(r => t.Table(r))));
		}
		if (spec.WhereClause != null) select.Append(" where ").Append(t.Bool(spec.WhereClause.SearchCondition));
		if (spec.TopRowFilter != null) select.Append(" limit ").Append(t.Expr(spec.TopRowFilter.Expression));
		if (!f.InObject) CheckReads(t, target);
		var rows = Rows(select.ToString(), t, f, out _, out _);
		var seen = new HashSet<long>();
		rows = rows.Where(r => r[0] is long id && seen.Add(id)).ToList();
		var triggers = target.Temp ? new List<DbObject>() : Triggers(target.Db, target.Table, 'U');
		long count = Savepoint(() =>
		{
			string deleted = triggers.Count > 0 ? Snapshot(target, rows.Select(r => (long)r[0]).ToList()) : null;
			if (sets.Count > 0)
			{
				using var cmd = connection.CreateCommand();
				cmd.CommandText = "update " + target.Source + " set " + string.Join(", ", sets.Select((s, i) => Translator.Quote(s.col.Name) + " = @p" + i)) + " where _rowid_ = @rowid";
				for (int i = 0; i < sets.Count; i++) cmd.Parameters.Add(new Microsoft.Data.Sqlite.SqliteParameter("@p" + i, null));
				cmd.Parameters.Add(new Microsoft.Data.Sqlite.SqliteParameter("@rowid", null));
				foreach (var r in rows)
				{
					int k = 1;
					for (int i = 0; i < sets.Count; i++)
					{
						while (variableSets.Any(v => v.index == k)) k++;
						cmd.Parameters[i].Value = r[k++] ?? DBNull.Value;
					}
					cmd.Parameters[sets.Count].Value = r[0];
					Guard(() => cmd.ExecuteNonQuery(), "UPDATE", target.Table);
				}
			}
			foreach (var (name, i) in variableSets)
				if (rows.Count > 0 && f.FindVariable(name) is Variable v) v.Value = Values.Coerce(rows[^1][i], v.Type);
			RunTriggers(triggers, target, rows.Select(r => (long)r[0]).ToList(), deleted, new HashSet<string>(sets.Select(s => s.col.Name), StringComparer.OrdinalIgnoreCase), rows.Count, f);
			return rows.Count;
		});
		foreach (var x in t.Cleanup) Exec(x);
		RowCount = count;
		SendDone(count, f, 0xC5);
	}


	// ---------------- delete ----------------

	void Delete(DeleteStatement del, Frame f)
	{
		var spec = del.DeleteSpecification;
		if (spec.OutputClause != null || spec.OutputIntoClause != null) throw SqlError.Unsupported("OUTPUT clause");
		var t = new Translator(this, f, f.Database);
		var with = new StringBuilder();
		t.With(with, del.WithCtesAndXmlNamespaces);
		var target = ResolveDmlTarget(spec.Target, spec.FromClause, f, t, out bool inFrom);
		if (!f.InObject && !target.Temp) CheckPermission(target.Db, target.Table, "DELETE");
		var select = new StringBuilder();
		select.Append(with).Append("select distinct ").Append(Translator.Quote(target.Alias)).Append("._rowid_ from ");
		if (spec.FromClause == null || !inFrom) select.Append(target.Source).Append(" as ").Append(Translator.Quote(target.Alias));
		if (spec.FromClause != null)
		{
			if (!inFrom) select.Append(", ");
			select.Append(string.Join(", ", spec.FromClause.TableReferences.Select(r => t.Table(r))));
		}
		if (spec.WhereClause != null)
		{
			// WHERE CURRENT OF a cursor is refused here, though SQL Server supports it.
			if (spec.WhereClause.Cursor != null) throw SqlError.Unsupported("WHERE CURRENT OF");
			select.Append(" where ").Append(t.Bool(spec.WhereClause.SearchCondition));
		}
		if (spec.TopRowFilter != null) select.Append(" limit ").Append(t.Expr(spec.TopRowFilter.Expression));
		if (!f.InObject) CheckReads(t, target);
		var ids = Rows(select.ToString(), t, f, out _, out _).Select(r => (long)r[0]).ToList();
		var triggers = target.Temp ? new List<DbObject>() : Triggers(target.Db, target.Table, 'D');
		long count = Savepoint(() =>
		{
			string deleted = triggers.Count > 0 ? Snapshot(target, ids) : null;
			for (int i = 0; i < ids.Count; i += 500)
			{
				string list = string.Join(", ", ids.Skip(i).Take(500));
				try { Guard(() => { Exec("delete from " + target.Source + " where _rowid_ in (" + list + ")"); return 0; }, "DELETE", target.Table); }
				catch (SqlError x) when (x.Number == 547) { throw ReferenceConflict(target, list) ?? x; }
			}
			RunTriggers(triggers, target, null, deleted, null, ids.Count, f);
			return ids.Count;
		});
		foreach (var x in t.Cleanup) Exec(x);
		RowCount = count;
		SendDone(count, f, 0xC4);
	}

	/// <summary>SQL Server's text for a refused delete: the schema's constraint, the referencing table and its column.</summary>
	SqlError ReferenceConflict(Target target, string ids)
	{
		string schema = target.Source.Substring(0, target.Source.IndexOf('.'));
		var keys = new Regex("constraint \"([^\"]+)\" foreign key \\(\"([^\"]+)\"\\) references \"" + Regex.Escape(target.Table) + "\" \\(\"([^\"]+)\"\\)", RegexOptions.IgnoreCase);
		foreach (var table in RowsRaw("select name, sql from " + schema + ".sqlite_master where type = 'table'"))
			foreach (Match m in keys.Matches((string)table[1] ?? ""))
			{
				string child = schema + "." + Translator.Quote((string)table[0]);
				string sql = "select 1 from " + child + " where " + Translator.Quote(m.Groups[2].Value) + " in (select " + Translator.Quote(m.Groups[3].Value) + " from " + target.Source + " where _rowid_ in (" + ids + "))";
				bool same = child.Equals(target.Source, StringComparison.OrdinalIgnoreCase);
				if (same) sql += " and _rowid_ not in (" + ids + ")";
				if (ScalarRaw(sql) != null)
					return new SqlError(547, 16, 0, "The DELETE statement conflicted with the {0}REFERENCE constraint \"{1}\". The conflict occurred in database \"{2}\", table \"dbo.{3}\", column '{4}'.".Arguments(same ? "SAME TABLE " : "", m.Groups[1].Value, target.Db, (string)table[0], m.Groups[2].Value));
			}
		return null;
	}

	// ---------------- triggers ----------------

	List<DbObject> Triggers(string db, string table, char action) =>
		Objects(db).Where(o => o.Type == "TR" && table.Equals(o.Parent, StringComparison.OrdinalIgnoreCase) && (o.Events ?? "").Contains(action)).ToList();

	/// <summary>A temp table with the columns and declared types of the target (inserted, deleted).</summary>
	string EmptyCopy(Target target, string prefix)
	{
		string name = prefix + NextId();
		var columns = TableColumns(target.Source.Substring(0, target.Source.IndexOf('.')), target.Table);
		Exec("create temp table " + Translator.Quote(name) + " (" + string.Join(", ", columns.Select(c => Translator.Quote(c.Name) + " " + StorageType(c.Type) + (c.Type.IsText ? " collate nocase" : ""))) + ")");
		return name;
	}

	string Snapshot(Target target, List<long> ids)
	{
		string name = EmptyCopy(target, "__rows");
		for (int i = 0; i < ids.Count; i += 500)
			Exec("insert into temp." + Translator.Quote(name) + " select * from " + target.Source + " where _rowid_ in (" + string.Join(", ", ids.Skip(i).Take(500)) + ")");
		return name;
	}

	void RunTriggers(List<DbObject> triggers, Target target, List<long> insertedIds, string deleted, HashSet<string> updated, long count, Frame f)
	{
		if (triggers.Count == 0) return;
		string inserted = null;
		try
		{
			if (insertedIds != null) inserted = Snapshot(target, insertedIds);
			var tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string empty = null;
			if (inserted == null || deleted == null)
			{
				empty = EmptyCopy(target, "__empty");
			}
			tables["inserted"] = inserted ?? empty;
			tables["deleted"] = deleted ?? empty;
			foreach (var trigger in triggers)
			{
				var body = (TriggerStatementBody)ParseObject(trigger);
				var frame = new Frame
				{
					Database = trigger.Database, InObject = true, InProcedure = true, Depth = f.Depth + 1, TryDepth = f.TryDepth, TriggerTables = tables, CatchError = f.CatchError,
					UpdatedColumns = updated ?? (insertedIds != null ? new HashSet<string>(TableColumns(target.Source.Substring(0, target.Source.IndexOf('.')), target.Table).Select(c => c.Name), StringComparer.OrdinalIgnoreCase) : new HashSet<string>()),
					TriggerRowCount = count, ProcedureName = trigger.Name, TempTables = new List<string>(),
				};
				if (frame.Depth > 32) throw new SqlError(217, 16, 1, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
				RowCount = count;
				string before = Database;
				Database = trigger.Database;
				bool noCount = NoCount;
				try { RunStatements(body.StatementList.Statements, frame); }
				catch (FlowSignal sig) when (sig.Kind == "return") { }
				finally { Database = before; NoCount = noCount; DropTempTables(frame); }
			}
			if (empty != null) Exec("drop table if exists temp." + Translator.Quote(empty));
		}
		finally
		{
			if (inserted != null) Exec("drop table if exists temp." + Translator.Quote(inserted));
			if (deleted != null) Exec("drop table if exists temp." + Translator.Quote(deleted));
			RowCount = count;
		}
	}
}

/// <summary>Collects the rows of result sets instead of sending them (insert ... exec).</summary>
sealed class CapturingWriter : TokenWriter
{
	public readonly List<object[]> Rows = new();
	public override void ColumnMetadata(IList<ResultColumn> columns) { }
	public override void Row(IList<ResultColumn> columns, object[] row) => Rows.Add(row);
	public override void Done(int status, int command, long count, bool inProc, byte token = 0) { }
}
