// Stand-in for Microsoft SQL Server: turns T-SQL queries and expressions (ScriptDom trees) into SQLite SQL.
// Variables become bound parameters; names of tables resolve to the attached SQLite file of their database.
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Translator
{
	readonly Session session;
	readonly Frame frame;
	public string Database;
	readonly List<HashSet<string>> cteScopes = new();
	readonly Dictionary<string, CommonTableExpression> cteDefinitions = new(StringComparer.OrdinalIgnoreCase);
	readonly HashSet<string> inferring = new(StringComparer.OrdinalIgnoreCase);
	Dictionary<string, List<(string Name, SqlType Type)>> scope;
	public readonly HashSet<string> Parameters = new(StringComparer.OrdinalIgnoreCase);
	/// <summary>Objects the statement reads (for permission checks): (database, name, type).</summary>
	public readonly List<(string db, string name, string type)> Reads = new();
	int applyCount;
	public readonly List<string> Cleanup = new();

	public Translator(Session session, Frame frame, string database)
	{
		this.session = session;
		this.frame = frame;
		Database = database;
	}

	public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
	public static string Literal(string s) => "'" + s.Replace("'", "''") + "'";

	// ---------------- queries ----------------

	/// <summary>OPTION (MAXRECURSION n) of the statement; 0 is no limit.</summary>
	public long MaxRecursion = 100;

	public string Select(SelectStatement s, out List<string> names, out List<SqlType> declared)
	{
		foreach (var h in s.OptimizerHints.OfType<LiteralOptimizerHint>())
			if (h.HintKind == OptimizerHintKind.MaxRecursion) MaxRecursion = long.Parse(h.Value.Value);
		var sb = new StringBuilder();
		With(sb, s.WithCtesAndXmlNamespaces);
		sb.Append(QueryTop(s.QueryExpression, out names, out declared));
		if (s.WithCtesAndXmlNamespaces != null) cteScopes.RemoveAt(cteScopes.Count - 1);
		return sb.ToString();
	}

	public void With(StringBuilder sb, WithCtesAndXmlNamespaces with)
	{
		if (with == null) return;
		var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		foreach (var c in with.CommonTableExpressions) { names.Add(c.ExpressionName.Value); cteDefinitions[c.ExpressionName.Value] = c; }
		cteScopes.Add(names);
		sb.Append("with recursive ");
		bool first = true;
		foreach (var c in with.CommonTableExpressions)
		{
			if (!first) sb.Append(", ");
			first = false;
			if (References(c.QueryExpression, c.ExpressionName.Value))
			{
				RecursiveCte(sb, c);
				continue;
			}
			sb.Append(Quote(c.ExpressionName.Value));
			if (c.Columns.Count > 0) sb.Append(" (").Append(string.Join(", ", c.Columns.Select(x => Quote(x.Value)))).Append(')');
			sb.Append(" as (").Append(Query(c.QueryExpression)).Append(") ");
		}
	}

	readonly Dictionary<string, string> recursiveNames = new(StringComparer.OrdinalIgnoreCase);
	readonly Dictionary<QuerySpecification, string> levelParts = new();

	sealed class NamedReferences : TSqlFragmentVisitor
	{
		public readonly List<NamedTableReference> Found = new();
		public override void Visit(NamedTableReference node) => Found.Add(node);
	}

	sealed class ColumnReferences : TSqlFragmentVisitor
	{
		public readonly List<ColumnReferenceExpression> Found = new();
		public override void Visit(ColumnReferenceExpression node) => Found.Add(node);
	}

	sealed class DerivedTables : TSqlFragmentVisitor
	{
		public readonly List<string> Aliases = new();
		public override void Visit(QueryDerivedTable node) { if (node.Alias != null) Aliases.Add(node.Alias.Value); }
		public override void Visit(SchemaObjectFunctionTableReference node) { if (node.Alias != null) Aliases.Add(node.Alias.Value); }
	}

	static bool References(TSqlFragment f, string name)
	{
		var v = new NamedReferences();
		f.Accept(v);
		return v.Found.Any(n => n.SchemaObject.Identifiers.Count == 1 && n.SchemaObject.BaseIdentifier.Value.Equals(name, StringComparison.OrdinalIgnoreCase));
	}

	static IEnumerable<QuerySpecification> UnionParts(QueryExpression q) => q switch
	{
		QuerySpecification s => new[] { s },
		BinaryQueryExpression b => UnionParts(b.FirstQueryExpression).Concat(UnionParts(b.SecondQueryExpression)),
		QueryParenthesisExpression p => UnionParts(p.QueryExpression),
		_ => Array.Empty<QuerySpecification>(),
	};

	/// <summary>A recursive CTE carries its recursion level in a hidden column, so that, as on SQL Server, more than
	/// 100 levels (a cycle in the data) end the statement with error 530 instead of running forever.</summary>
	void RecursiveCte(StringBuilder sb, CommonTableExpression c)
	{
		string name = c.ExpressionName.Value;
		var parts = UnionParts(c.QueryExpression).ToList();
		List<string> names = c.Columns.Count > 0 ? c.Columns.Select(x => x.Value).ToList() : Columns(parts[0]).Select(x => x.Name).ToList();
		string inner = "__r_" + name;
		string cols = string.Join(", ", names.Select(Quote));
		foreach (var p in parts)
		{
			var reference = NamedTables(p.FromClause?.TableReferences).FirstOrDefault(n => n.SchemaObject.Identifiers.Count == 1 && n.SchemaObject.BaseIdentifier.Value.Equals(name, StringComparison.OrdinalIgnoreCase));
			levelParts[p] = reference == null ? "0" : "_maxrec(" + Quote(reference.Alias?.Value ?? name) + ".\"__lvl\" + 1, " + MaxRecursion + ")";
		}
		recursiveNames[name] = inner;
		string body;
		try { body = Query(c.QueryExpression); }
		finally { recursiveNames.Remove(name); foreach (var p in parts) levelParts.Remove(p); }
		sb.Append(Quote(inner)).Append(" (").Append(cols).Append(", \"__lvl\") as (").Append(body).Append("), ");
		sb.Append(Quote(name)).Append(" (").Append(cols).Append(") as (select ").Append(cols).Append(" from ").Append(Quote(inner)).Append(") ");
	}

	static IEnumerable<NamedTableReference> NamedTables(IEnumerable<TableReference> refs)
	{
		if (refs == null) yield break;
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

	/// <summary>The outermost query of a statement: result columns get SQL Server's names (none for an unnamed expression)
	/// and a probe column each whose declared type tells the type of the result.</summary>
	public string QueryTop(QueryExpression q, out List<string> names, out List<SqlType> declared)
	{
		names = new List<string>();
		declared = new List<SqlType>();
		var first = FirstSpec(q);
		bool probes = first != null && first.UniqueRowFilter != UniqueRowFilter.Distinct && !(q is BinaryQueryExpression);
		var probeList = new List<string>();
		try { declared = Columns(q).Select(c => c.Type).ToList(); }
		catch (SqlError) { declared = new List<SqlType>(); }
		string text = Query(q, first, probes ? probeList : null);
		return text;
	}

	static QuerySpecification FirstSpec(QueryExpression q) => q switch
	{
		QuerySpecification s => s,
		BinaryQueryExpression b => FirstSpec(b.FirstQueryExpression),
		QueryParenthesisExpression p => FirstSpec(p.QueryExpression),
		_ => null,
	};

	public string Query(QueryExpression q) => Query(q, null, null);

	string Query(QueryExpression q, QuerySpecification top, List<string> probes)
	{
		var sb = new StringBuilder();
		switch (q)
		{
			case QuerySpecification spec:
				sb.Append(Spec(spec, spec == top, probes));
				break;
			case BinaryQueryExpression b:
				sb.Append(Query(b.FirstQueryExpression, top, null));
				sb.Append(b.BinaryQueryExpressionType switch
				{
					BinaryQueryExpressionType.Union => b.All ? " union all " : " union ",
					BinaryQueryExpressionType.Except => " except ",
					_ => " intersect ",
				});
				sb.Append(Query(b.SecondQueryExpression, null, null));
				break;
			case QueryParenthesisExpression p:
				{
					string inner = Query(p.QueryExpression, top, probes);
					if (q.OrderByClause == null && q.OffsetClause == null && p.QueryExpression is QuerySpecification) return inner;
					sb.Append("select * from (").Append(inner).Append(')');
					break;
				}
			default: throw SqlError.Unsupported(q.GetType().Name);
		}
		if (!(q is QuerySpecification))
		{
			if (q.OrderByClause != null) sb.Append(OrderBy(q.OrderByClause));
			if (q.OffsetClause != null) sb.Append(" limit ").Append(Expr(q.OffsetClause.FetchExpression)).Append(" offset ").Append(Expr(q.OffsetClause.OffsetExpression));
		}
		return sb.ToString();
	}

	string OrderBy(OrderByClause o) =>
		" order by " + string.Join(", ", o.OrderByElements.Select(e => Expr(e.Expression) + (e.SortOrder == SortOrder.Descending ? " desc" : "")));

	string Spec(QuerySpecification q, bool top, List<string> probes)
	{
		var savedScope = scope;
		scope = new Dictionary<string, List<(string, SqlType)>>(StringComparer.OrdinalIgnoreCase);
		try
		{
			if (q.FromClause != null) foreach (var r in q.FromClause.TableReferences) AddScope(r);
		}
		catch (SqlError) { }
		try { return SpecText(q, top, probes); }
		finally { scope = savedScope; }
	}

	string SpecText(QuerySpecification q, bool top, List<string> probes)
	{
		var sb = new StringBuilder("select ");
		if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("distinct ");
		string from = null;
		if (q.FromClause != null) from = From(q.FromClause.TableReferences);
		bool firstElement = true;
		foreach (var e in q.SelectElements)
		{
			if (!firstElement) sb.Append(", ");
			firstElement = false;
			switch (e)
			{
				case SelectStarExpression star:
					sb.Append(star.Qualifier == null ? "*" : Quote(star.Qualifier.Identifiers.Last().Value) + ".*");
					break;
				case SelectScalarExpression se:
					sb.Append(Expr(se.Expression));
					if (se.ColumnName != null) sb.Append(" as ").Append(Quote(se.ColumnName.Value));
					else if (top && !(se.Expression is ColumnReferenceExpression)) sb.Append(" as \"\"");
					else if (se.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null) sb.Append(" as ").Append(Quote(cr.MultiPartIdentifier.Identifiers.Last().Value));
					break;
				case SelectSetVariable sv:
					sb.Append(Expr(sv.Expression)).Append(" as ").Append(Quote(sv.Variable.Name));
					break;
				default: throw SqlError.Unsupported(e.GetType().Name);
			}
		}
		if (levelParts.TryGetValue(q, out var level)) sb.Append(", ").Append(level);
		if (top && probes != null)
		{
			int i = 0;
			foreach (var e in q.SelectElements)
			{
				if (e is SelectScalarExpression se && !(se.Expression is ColumnReferenceExpression) && StaticType(se.Expression) == null && ProbeOf(se.Expression) is ColumnReferenceExpression p)
				{
					sb.Append(", ").Append(Expr(p)).Append(" as ").Append(Quote("__probe" + i));
					probes.Add("__probe" + i);
				}
				i++;
			}
		}
		if (from != null) sb.Append(" from ").Append(from);
		if (q.WhereClause != null) sb.Append(" where ").Append(Bool(q.WhereClause.SearchCondition));
		if (q.GroupByClause != null)
		{
			sb.Append(" group by ").Append(string.Join(", ", q.GroupByClause.GroupingSpecifications.Select(g => g is ExpressionGroupingSpecification eg ? Expr(eg.Expression) : throw SqlError.Unsupported("GROUP BY " + g.GetType().Name))));
		}
		// HAVING without GROUP BY: the rows left by WHERE as one group (SQLite takes it only with an aggregate in the select list); no rows, no group.
		else if (q.HavingClause != null) sb.Append(" group by ''");
		if (q.HavingClause != null) sb.Append(" having ").Append(Bool(q.HavingClause.SearchCondition));
		if (q.OrderByClause != null) sb.Append(OrderBy(q.OrderByClause));
		if (q.TopRowFilter != null)
		{
			// Only TOP n becomes a limit. TOP PERCENT ends in an error, and WITH TIES is never
			// looked at, so rows tied with the last one are dropped. SQL Server returns that share
			// of the rows, or adds the tied rows.
			if (q.TopRowFilter.Percent) throw SqlError.Unsupported("TOP PERCENT");
			sb.Append(" limit ").Append(Expr(q.TopRowFilter.Expression));
		}
		else if (q.OffsetClause != null)
			sb.Append(" limit ").Append(Expr(q.OffsetClause.FetchExpression)).Append(" offset ").Append(Expr(q.OffsetClause.OffsetExpression));
		return sb.ToString();
	}

	/// <summary>The column whose declared type an expression's result takes (sum(x), isnull(x, 0), ...).</summary>
	static ScalarExpression ProbeOf(ScalarExpression e) => e switch
	{
		ColumnReferenceExpression c => c,
		ParenthesisExpression p => ProbeOf(p.Expression),
		UnaryExpression u => ProbeOf(u.Expression),
		FunctionCall f when f.FunctionName.Value.ToLowerInvariant() is "sum" or "min" or "max" or "avg" or "isnull" or "abs" or "round" or "coalesce" && f.Parameters.Count > 0 => ProbeOf(f.Parameters[0]),
		CoalesceExpression c => ProbeOf(c.Expressions[0]),
		SearchedCaseExpression s => s.WhenClauses.Select(w => ProbeOf(w.ThenExpression)).FirstOrDefault(x => x != null) ?? (s.ElseExpression != null ? ProbeOf(s.ElseExpression) : null),
		SimpleCaseExpression s => s.WhenClauses.Select(w => ProbeOf(w.ThenExpression)).FirstOrDefault(x => x != null) ?? (s.ElseExpression != null ? ProbeOf(s.ElseExpression) : null),
		BinaryExpression b => ProbeOf(b.FirstExpression) ?? ProbeOf(b.SecondExpression),
		ScalarSubquery q => FirstSpec(q.QueryExpression)?.SelectElements.FirstOrDefault() is SelectScalarExpression se ? ProbeOf(se.Expression) : null,
		_ => null,
	};

	static double Precedence(SqlType t) => t.Name switch
	{
		"datetime" or "datetime2" or "smalldatetime" or "date" => 10, "float" => 9, "real" => 8.5, "decimal" or "numeric" => 8,
		"money" or "smallmoney" => 7, "bigint" => 6, "int" => 5, "smallint" => 4, "tinyint" => 3, "bit" => 2, "uniqueidentifier" => 1.5,
		"nvarchar" or "nchar" or "ntext" => 1, _ => 0.5,
	};

	/// <summary>The type of CASE, COALESCE and UNION: the one of highest precedence (decimals keep the largest scale).</summary>
	static SqlType Dominant(IEnumerable<SqlType> types)
	{
		var known = types.Where(t => t != null).ToList();
		if (known.Count == 0) return null;
		var top = known.OrderByDescending(Precedence).First();
		if (top.Wire == WireType.Decimal)
		{
			int scale = known.Where(t => t.Wire == WireType.Decimal).Max(t => t.Scale);
			int integer = known.Where(t => t.Wire == WireType.Decimal).Max(t => t.Precision - t.Scale);
			if (known.Any(t => t.Wire == WireType.Int)) integer = Math.Max(integer, 10);
			return new SqlType(top.Name, 0, Math.Min(38, integer + scale), scale);
		}
		if (top.IsText) return new SqlType(top.Name, known.Any(t => t.Length < 0) ? -1 : 4000, 0, 0);
		return top;
	}

	/// <summary>The type an expression has without looking at data, or null.</summary>
	public SqlType StaticType(ScalarExpression e)
	{
		switch (e)
		{
			case CastCall c: return session.ResolveType(c.DataType, Database);
			case ConvertCall c: return session.ResolveType(c.DataType, Database);
			case TryCastCall c: return session.ResolveType(c.DataType, Database);
			case TryConvertCall c: return session.ResolveType(c.DataType, Database);
			case ParenthesisExpression p: return StaticType(p.Expression);
			case ColumnReferenceExpression cr: return ScopeType(cr);
			case IntegerLiteral: return SqlType.Parse("int");
			case NumericLiteral n: { int dot = n.Value.IndexOf('.'); return new SqlType("decimal", 0, Math.Max(n.Value.Length - 1, 1), dot < 0 ? 0 : n.Value.Length - dot - 1); }
			case MoneyLiteral: return SqlType.Parse("money");
			case StringLiteral s: return new SqlType(s.IsNational ? "nvarchar" : "varchar", Math.Max(1, s.Value.Length), 0, 0);
			case VariableReference v: return frame.FindVariable(v.Name)?.Type;
			// Every @@ variable is typed int here. SQL Server gives some of them a text type, such
			// as nvarchar for @@VERSION and @@SERVERNAME.
			case GlobalVariableExpression: return SqlType.Parse("int");
			case UnaryExpression u: return StaticType(u.Expression);
			case ScalarSubquery q:
				{
					try { return Columns(q.QueryExpression).FirstOrDefault().Type; }
					catch (SqlError) { return null; }
				}
			case SearchedCaseExpression s:
				return Dominant(s.WhenClauses.Select(w => StaticType(w.ThenExpression)).Append(s.ElseExpression != null ? StaticType(s.ElseExpression) : null));
			case SimpleCaseExpression s:
				return Dominant(s.WhenClauses.Select(w => StaticType(w.ThenExpression)).Append(s.ElseExpression != null ? StaticType(s.ElseExpression) : null));
			case IIfCall i: return Dominant(new[] { StaticType(i.ThenExpression), StaticType(i.ElseExpression) });
			case LeftFunctionCall: case RightFunctionCall: return SqlType.Parse("nvarchar(4000)");
			case FunctionCall f:
				switch (f.FunctionName.Value.ToLowerInvariant())
				{
					case "count": case "len": case "charindex": case "patindex": case "datediff": case "datepart": case "year": case "month": case "day": case "sign" when f.Parameters.Count > 0 && StaticType(f.Parameters[0]) is { Wire: WireType.Int }: case "object_id": case "db_id": case "isnumeric": case "xact_state": case "error_number": case "error_severity": case "error_state": case "error_line": case "ascii": case "unicode": case "datalength":
						return SqlType.Parse("int");
					case "count_big": case "row_number": case "rank": case "dense_rank": return SqlType.Parse("bigint");
					// sysdatetime and dateadd are always typed datetime here. SQL Server returns
					// datetime2(7) for sysdatetime, and the type of the date argument for dateadd.
					case "getdate": case "dateadd": case "getutcdate": case "sysdatetime": return SqlType.Parse("datetime");
					case "replicate": case "replace": case "substring": case "ltrim": case "rtrim": case "upper": case "lower": case "str": case "quotename": case "db_name": case "suser_sname": case "user_name": case "suser_name": case "error_message": case "error_procedure": case "space": case "char": case "nchar": case "stuff": case "reverse": case "concat": case "object_name": case "host_name": case "app_name": case "newid": case "format": case "trim":
						return SqlType.Parse("nvarchar(4000)");
					// SQL Server's SERVERPROPERTY returns sql_variant, not nvarchar(128).
					case "serverproperty": return SqlType.Parse("nvarchar(128)");
					// sum, min, max and the rest take their first argument's type here, so sum of
					// a smallint column stays smallint and sum of decimal(10,2) stays
					// decimal(10,2). SQL Server widens sums of tinyint and smallint to int, and
					// gives decimal(38,2) for that decimal sum.
					case "isnull": case "sum": case "min": case "max": case "abs": case "round": case "floor": case "ceiling": case "coalesce":
						return f.Parameters.Count > 0 ? StaticType(f.Parameters[0]) is SqlType t && !(f.FunctionName.Value.Equals("sum", StringComparison.OrdinalIgnoreCase) && t.Name == "bit") ? t : null : null;
					case "avg": return f.Parameters.Count > 0 ? StaticType(f.Parameters[0]) : null;
					default:
						{
							var fn = session.FindObject(f.CallTarget is MultiPartIdentifierCallTarget mp ? mp.MultiPartIdentifier.Identifiers : null, f.FunctionName.Value, Database);
							if (fn != null && fn.Type == "FN" && session.ParseObject(fn) is FunctionStatementBody cf && cf.ReturnType is ScalarFunctionReturnType sr)
								return session.ResolveType(sr.DataType, fn.Database);
							return null;
						}
				}
			case CoalesceExpression c: return Dominant(c.Expressions.Select(StaticType));
			case BinaryExpression b:
				{
					var t1 = StaticType(b.FirstExpression);
					var t2 = StaticType(b.SecondExpression);
					if (t1 == null || t2 == null) return null;
					// Two strings joined are typed with length 4000, whatever their lengths. SQL
					// Server's result length is the sum of both, so varchar(10) + varchar(20)
					// gives varchar(30) there.
					if (t1.IsText && t2.IsText) return new SqlType(t1.Name, 4000, 0, 0);
					if (t1.Wire == WireType.Int && t2.Wire == WireType.Int) return t1.FixedLength >= t2.FixedLength ? t1 : t2;
					// Money with any other known type is typed money here. In SQL Server, float,
					// real and decimal rank above money, so money * decimal gives a decimal result
					// and money + float gives float.
					if (t1.Name == "money" || t2.Name == "money") return SqlType.Parse("money");
					if (t1.Wire == WireType.Decimal || t2.Wire == WireType.Decimal)
					{
						int scale = Math.Max(t1.Scale, t2.Scale);
						if (b.BinaryExpressionType == BinaryExpressionType.Divide) scale = Math.Max(6, scale);
						if (b.BinaryExpressionType == BinaryExpressionType.Multiply) scale = Math.Min(t1.Scale + t2.Scale, 18);
						// The precision is always 38 here, and a quotient's scale is the larger of
						// 6 and the larger operand scale. SQL Server derives both from the
						// operands' precisions and scales: for division the scale is max(6, s1 +
						// p2 + 1) before it is cut down to fit 38 digits.
						return new SqlType("decimal", 0, 38, scale);
					}
					return null;
				}
			default: return null;
		}
	}

	// ---------------- column types of queries ----------------

	/// <summary>The names and SQL types of the columns a query returns, found through tables, views, CTEs, derived
	/// tables and functions without running it (a type is null where it cannot be told).</summary>
	public List<(string Name, SqlType Type)> Columns(QueryExpression q)
	{
		switch (q)
		{
			case QuerySpecification spec:
				{
					var saved = scope;
					scope = new Dictionary<string, List<(string, SqlType)>>(StringComparer.OrdinalIgnoreCase);
					try
					{
						if (spec.FromClause != null) foreach (var r in spec.FromClause.TableReferences) AddScope(r);
						var list = new List<(string, SqlType)>();
						foreach (var e in spec.SelectElements)
						{
							switch (e)
							{
								case SelectStarExpression star:
									if (star.Qualifier != null)
									{
										if (scope.TryGetValue(star.Qualifier.Identifiers.Last().Value, out var cols)) list.AddRange(cols);
										else throw new SqlError(107, 15, 1, "The column prefix '{0}' does not match with a table name or alias name used in the query.".Arguments(star.Qualifier.Identifiers.Last().Value));
									}
									else foreach (var cols in scope.Values) list.AddRange(cols);
									break;
								case SelectScalarExpression se:
									list.Add((se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? cr.MultiPartIdentifier.Identifiers.Last().Value : ""), StaticType(se.Expression)));
									break;
								case SelectSetVariable sv:
									list.Add((sv.Variable.Name, StaticType(sv.Expression)));
									break;
							}
						}
						return list;
					}
					finally { scope = saved; }
				}
			case BinaryQueryExpression b:
				{
					var first = Columns(b.FirstQueryExpression);
					List<(string Name, SqlType Type)> second;
					try { second = Columns(b.SecondQueryExpression); } catch (SqlError) { second = null; }
					if (second != null && second.Count == first.Count)
						for (int i = 0; i < first.Count; i++) first[i] = (first[i].Name, Dominant(new[] { first[i].Type, second[i].Type }));
					return first;
				}
			case QueryParenthesisExpression p: return Columns(p.QueryExpression);
			default: return new List<(string, SqlType)>();
		}
	}

	static List<(string Name, SqlType Type)> Rename(List<(string Name, SqlType Type)> cols, IList<Identifier> names)
	{
		if (names == null || names.Count == 0) return cols;
		return names.Select((n, i) => (n.Value, i < cols.Count ? cols[i].Type : null)).ToList();
	}

	void AddScope(TableReference r)
	{
		switch (r)
		{
			case NamedTableReference n:
				{
					string baseName = n.SchemaObject.BaseIdentifier.Value;
					string alias = n.Alias?.Value ?? baseName;
					scope[alias] = SourceColumns(n.SchemaObject);
					break;
				}
			case QueryDerivedTable d:
				scope[d.Alias.Value] = Rename(Columns(d.QueryExpression), d.Columns);
				break;
			case InlineDerivedTable v:
				scope[v.Alias.Value] = v.Columns.Select(c => (c.Value, (SqlType)null)).ToList();
				break;
			case JoinTableReference j:
				AddScope(j.FirstTableReference);
				AddScope(j.SecondTableReference);
				break;
			case JoinParenthesisTableReference p: AddScope(p.Join); break;
			case SchemaObjectFunctionTableReference f:
				{
					var obj = session.FindObject(f.SchemaObject, Database);
					var cols = new List<(string, SqlType)>();
					if (obj != null && session.ParseObject(obj) is FunctionStatementBody fb && fb.ReturnType is SelectFunctionReturnType sr)
					{
						var inner = new Translator(session, Frame.ForObject(frame), obj.Database);
						foreach (var p in fb.Parameters) inner.substitutions[p.VariableName.Value] = "null";
						inner.With(new StringBuilder(), sr.SelectStatement.WithCtesAndXmlNamespaces);
						cols = inner.Columns(sr.SelectStatement.QueryExpression);
					}
					scope[f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value] = cols;
					break;
				}
			case PivotedTableReference p:
				{
					var source = p.TableReference is QueryDerivedTable d ? Rename(Columns(d.QueryExpression), d.Columns) : new List<(string Name, SqlType Type)>();
					string pivotColumn = p.PivotColumn.MultiPartIdentifier.Identifiers.Last().Value;
					var values = p.ValueColumns.Select(v => v.MultiPartIdentifier.Identifiers.Last().Value).ToList();
					var valueType = source.FirstOrDefault(c => values.Count > 0 && c.Name.Equals(values[0], StringComparison.OrdinalIgnoreCase)).Type;
					string aggregate = p.AggregateFunctionIdentifier.Identifiers.Last().Value.ToLowerInvariant();
					if (aggregate is "count") valueType = SqlType.Parse("int");
					List<(string, SqlType)> cols = source.Where(c => !c.Name.Equals(pivotColumn, StringComparison.OrdinalIgnoreCase) && !values.Contains(c.Name, StringComparer.OrdinalIgnoreCase)).Select(c => (c.Name, c.Type)).ToList();
					cols.AddRange(p.InColumns.Select(i => (i.Value, valueType)));
					scope[p.Alias.Value] = cols;
					break;
				}
		}
	}

	List<(string, SqlType)> SourceColumns(SchemaObjectName name)
	{
		string baseName = name.BaseIdentifier.Value;
		if (name.DatabaseIdentifier == null && name.SchemaIdentifier == null && cteDefinitions.TryGetValue(baseName, out var cte) && cteScopes.Any(x => x.Contains(baseName)))
		{
			if (!inferring.Add(baseName)) return new List<(string, SqlType)>();
			try { return Rename(Columns(cte.QueryExpression), cte.Columns); }
			finally { inferring.Remove(baseName); }
		}
		if (name.DatabaseIdentifier == null && name.SchemaIdentifier == null && frame.TriggerTables != null && frame.TriggerTables.TryGetValue(baseName, out var tt))
			return session.TableColumns("temp", tt).Select(c => (c.Name, c.Type)).ToList();
		if (baseName.StartsWith("#"))
			return session.TableColumns("temp", baseName).Select(c => (c.Name, c.Type)).ToList();
		string schema = name.SchemaIdentifier?.Value;
		if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
			return new List<(string, SqlType)>();
		string db = session.ResolveDatabase(name, Database);
		var obj = session.FindObject(db, baseName);
		if (obj != null && obj.Type == "V")
		{
			var view = (ViewStatementBody)session.ParseObject(obj);
			var inner = new Translator(session, Frame.ForObject(frame), db);
			inner.With(new StringBuilder(), view.SelectStatement.WithCtesAndXmlNamespaces);
			return Rename(inner.Columns(view.SelectStatement.QueryExpression), view.Columns);
		}
		string table = session.FindTable(db, baseName);
		if (table == null) return new List<(string, SqlType)>();
		return session.TableColumns(session.Alias(db), table).Select(c => (c.Name, c.Type)).ToList();
	}

	SqlType ScopeType(ColumnReferenceExpression c)
	{
		if (scope == null || c.MultiPartIdentifier == null) return null;
		var ids = c.MultiPartIdentifier.Identifiers;
		string column = ids[^1].Value;
		if (ids.Count >= 2)
		{
			if (scope.TryGetValue(ids[^2].Value, out var cols))
				return cols.FirstOrDefault(x => x.Name.Equals(column, StringComparison.OrdinalIgnoreCase)).Type;
			return null;
		}
		foreach (var cols in scope.Values)
		{
			var hit = cols.FirstOrDefault(x => x.Name != null && x.Name.Equals(column, StringComparison.OrdinalIgnoreCase));
			if (hit.Name != null) return hit.Type;
		}
		return null;
	}

	// ---------------- FROM ----------------

	string From(IList<TableReference> refs) => string.Join(", ", refs.Select(Table));

	public string Table(TableReference t)
	{
		switch (t)
		{
			case NamedTableReference n:
				{
					string alias = n.Alias?.Value ?? (bodyTables.Contains(n.SchemaObject.BaseIdentifier.Value) ? n.SchemaObject.BaseIdentifier.Value + "__f" : null);
					string source = NamedSource(n.SchemaObject, ref alias);
					return alias != null ? source + " as " + Quote(alias) : source;
				}
			case QueryDerivedTable d:
				{
					if (d.Columns.Count > 0)
						return "(with \"__d\"(" + string.Join(", ", d.Columns.Select(c => Quote(c.Value))) + ") as (" + Query(d.QueryExpression) + ") select * from \"__d\") as " + Quote(d.Alias.Value);
					string inner = Query(d.QueryExpression);
					return "(" + inner + ") as " + Quote(d.Alias.Value);
				}
			case InlineDerivedTable v:
				{
					string rows = string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select(Expr)) + ")"));
					return "(with \"__v\"(" + string.Join(", ", v.Columns.Select(c => Quote(c.Value))) + ") as (values " + rows + ") select * from \"__v\") as " + Quote(v.Alias.Value);
				}
			case QualifiedJoin j:
				{
					string kind = j.QualifiedJoinType switch
					{
						QualifiedJoinType.Inner => " join ",
						QualifiedJoinType.LeftOuter => " left join ",
						QualifiedJoinType.RightOuter => " right join ",
						_ => " full join ",
					};
					return Table(j.FirstTableReference) + kind + Table(j.SecondTableReference) + " on " + Bool(j.SearchCondition);
				}
			case UnqualifiedJoin u:
				{
					if (u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin) return Table(u.FirstTableReference) + " cross join " + Table(u.SecondTableReference);
					return Apply(u);
				}
			case JoinParenthesisTableReference p: return "(" + Table(p.Join) + ")";
			case SchemaObjectFunctionTableReference f:
				{
					var obj = session.FindObject(f.SchemaObject, Database) ?? throw new SqlError(208, 16, 1, "Invalid object name '{0}'.".Arguments(f.SchemaObject.BaseIdentifier.Value));
					Reads.Add((obj.Database, obj.Name, "SELECT"));
					return "(" + InlineFunction(obj, f.Parameters.Select(Expr).ToList()) + ") as " + Quote(f.Alias?.Value ?? obj.Name);
				}
			case PivotedTableReference p: return Pivot(p);
			// Table variables such as FROM @t end in an error here. SQL Server reads them like
			// tables.
			case VariableTableReference: throw SqlError.Unsupported("table variable");
			default: throw SqlError.Unsupported(t.GetType().Name);
		}
	}

	/// <summary>The SQLite source of a named table, view or system view.</summary>
	string NamedSource(SchemaObjectName name, ref string alias)
	{
		string baseName = name.BaseIdentifier.Value;
		if (name.DatabaseIdentifier == null && name.SchemaIdentifier == null && recursiveNames.TryGetValue(baseName, out var recursive))
		{
			alias ??= baseName;
			return Quote(recursive);
		}
		if (name.DatabaseIdentifier == null && name.SchemaIdentifier == null && cteScopes.Any(s => s.Contains(baseName)))
			return Quote(baseName);
		if (name.DatabaseIdentifier == null && name.SchemaIdentifier == null && frame.TriggerTables != null && frame.TriggerTables.TryGetValue(baseName, out var triggerTable))
		{
			alias ??= baseName;
			return "temp." + Quote(triggerTable);
		}
		if (baseName.StartsWith("#"))
		{
			alias ??= baseName;
			return "temp." + Quote(session.TempName(baseName));
		}
		string db = session.ResolveDatabase(name, Database);
		string schema = name.SchemaIdentifier?.Value;
		if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
		{
			alias ??= baseName;
			return "(" + Catalog.SystemView(session, db, schema, baseName) + ")";
		}
		var obj = session.FindObject(db, baseName);
		if (obj != null && obj.Type == "V")
		{
			Reads.Add((db, obj.Name, "SELECT"));
			alias ??= baseName;
			var view = (ViewStatementBody)session.ParseObject(obj);
			var inner = new Translator(session, Frame.ForObject(frame), db);
			var sb = new StringBuilder();
			inner.With(sb, view.SelectStatement.WithCtesAndXmlNamespaces);
			sb.Append(inner.Query(view.SelectStatement.QueryExpression));
			foreach (var p in inner.Parameters) Parameters.Add(p);
			Reads.AddRange(inner.Reads.Where(r => false));
			if (view.Columns.Count > 0)
				return "(with \"__w\"(" + string.Join(", ", view.Columns.Select(c => Quote(c.Value))) + ") as (" + sb + ") select * from \"__w\")";
			return "(" + sb + ")";
		}
		if (obj != null && (obj.Type == "IF" || obj.Type == "TF"))
			throw new SqlError(216, 16, 1, "Parameters were not supplied for the function '{0}'.".Arguments(baseName));
		string table = session.FindTable(db, baseName);
		if (table == null)
		{
			if (obj != null) throw new SqlError(208, 16, 1, "Invalid object name '{0}'.".Arguments(baseName));
			throw new SqlError(208, 16, 1, "Invalid object name '{0}'.".Arguments(NameText(name)));
		}
		Reads.Add((db, table, "SELECT"));
		alias ??= baseName;
		return session.Alias(db) + "." + Quote(table);
	}

	public static string NameText(SchemaObjectName name) => string.Join(".", name.Identifiers.Select(i => i.Value));

	/// <summary>An inline table-valued function as a subquery, its parameters replaced by the argument expressions.</summary>
	string InlineFunction(DbObject obj, List<string> args)
	{
		var f = (FunctionStatementBody)session.ParseObject(obj);
		if (f.ReturnType is not SelectFunctionReturnType sr) throw SqlError.Unsupported("multi-statement table-valued function " + obj.Name);
		var inner = new Translator(session, Frame.ForObject(frame), obj.Database);
		var named = new NamedReferences();
		sr.SelectStatement.Accept(named);
		foreach (var n in named.Found.Where(n => n.Alias == null)) inner.bodyTables.Add(n.SchemaObject.BaseIdentifier.Value);
		foreach (var c in sr.SelectStatement.WithCtesAndXmlNamespaces?.CommonTableExpressions ?? new List<CommonTableExpression>()) inner.bodyTables.Remove(c.ExpressionName.Value);
		for (int i = 0; i < f.Parameters.Count; i++)
		{
			string value = i < args.Count && args[i] != "default" ? args[i] : f.Parameters[i].Value != null ? Expr(f.Parameters[i].Value) : "null";
			inner.substitutions[f.Parameters[i].VariableName.Value] = "(" + value + ")";
		}
		var sb = new StringBuilder();
		inner.With(sb, sr.SelectStatement.WithCtesAndXmlNamespaces);
		sb.Append(inner.Query(sr.SelectStatement.QueryExpression));
		foreach (var p in inner.Parameters) Parameters.Add(p);
		return sb.ToString();
	}

	readonly Dictionary<string, string> substitutions = new(StringComparer.OrdinalIgnoreCase);

	/// <summary>The tables (not CTEs) an inline function's body names without an alias: they get the alias name + "__f", so that an
	/// argument naming the caller's table of the same name (SubBlnProfit(BlnProfit.Id)) is not taken for them.</summary>
	readonly HashSet<string> bodyTables = new(StringComparer.OrdinalIgnoreCase);

	/// <summary>CROSS/OUTER APPLY: the right side is evaluated for each distinct argument of the left side into a temp
	/// table, which is then joined on those arguments.</summary>
	string Apply(UnqualifiedJoin u)
	{
		// Only a table-valued function may stand on the right of APPLY here. SQL Server also takes
		// derived tables and other table expressions there.
		if (u.SecondTableReference is not SchemaObjectFunctionTableReference f) throw SqlError.Unsupported("APPLY of " + u.SecondTableReference.GetType().Name);
		var obj = session.FindObject(f.SchemaObject, Database) ?? throw new SqlError(208, 16, 1, "Invalid object name '{0}'.".Arguments(f.SchemaObject.BaseIdentifier.Value));
		string left = Table(u.FirstTableReference);
		var args = f.Parameters.Select(Expr).ToList();
		// Arguments that name no table of the left side (an outer query's column, a variable, a constant): the
		// function is an ordinary (correlated) subquery joined to the left side.
		var leftNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		var tableFinder = new NamedReferences();
		u.FirstTableReference.Accept(tableFinder);
		foreach (var n in tableFinder.Found) leftNames.Add(n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value);
		var derivedFinder = new DerivedTables();
		u.FirstTableReference.Accept(derivedFinder);
		foreach (var n in derivedFinder.Aliases) leftNames.Add(n);
		var columnFinder = new ColumnReferences();
		foreach (var p in f.Parameters) p.Accept(columnFinder);
		if (!columnFinder.Found.Any(c => c.MultiPartIdentifier == null || c.MultiPartIdentifier.Identifiers.Count < 2 || leftNames.Contains(c.MultiPartIdentifier.Identifiers[^2].Value)))
		{
			string inlined = "(" + InlineFunction(obj, args) + ") as " + Quote(f.Alias?.Value ?? obj.Name);
			return left + (u.UnqualifiedJoinType == UnqualifiedJoinType.OuterApply ? " left join " + inlined + " on 1" : " cross join " + inlined);
		}
		string table = "__apply" + session.NextId() + "_" + applyCount++;
		var fn = (FunctionStatementBody)session.ParseObject(obj);
		// Distinct argument values of the left side.
		var argRows = session.QueryRows("select distinct " + string.Join(", ", args) + " from " + left, this);
		string bodyColumns = null;
		foreach (var row in argRows)
		{
			var inner = new List<string>();
			for (int i = 0; i < row.Length; i++) inner.Add(SqlLiteral(row[i]));
			string body = InlineFunction(obj, inner);
			string sel = "select " + string.Join(", ", inner.Select((v, i) => v + " as " + Quote("__a" + i))) + ", * from (" + body + ")";
			if (bodyColumns == null)
			{
				session.Run("create temp table " + Quote(table) + " as " + sel + " limit 0", this);
				Cleanup.Add("drop table if exists temp." + Quote(table));
				bodyColumns = "";
			}
			session.Run("insert into temp." + Quote(table) + " " + sel, this);
		}
		if (bodyColumns == null)
		{
			var empty = new List<string>();
			for (int i = 0; i < args.Count; i++) empty.Add("null");
			string body = InlineFunction(obj, empty);
			session.Run("create temp table " + Quote(table) + " as select " + string.Join(", ", empty.Select((v, i) => v + " as " + Quote("__a" + i))) + ", * from (" + body + ") limit 0", this);
			Cleanup.Add("drop table if exists temp." + Quote(table));
		}
		string alias = Quote(f.Alias?.Value ?? obj.Name);
		string on = args.Count == 0 ? "1" : string.Join(" and ", args.Select((a, i) => alias + "." + Quote("__a" + i) + " is " + a));
		return left + (u.UnqualifiedJoinType == UnqualifiedJoinType.OuterApply ? " left join " : " join ") + "temp." + Quote(table) + " as " + alias + " on " + on;
	}

	public static string SqlLiteral(object v) => v switch
	{
		null => "null",
		long l => l.ToString(CultureInfo.InvariantCulture),
		double d => d.ToString("R", CultureInfo.InvariantCulture),
		byte[] b => "x'" + System.Convert.ToHexString(b) + "'",
		_ => Literal(Values.ToText(v)),
	};

	string Pivot(PivotedTableReference p)
	{
		// PIVOT works here only over a derived table. SQL Server also pivots a named table or view
		// directly.
		if (p.TableReference is not QueryDerivedTable src) throw SqlError.Unsupported("PIVOT over " + p.TableReference.GetType().Name);
		var spec = FirstSpec(src.QueryExpression);
		var sourceColumns = new List<string>();
		foreach (var e in spec.SelectElements)
		{
			if (e is SelectScalarExpression se) sourceColumns.Add(se.ColumnName?.Value ?? (se.Expression as ColumnReferenceExpression)?.MultiPartIdentifier.Identifiers.Last().Value);
			else throw SqlError.Unsupported("PIVOT over select *");
		}
		string pivotColumn = p.PivotColumn.MultiPartIdentifier.Identifiers.Last().Value;
		var valueColumns = p.ValueColumns.Select(v => v.MultiPartIdentifier.Identifiers.Last().Value).ToList();
		var groupColumns = sourceColumns.Where(c => !c.Equals(pivotColumn, StringComparison.OrdinalIgnoreCase) && !valueColumns.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
		string aggregate = p.AggregateFunctionIdentifier.Identifiers.Last().Value;
		var sb = new StringBuilder("(select ");
		sb.Append(string.Join(", ", groupColumns.Select(Quote)));
		foreach (var v in p.InColumns)
		{
			if (sb[^1] != ' ') sb.Append(", ");
			string literal = v.Value;
			string cmp = long.TryParse(literal, out _) ? literal : Literal(literal);
			sb.Append(aggregate).Append("(case when ").Append(Quote(pivotColumn)).Append(" = ").Append(cmp).Append(" then ").Append(Quote(valueColumns[0])).Append(" end) as ").Append(Quote(v.Value));
		}
		sb.Append(" from (").Append(Query(src.QueryExpression)).Append(')');
		if (groupColumns.Count > 0) sb.Append(" group by ").Append(string.Join(", ", groupColumns.Select(Quote)));
		sb.Append(") as ").Append(Quote(p.Alias.Value));
		return sb.ToString();
	}

	// ---------------- expressions ----------------

	public string Bool(BooleanExpression b)
	{
		switch (b)
		{
			case BooleanComparisonExpression c:
				{
					string op = c.ComparisonType switch
					{
						BooleanComparisonType.Equals => " = ",
						BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => " <> ",
						BooleanComparisonType.GreaterThan => " > ",
						BooleanComparisonType.LessThan => " < ",
						BooleanComparisonType.GreaterThanOrEqualTo => " >= ",
						BooleanComparisonType.LessThanOrEqualTo => " <= ",
						BooleanComparisonType.NotLessThan => " >= ",
						BooleanComparisonType.NotGreaterThan => " <= ",
						_ => throw SqlError.Unsupported("comparison " + c.ComparisonType),
					};
					// Every comparison uses SQLite's nocase collation, which folds only ASCII
					// letters and keeps trailing spaces significant. SQL Server compares by the
					// operands' collation and ignores trailing spaces, so 'ab' = 'ab ' is true
					// there but false here.
					return Compared(c.FirstExpression, c.SecondExpression) + op + Compared(c.SecondExpression, c.FirstExpression) + " collate nocase";
				}
			case BooleanBinaryExpression bb:
				return "(" + Bool(bb.FirstExpression) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " and " : " or ") + Bool(bb.SecondExpression) + ")";
			case BooleanNotExpression n: return "not (" + Bool(n.Expression) + ")";
			case BooleanParenthesisExpression p: return "(" + Bool(p.Expression) + ")";
			case BooleanIsNullExpression n: return "(" + Expr(n.Expression) + (n.IsNot ? " is not null)" : " is null)");
			case InPredicate i:
				{
					string list = i.Subquery != null ? Query(i.Subquery.QueryExpression) : string.Join(", ", i.Values.Select(v => Compared(v, i.Expression) + " collate nocase"));
					return "(" + Expr(i.Expression) + (i.NotDefined ? " not in (" : " in (") + list + "))";
				}
			case LikePredicate l:
				{
					string s = "_like(" + Expr(l.SecondExpression) + ", " + Expr(l.FirstExpression) + (l.EscapeExpression != null ? ", " + Expr(l.EscapeExpression) : "") + ")";
					return l.NotDefined ? "(not " + s + ")" : s;
				}
			case ExistsPredicate e: return "exists (" + Query(e.Subquery.QueryExpression) + ")";
			case BooleanTernaryExpression t:
				{
					string s = "(" + Expr(t.FirstExpression) + " between " + Compared(t.SecondExpression, t.FirstExpression) + " and " + Compared(t.ThirdExpression, t.FirstExpression) + ")";
					return t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? "(not " + s + ")" : s;
				}
			case SubqueryComparisonPredicate sq:
				{
					string op = sq.ComparisonType switch
					{
						BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
						BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=", _ => "<>",
					};
					string q = Query(sq.Subquery.QueryExpression);
					if (sq.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.Any)
						return op == "=" ? "(" + Expr(sq.Expression) + " in (" + q + "))" : "exists (select 1 from (" + q + ") as \"__s\"(\"__v\") where " + Expr(sq.Expression) + " " + op + " \"__s\".\"__v\")";
					return "not exists (select 1 from (" + q + ") where not (" + Expr(sq.Expression) + " " + op + " column1))";
				}
			case UpdateCall u:
				return frame.UpdatedColumns != null && frame.UpdatedColumns.Contains(u.Identifier.Value) ? "1" : "0";
			default: throw SqlError.Unsupported(b.GetType().Name);
		}
	}

	/// <summary>A compared operand: a string literal that reads as a date is compared as the stored date text.</summary>
	string Compared(ScalarExpression e, ScalarExpression other)
	{
		// A string compared with a datetime is read as a date, as SQL Server converts it; where the other side's type
		// is not known, only the M/d/yyyy form that the code writes for dates is read so.
		if (e is StringLiteral s && s.Value.Length >= 8 && Values.TryDateTime(s.Value, out var d))
		{
			var t = StaticType(other);
			if ((t != null && t.Wire == WireType.DateTime) || (t == null && s.Value.Contains('/')))
				return Literal(Values.DateTimeText(d));
		}
		return Expr(e);
	}

	public bool IsTextExpr(ScalarExpression e) => StaticType(e) is SqlType t && t.IsText;

	public string Expr(ScalarExpression e)
	{
		switch (e)
		{
			case null: return "null";
			case ColumnReferenceExpression c:
				{
					if (c.ColumnType == ColumnType.Wildcard) return "*";
					if (c.ColumnType != ColumnType.Regular) throw SqlError.Unsupported("column " + c.ColumnType);
					var ids = c.MultiPartIdentifier.Identifiers;
					if (ids.Count == 1) return Quote(ids[0].Value);
					string q = ids[^2].Value;
					if (bodyTables.Contains(q)) q += "__f";
					return Quote(q) + "." + Quote(ids[^1].Value);
				}
			case IntegerLiteral i: return i.Value;
			case NumericLiteral n: return n.Value.StartsWith(".") ? "0" + n.Value : n.Value.EndsWith(".") ? n.Value + "0" : n.Value;
			case RealLiteral r: return r.Value;
			case MoneyLiteral m: return m.Value.TrimStart('$');
			case StringLiteral s: return Literal(s.Value);
			case NullLiteral: return "null";
			case BinaryLiteral b: return b.Value.Length > 2 ? "x'" + b.Value.Substring(2) + "'" : "x''";
			case DefaultLiteral: return "default";
			case VariableReference v:
				if (substitutions.TryGetValue(v.Name, out var sub)) return sub;
				if (frame.FindVariable(v.Name) == null) throw new SqlError(137, 15, 2, "Must declare the scalar variable \"{0}\".".Arguments(v.Name));
				// Variable names are case-insensitive; SQLite's parameter names are not.
				Parameters.Add(v.Name.ToLowerInvariant());
				return v.Name.ToLowerInvariant();
			case GlobalVariableExpression g: return SqlLiteral(session.GlobalVariable(g.Name, frame));
			case ParenthesisExpression p: return "(" + Expr(p.Expression) + ")";
			case UnaryExpression u:
				return u.UnaryExpressionType switch
				{
					UnaryExpressionType.Negative => "(-" + Expr(u.Expression) + ")",
					UnaryExpressionType.Positive => Expr(u.Expression),
					_ => "(~" + Expr(u.Expression) + ")",
				};
			case BinaryExpression b:
				{
					string a1 = Expr(b.FirstExpression), a2 = Expr(b.SecondExpression);
					switch (b.BinaryExpressionType)
					{
						case BinaryExpressionType.Add:
							{
								var t1 = StaticType(b.FirstExpression); var t2 = StaticType(b.SecondExpression);
								if ((t1 != null && t1.IsText) || (t2 != null && t2.IsText))
								{
									if ((t1 == null || t1.IsText) && (t2 == null || t2.IsText)) return "(" + a1 + " || " + a2 + ")";
								}
								if (t1 != null && t1.IsNumeric && t2 != null && t2.IsNumeric) return "(" + a1 + " + " + a2 + ")";
								return "_add(" + a1 + ", " + a2 + ")";
							}
						case BinaryExpressionType.Subtract: return "_sub(" + a1 + ", " + a2 + ")";
						// SQLite multiplies in 64-bit integers, so an int product beyond
						// 2147483647 comes back as a value here. SQL Server stops with an
						// arithmetic overflow error. The plain addition for numeric types above
						// behaves the same way.
						case BinaryExpressionType.Multiply: return "(" + a1 + " * " + a2 + ")";
						case BinaryExpressionType.Divide: return "_div(" + a1 + ", " + a2 + ")";
						// SQLite's % turns both operands into integers, so 5.5 % 2 gives 1 here.
						// SQL Server keeps the fraction and gives 1.5.
						case BinaryExpressionType.Modulo: return "(" + a1 + " % " + a2 + ")";
						case BinaryExpressionType.BitwiseAnd: return "(" + a1 + " & " + a2 + ")";
						case BinaryExpressionType.BitwiseOr: return "(" + a1 + " | " + a2 + ")";
						default: return "_xor(" + a1 + ", " + a2 + ")";
					}
				}
			case CastCall c: return Convert(c.Parameter, c.DataType, null);
			case ConvertCall c: return Convert(c.Parameter, c.DataType, c.Style);
			case TryCastCall c: return "_tryconvert(" + Expr(c.Parameter) + ", " + Literal(session.ResolveType(c.DataType, Database).ToString()) + ", -1)";
			case TryConvertCall c: return "_tryconvert(" + Expr(c.Parameter) + ", " + Literal(session.ResolveType(c.DataType, Database).ToString()) + ", " + (c.Style != null ? Expr(c.Style) : "-1") + ")";
			case SearchedCaseExpression s:
				return "(case" + string.Concat(s.WhenClauses.Select(w => " when " + Bool(w.WhenExpression) + " then " + Expr(w.ThenExpression))) + (s.ElseExpression != null ? " else " + Expr(s.ElseExpression) : "") + " end)";
			case SimpleCaseExpression s:
				return "(case " + Expr(s.InputExpression) + " collate nocase" + string.Concat(s.WhenClauses.Select(w => " when " + Compared(w.WhenExpression, s.InputExpression) + " then " + Expr(w.ThenExpression))) + (s.ElseExpression != null ? " else " + Expr(s.ElseExpression) : "") + " end)";
			case CoalesceExpression c: return "coalesce(" + string.Join(", ", c.Expressions.Select(Expr)) + (c.Expressions.Count == 1 ? ", null" : "") + ")";
			case NullIfExpression n: return "nullif(" + Expr(n.FirstExpression) + ", " + Expr(n.SecondExpression) + ")";
			case IIfCall i: return "(case when " + Bool(i.Predicate) + " then " + Expr(i.ThenExpression) + " else " + Expr(i.ElseExpression) + " end)";
			case ScalarSubquery q: return "(" + Query(q.QueryExpression) + ")";
			case LeftFunctionCall l: return "_left(" + Expr(l.Parameters[0]) + ", " + Expr(l.Parameters[1]) + ")";
			case RightFunctionCall r: return "_right(" + Expr(r.Parameters[0]) + ", " + Expr(r.Parameters[1]) + ")";
			case ParameterlessCall p:
				return p.ParameterlessCallType switch
				{
					ParameterlessCallType.CurrentTimestamp => "_getdate()",
					ParameterlessCallType.CurrentUser or ParameterlessCallType.User or ParameterlessCallType.SessionUser => Literal(session.UserName(Database)),
					_ => Literal(session.Login),
				};
			case FunctionCall f: return Function(f);
			default: throw SqlError.Unsupported(e.GetType().Name);
		}
	}

	string Convert(ScalarExpression value, DataTypeReference type, ScalarExpression style)
	{
		var t = session.ResolveType(type, Database);
		if (t.Name is "varchar" or "nvarchar" && type is SqlDataTypeReference sd && sd.Parameters.Count == 0) t = new SqlType(t.Name, 30, 0, 0);
		var source = t.IsText ? StaticType(value) : null;
		return "_convert(" + Expr(value) + ", " + Literal(t.ToString()) + ", " + (style != null ? Expr(style) : "-1") + (source != null ? ", " + Literal(source.ToString()) : "") + ")";
	}

	string Function(FunctionCall f)
	{
		string name = f.FunctionName.Value.ToLowerInvariant();
		var args = f.Parameters;
		string A(int i) => Expr(args[i]);
		string All() => string.Join(", ", args.Select(Expr));
		if (f.OverClause != null)
		{
			var over = new StringBuilder(" over (");
			if (f.OverClause.Partitions.Count > 0) over.Append("partition by ").Append(string.Join(", ", f.OverClause.Partitions.Select(Expr))).Append(' ');
			if (f.OverClause.OrderByClause != null) over.Append(OrderBy(f.OverClause.OrderByClause).TrimStart());
			over.Append(')');
			// A ROWS or RANGE frame in the OVER clause is not written out, so SQLite's default
			// frame applies. SQL Server uses the frame the query gives.
			return name + "(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "distinct " : "") + All() + ")" + over;
		}
		if (f.CallTarget != null && f.CallTarget is not MultiPartIdentifierCallTarget) throw SqlError.Unsupported("function call target " + f.CallTarget.GetType().Name);
		var target = (f.CallTarget as MultiPartIdentifierCallTarget)?.MultiPartIdentifier.Identifiers;
		if (target == null || target.Count == 0)
		{
			switch (name)
			{
				case "count":
					if (args.Count == 1 && args[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard }) return "count(*)";
					return "count(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "distinct " : "") + A(0) + ")";
				// count_big(distinct x) becomes count(x) here, so duplicates are counted. SQL
				// Server counts each distinct value once.
				case "count_big": return args[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard } ? "count(*)" : "count(" + A(0) + ")";
				case "sum": case "min": case "max":
					return name + "(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "distinct " : "") + A(0) + ")";
				case "avg":
					return (StaticType(args[0]) is { Wire: WireType.Int } ? "_trunc(avg(" : "(avg(") + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "distinct " : "") + A(0) + "))";
				// ifnull returns the replacement as it is. SQL Server converts the result to the
				// first argument's type, so ISNULL over a varchar(3) column with 'abcdef' gives
				// 'abc' there.
				case "isnull": return "ifnull(" + A(0) + ", " + A(1) + ")";
				case "len": return "length(rtrim(" + A(0) + "))";
				case "datalength": return "_datalength(" + A(0) + ")";
				case "substring": return "substr(" + A(0) + ", " + A(1) + ", " + A(2) + ")";
				case "upper": case "lower": case "ltrim": case "rtrim": case "abs": case "replace": case "coalesce": case "nullif":
					return name + "(" + All() + ")";
				case "trim": return "trim(" + A(0) + ")";
				case "round": return "_round(" + All() + ")";
				case "getdate": case "sysdatetime": case "current_timestamp": return "_getdate()";
				case "getutcdate": return "_getutcdate()";
				// One GUID is made while translating, so every row of the statement gets the same
				// value. SQL Server makes a new GUID for each row.
				case "newid": return Literal(Guid.NewGuid().ToString().ToUpperInvariant());
				case "db_name": return args.Count == 0 ? Literal(Database) : "_db_name(" + A(0) + ")";
				case "db_id": return args.Count == 0 ? SqlLiteral(session.DatabaseId(Database)) : "_db_id(" + A(0) + ")";
				// Any argument, such as a login's SID, is ignored and the current login comes
				// back. SQL Server returns the login that the argument names.
				case "suser_sname": case "suser_name": case "system_user": case "original_login": return Literal(session.Login);
				// A user id argument is ignored here, and the current user's name comes back. SQL
				// Server returns the user with that id.
				case "user_name": case "current_user": return Literal(session.UserName(Database));
				// This gives the name of the machine running this code. SQL Server returns the
				// workstation name that the client sent at login.
				case "host_name": return Literal(Environment.MachineName);
				// A fixed name comes back. SQL Server returns the application name that the client
				// sent at login.
				case "app_name": return Literal(".Net SqlClient Data Provider");
				case "serverproperty": return "_serverproperty(" + A(0) + ")";
				case "object_id": return "_object_id(" + Literal(Database) + ", " + All() + ")";
				case "object_name": return "_object_name(" + Literal(Database) + ", " + A(0) + ")";
				case "error_message": case "error_number": case "error_severity": case "error_state": case "error_line": case "error_procedure":
					return SqlLiteral(frame.ErrorValue(name));
				// The result is only ever 1 or 0. SQL Server also returns -1 when the transaction
				// can no longer be committed.
				case "xact_state": return SqlLiteral(session.InTransaction ? 1L : 0L);
				// Both give the session's last identity value, and ident_current's table argument
				// is not read. SQL Server's IDENT_CURRENT returns the named table's last identity
				// from any session.
				case "scope_identity": case "ident_current": return SqlLiteral(session.LastIdentity);
				case "is_member": case "is_srvrolemember": return "_is_member(" + Literal(Database) + ", " + All() + ")";
				case "has_dbaccess": return "_has_dbaccess(" + A(0) + ")";
				case "is_rolemember": return "_is_rolemember(" + Literal(Database) + ", " + All() + ")";
				case "charindex": case "patindex": case "replicate": case "space": case "str": case "isnumeric": case "datediff": case "dateadd": case "datepart":
				case "year": case "month": case "day": case "sign": case "floor": case "ceiling": case "quotename": case "stuff": case "char": case "nchar": case "ascii": case "unicode":
				case "reverse": case "power": case "sqrt": case "square": case "exp": case "log": case "log10": case "concat": case "datename": case "eomonth": case "format": case "isdate": case "pi": case "rand":
					{
						// The first argument of datediff/dateadd/datepart/datename is a date part keyword.
						if (name is "datediff" or "dateadd" or "datepart" or "datename")
							return "_" + name + "(" + Literal(args[0] switch { ColumnReferenceExpression c => c.MultiPartIdentifier.Identifiers[0].Value, Literal l => l.Value, _ => throw SqlError.Unsupported(name + " date part " + args[0].GetType().Name) }) + (args.Count > 1 ? ", " + string.Join(", ", args.Skip(1).Select(Expr)) : "") + ")";
						return "_" + name + "(" + All() + ")";
					}
			}
		}
		var obj = session.FindObject(target, f.FunctionName.Value, Database);
		if (obj == null || obj.Type != "FN")
			throw new SqlError(195, 15, 10, "'{0}' is not a recognized built-in function name.".Arguments(f.FunctionName.Value));
		Reads.Add((obj.Database, obj.Name, "EXECUTE"));
		var fn = (FunctionStatementBody)session.ParseObject(obj);
		// A function whose body is one RETURN of an expression is inlined; others are called back into the interpreter.
		var statements = fn.StatementList?.Statements;
		if (statements != null && statements.Count == 1 && statements[0] is ReturnStatement ret && ret.Expression != null)
		{
			var inner = new Translator(session, Frame.ForObject(frame), obj.Database);
			for (int i = 0; i < fn.Parameters.Count; i++)
				inner.substitutions[fn.Parameters[i].VariableName.Value] = "(" + (i < args.Count ? Expr(args[i]) : "null") + ")";
			var t = session.ResolveType(((ScalarFunctionReturnType)fn.ReturnType).DataType, obj.Database);
			string body = inner.Expr(ret.Expression);
			foreach (var p in inner.Parameters) Parameters.Add(p);
			return "_convert(" + body + ", " + Literal(t.ToString()) + ", -1)";
		}
		return "_udf(" + Literal(obj.Database + "." + obj.Name) + (args.Count > 0 ? ", " + All() : "") + ")";
	}
}
