// Stand-in for Microsoft SQL Server: the procedural statements (variables, control flow, try/catch,
// raiserror, cursors, execute, transactions, set options), interpreted here.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed partial class Session
{
	void Statement(TSqlStatement s, Frame f)
	{
		switch (s)
		{
			case SelectStatement sel: Select(sel, f); break;
			case InsertStatement ins: Insert(ins, f); break;
			case UpdateStatement upd: Update(upd, f); break;
			case DeleteStatement del: Delete(del, f); break;
			case DeclareVariableStatement d:
				foreach (var v in d.Declarations)
				{
					var type = ResolveType(v.DataType, f.Database);
					var variable = new Variable { Type = type };
					f.Variables[v.VariableName.Value] = variable;
					if (v.Value != null) variable.Value = Values.Coerce(Evaluate(v.Value, f), type);
				}
				break;
			case SetVariableStatement sv: SetVariable(sv, f); break;
			case IfStatement i:
				if (Test(i.Predicate, f)) Statement(i.ThenStatement, f);
				else if (i.ElseStatement != null) Statement(i.ElseStatement, f);
				break;
			case WhileStatement w:
				while (Test(w.Predicate, f))
				{
					CheckCancelled();
					try { Statement(w.Statement, f); }
					catch (FlowSignal sig) when (sig.Kind == "break") { break; }
					catch (FlowSignal sig) when (sig.Kind == "continue") { }
				}
				break;
			case BreakStatement: throw new FlowSignal("break");
			case ContinueStatement: throw new FlowSignal("continue");
			case ReturnStatement r: throw new FlowSignal("return", r.Expression != null ? Evaluate(r.Expression, f) : null);
			case BeginEndBlockStatement b: RunStatements(b.StatementList.Statements, f); break;
			case TryCatchStatement tc: TryCatch(tc, f); break;
			case RaiseErrorStatement re: RaiseError(re, f); break;
			case ThrowStatement th: Throw(th, f); break;
			case PrintStatement p: SendInfo(Values.ToText(Evaluate(p.Expression, f)) ?? ""); break;
			case ExecuteStatement e: Execute(e, f); break;
			case UseStatement u:
				{
					string old = Database;
					UseDatabase(u.DatabaseName.Value, false);
					f.Database = Database;
					SendEnvDatabase(old, Database);
					break;
				}
			case BeginTransactionStatement: BeginTransaction(); break;
			case CommitTransactionStatement: CommitTransaction(); break;
			case RollbackTransactionStatement: RollbackTransaction(); break;
			// SAVE TRANSACTION does nothing, and ROLLBACK always rolls back the whole transaction
			// whatever name it gives; in SQL Server a savepoint lets ROLLBACK TRANSACTION with its
			// name undo only the work done after it.
			case SaveTransactionStatement: break;
			case PredicateSetStatement ps:
				// Only NOCOUNT is acted on; any other option named in such a statement has no
				// effect here, whereas SQL Server applies it to the session.
				if ((ps.Options & SetOptions.NoCount) != 0) NoCount = ps.IsOn;
				break;
			// SET IDENTITY_INSERT is accepted and does nothing here; in SQL Server it lets the
			// session insert explicit values into a table's identity column.
			case SetIdentityInsertStatement: break;
			// These SET statements are accepted and ignored, whereas SQL Server changes the
			// session's isolation level or the option they name.
			case SetTransactionIsolationLevelStatement: break;
			case SetCommandStatement: break;
			case SetOnOffStatement: break;
			case SetErrorLevelStatement: break;
			case DeclareCursorStatement dc:
				f.Cursors[dc.Name.Value] = new Cursor { Query = dc.CursorDefinition.Select };
				break;
			case OpenCursorStatement oc:
				{
					var c = FindCursor(oc.Cursor, f);
					var t = new Translator(this, f, f.Database);
					string sql = t.Select(c.Query, out _, out _);
					// OPEN reads every row of the query at once, so later changes to the
					// underlying rows are never seen by FETCH; a SQL Server cursor declared
					// without STATIC or INSENSITIVE can see such changes.
					c.Rows = Rows(sql, t, f, out _, out _);
					c.Position = -1;
					RowCount = c.Rows.Count;
					foreach (var x in t.Cleanup) Exec(x);
					break;
				}
			case FetchCursorStatement fc: Fetch(fc, f); break;
			case CloseCursorStatement cc: FindCursor(cc.Cursor, f).Rows = null; break;
			case DeallocateCursorStatement dc: f.Cursors.Remove(dc.Cursor.Name.Value); break;
			// WAITFOR returns at once here instead of waiting for the given delay or time, and
			// CHECKPOINT and DBCC below likewise do nothing and send no messages, unlike SQL
			// Server.
			case WaitForStatement: break;
			case CheckpointStatement: break;
			case DbccStatement: break;
			default: Ddl(s, f); break;
		}
	}

	Cursor FindCursor(CursorId id, Frame f) =>
		f.Cursors.TryGetValue(id.Name.Value, out var c) ? c : throw new SqlError(16916, 16, 1, "A cursor with the name '{0}' does not exist.".Arguments(id.Name.Value));

	void Fetch(FetchCursorStatement fc, Frame f)
	{
		var c = FindCursor(fc.Cursor, f);
		if (c.Rows == null) throw new SqlError(16917, 16, 1, "Cursor is not open.");
		var kind = fc.FetchType?.Orientation ?? FetchOrientation.Next;
		int pos = kind switch
		{
			FetchOrientation.First => 0,
			FetchOrientation.Last => c.Rows.Count - 1,
			FetchOrientation.Prior => c.Position - 1,
			FetchOrientation.Absolute => (int)Values.ToLong(Evaluate(fc.FetchType.RowOffset, f)) - 1,
			FetchOrientation.Relative => c.Position + (int)Values.ToLong(Evaluate(fc.FetchType.RowOffset, f)),
			_ => c.Position + 1,
		};
		if (pos < 0 || pos >= c.Rows.Count)
		{
			c.Position = pos < 0 ? -1 : c.Rows.Count;
			FetchStatus = -1;
			return;
		}
		c.Position = pos;
		FetchStatus = 0;
		var row = c.Rows[pos];
		for (int i = 0; i < fc.IntoVariables.Count && i < row.Length; i++)
		{
			var v = f.FindVariable(fc.IntoVariables[i].Name) ?? throw new SqlError(137, 15, 2, "Must declare the scalar variable \"{0}\".".Arguments(fc.IntoVariables[i].Name));
			v.Value = Values.Coerce(row[i], v.Type);
		}
	}

	public object Evaluate(ScalarExpression e, Frame f)
	{
		switch (e)
		{
			case IntegerLiteral i: return long.Parse(i.Value);
			case StringLiteral s: return s.Value;
			case NullLiteral: return null;
			case VariableReference v: return (f.FindVariable(v.Name) ?? throw new SqlError(137, 15, 2, "Must declare the scalar variable \"{0}\".".Arguments(v.Name))).Value;
		}
		var t = new Translator(this, f, f.Database);
		string sql = "select " + t.Expr(e);
		var rows = Rows(sql, t, f, out _, out _);
		foreach (var x in t.Cleanup) Exec(x);
		return rows.Count > 0 ? rows[0][0] : null;
	}

	bool Test(BooleanExpression b, Frame f)
	{
		var t = new Translator(this, f, f.Database);
		string sql = "select case when " + t.Bool(b) + " then 1 else 0 end";
		var rows = Rows(sql, t, f, out _, out _);
		foreach (var x in t.Cleanup) Exec(x);
		return rows.Count > 0 && Values.ToLong(rows[0][0]) == 1;
	}

	void SetVariable(SetVariableStatement sv, Frame f)
	{
		var v = f.FindVariable(sv.Variable.Name) ?? throw new SqlError(137, 15, 2, "Must declare the scalar variable \"{0}\".".Arguments(sv.Variable.Name));
		if (sv.Expression == null) throw SqlError.Unsupported("SET of a cursor variable");
		object value = Evaluate(sv.Expression, f);
		if (sv.AssignmentKind != AssignmentKind.Equals)
		{
			var t = new Translator(this, f, f.Database);
			var op = sv.AssignmentKind switch
			{
				AssignmentKind.AddEquals => BinaryExpressionType.Add,
				AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract,
				AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply,
				AssignmentKind.DivideEquals => BinaryExpressionType.Divide,
				_ => throw SqlError.Unsupported("SET " + sv.AssignmentKind),
			};
			var expr = new BinaryExpression { BinaryExpressionType = op, FirstExpression = sv.Variable, SecondExpression = sv.Expression };
			value = Evaluate(expr, f);
		}
		v.Value = Values.Coerce(value, v.Type);
	}

	void TryCatch(TryCatchStatement tc, Frame f)
	{
		f.TryDepth++;
		SqlError caught = null;
		try { RunStatements(tc.TryStatements.Statements, f); }
		catch (SqlError e) when (e.Severity > 10 && e.Severity < 20) { caught = e; }
		finally { f.TryDepth--; }
		if (caught == null) return;
		var previous = f.CatchError;
		f.CatchError = caught;
		try { RunStatements(tc.CatchStatements.Statements, f); }
		finally { f.CatchError = previous; }
	}

	void RaiseError(RaiseErrorStatement re, Frame f)
	{
		object first = Evaluate(re.FirstParameter, f);
		int severity = (int)Values.ToLong(Evaluate(re.SecondParameter, f));
		int state = (int)Values.ToLong(Evaluate(re.ThirdParameter, f));
		int number = 50000;
		string text;
		if (first is long id) { number = (int)id; text = "Error {0}, severity {1}, state {2} was raised, but no message with that error number was found in sys.messages.".Arguments(id, severity, state); }
		else text = Format(Values.ToText(first) ?? "", re.OptionalParameters.Select(p => Evaluate(p, f)).ToList());
		var e = new SqlError(number, severity, state, text) { Procedure = f.ProcedureName };
		e.Data["raiserror"] = true;
		if (severity <= 10) { SendInfo(text); return; }
		throw e;
	}

	/// <summary>The printf-like formatting of raiserror: %s, %d, %i, %u with optional flags and width.</summary>
	static string Format(string text, List<object> args)
	{
		int next = 0;
		// The precision and a * width are matched but ignored, and %x, %X and %o give the argument
		// as plain text; SQL Server's RAISERROR takes the width for * from the argument list, cuts
		// strings to the precision and writes those three as hexadecimal or octal.
		return Regex.Replace(text, @"%([-+ 0#]*)(\d+|\*)?(\.\d+)?(h|l|I64)?([sdiuoxX%])", m =>
		{
			if (m.Groups[5].Value == "%") return "%";
			object a = next < args.Count ? args[next++] : null;
			string s = a == null ? "(null)" : Values.ToText(a);
			if (m.Groups[2].Success && int.TryParse(m.Groups[2].Value, out int width))
				s = m.Groups[1].Value.Contains('-') ? s.PadRight(width) : s.PadLeft(width);
			return s;
		});
	}

	void Throw(ThrowStatement th, Frame f)
	{
		if (th.ErrorNumber == null)
		{
			var c = f.CatchError ?? throw new SqlError(10704, 15, 1, "To rethrow an error, a THROW statement must be used inside a CATCH block. Insert the THROW statement inside a CATCH block, or add error parameters to the THROW statement.");
			throw c;
		}
		throw new SqlError((int)Values.ToLong(Evaluate(th.ErrorNumber, f)), 16, (int)Values.ToLong(Evaluate(th.State, f)), Values.ToText(Evaluate(th.Message, f))) { Procedure = f.ProcedureName };
	}

	// ---------------- execute ----------------

	void Execute(ExecuteStatement e, Frame f)
	{
		var spec = e.ExecuteSpecification;
		switch (spec.ExecutableEntity)
		{
			case ExecutableStringList list:
				{
					var sb = new StringBuilder();
					foreach (var part in list.Strings) sb.Append(Values.ToText(Evaluate(part, f)));
					var inner = new Frame { Database = f.Database, Depth = f.Depth + 1, TryDepth = f.TryDepth, InProcedure = f.InProcedure, CatchError = f.CatchError, TempTables = new List<string>() };
					string before = Database;
					Database = f.Database;
					try { RunStatements(Parse(sb.ToString()).Batches.SelectMany(b => b.Statements).ToList(), inner); }
					finally { Database = before; DropTempTables(inner); }
					break;
				}
			case ExecutableProcedureReference proc:
				{
					if (proc.ProcedureReference.ProcedureVariable != null) throw SqlError.Unsupported("EXECUTE @procedure variable");
					var name = proc.ProcedureReference.ProcedureReference.Name;
					var args = new List<Argument>();
					foreach (var p in proc.Parameters)
					{
						object value = p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier.Identifiers.Count == 1
							? cr.MultiPartIdentifier.Identifiers[0].Value // a bare word: sp_password 'a', 'b', sa
							: p.ParameterValue is IdentifierLiteral il ? il.Value
							: p.ParameterValue is DefaultLiteral ? Argument.Default : Evaluate(p.ParameterValue, f);
						args.Add(new Argument { Name = p.Variable?.Name, Value = value, Output = p.IsOutput, Target = p.IsOutput ? p.ParameterValue as VariableReference : null });
					}
					object result = CallProcedure(name, args, f);
					foreach (var a in args)
						if (a.Target != null && f.FindVariable(a.Target.Name) is Variable v) v.Value = Values.Coerce(a.Value, v.Type);
					if (spec.Variable != null && f.FindVariable(spec.Variable.Name) is Variable rv) rv.Value = result;
					break;
				}
			default: throw SqlError.Unsupported("EXECUTE " + spec.ExecutableEntity.GetType().Name);
		}
	}

	void DropTempTables(Frame frame)
	{
		foreach (var name in frame.TempTables)
			try { Exec("drop table if exists temp." + Translator.Quote(name)); } catch (Microsoft.Data.Sqlite.SqliteException) { }
	}

	public sealed class Argument
	{
		public static readonly object Default = new();
		public string Name;
		public object Value;
		public SqlType Type;
		public bool Output;
		public VariableReference Target;
	}

	/// <summary>Calls a system or user procedure; returns its return value.</summary>
	public object CallProcedure(SchemaObjectName name, List<Argument> args, Frame f)
	{
		string baseName = name.BaseIdentifier.Value;
		string db = name.DatabaseIdentifier != null || name.ServerIdentifier != null ? ResolveDatabase(name, f.Database) : f.Database;
		if (baseName.StartsWith("sp_", StringComparison.OrdinalIgnoreCase) || baseName.StartsWith("xp_", StringComparison.OrdinalIgnoreCase))
		{
			var user = FindObject(db, baseName);
			if (user == null || user.Type != "P") return SystemProcedure(baseName.ToLowerInvariant(), db, args, f);
		}
		var obj = FindObject(db, baseName);
		if (obj == null || obj.Type != "P")
			throw new SqlError(2812, 16, 62, "Could not find stored procedure '{0}'.".Arguments(Translator.NameText(name)));
		if (!f.InObject) CheckPermission(obj.Database, obj.Name, "EXECUTE");
		return RunProcedure(obj, args, f);
	}

	public object RunProcedure(DbObject obj, List<Argument> args, Frame caller)
	{
		var body = (ProcedureStatementBody)ParseObject(obj);
		var frame = new Frame { Database = obj.Database, InObject = true, InProcedure = true, Depth = caller.Depth + 1, TryDepth = caller.TryDepth, ProcedureName = obj.Name, CatchError = caller.CatchError };
		if (frame.Depth > 32) throw new SqlError(217, 16, 1, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
		BindParameters(obj.Name, body.Parameters, args, frame, caller);
		string before = Database;
		bool noCount = NoCount;
		Database = obj.Database;
		frame.TempTables = new List<string>();
		object result = 0L;
		try { RunStatements(body.StatementList?.Statements ?? new List<TSqlStatement>(), frame); }
		catch (FlowSignal sig) when (sig.Kind == "return") { result = sig.Value ?? 0L; }
		finally { Database = before; NoCount = noCount; DropTempTables(frame); }
		for (int i = 0; i < body.Parameters.Count; i++)
		{
			var p = body.Parameters[i];
			if (p.Modifier != ParameterModifier.Output) continue;
			var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(p.VariableName.Value, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
			if (a != null && a.Output) a.Value = frame.Variables[p.VariableName.Value].Value;
		}
		return result;
	}

	void BindParameters(string objectName, IList<ProcedureParameter> parameters, List<Argument> args, Frame frame, Frame caller)
	{
		for (int i = 0; i < parameters.Count; i++)
		{
			var p = parameters[i];
			var type = ResolveType(p.DataType, frame.Database);
			var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(p.VariableName.Value, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
			object value;
			if (a == null || a.Value == Argument.Default)
			{
				if (p.Value == null)
					throw new SqlError(201, 16, 4, "Procedure or function '{0}' expects parameter '{1}', which was not supplied.".Arguments(objectName, p.VariableName.Value));
				value = Evaluate(p.Value, caller);
			}
			else value = a.Value;
			frame.Variables[p.VariableName.Value] = new Variable { Type = type, Value = Values.Coerce(value, type) };
		}
		foreach (var a in args)
			if (a.Name != null && !parameters.Any(p => p.VariableName.Value.Equals(a.Name, StringComparison.OrdinalIgnoreCase)))
				throw new SqlError(8145, 16, 2, "{0} is not a parameter for procedure {1}.".Arguments(a.Name, objectName));
		if (args.Count(a => a.Name == null) > parameters.Count)
			throw new SqlError(8144, 16, 2, "Procedure or function {0} has too many arguments specified.".Arguments(objectName));
	}

	/// <summary>A scalar user function called from inside a SQLite query.</summary>
	public object CallFunction(string qualified, object[] args)
	{
		int dot = qualified.IndexOf('.');
		var obj = FindObject(qualified.Substring(0, dot), qualified.Substring(dot + 1));
		var fn = (FunctionStatementBody)ParseObject(obj);
		var caller = currentFrame ?? new Frame { Database = Database };
		var frame = new Frame { Database = obj.Database, InObject = true, Depth = caller.Depth + 1, ProcedureName = obj.Name };
		BindParameters(obj.Name, fn.Parameters, args.Select(a => new Argument { Value = a }).ToList(), frame, caller);
		var previous = currentFrame;
		try { RunStatements(fn.StatementList.Statements, frame); }
		catch (FlowSignal sig) when (sig.Kind == "return")
		{
			return Values.Coerce(sig.Value, ResolveType(((ScalarFunctionReturnType)fn.ReturnType).DataType, obj.Database));
		}
		finally { currentFrame = previous; }
		return null;
	}

	// ---------------- RPC ----------------

	public void ExecuteRpc(string name, List<RpcParameter> parameters, TokenWriter t)
	{
		batchText = "RPC " + name;
		if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
		{
			string text = Values.ToText(parameters[0].Value);
			var frame = new Frame { Database = Database, InProcedure = true };
			for (int i = 2; i < parameters.Count; i++)
				frame.Variables[parameters[i].Name] = new Variable { Type = parameters[i].Type, Value = parameters[i].Value };
			if (parameters.Count > 1 && parameters[1].Value is string declarations && declarations.Trim().Length > 0)
				DeclareRpcTypes(declarations, frame);
			ExecuteBatch(text, frame, t, true, () =>
			{
				for (int i = 2; i < parameters.Count; i++)
					if (parameters[i].Output && frame.Variables.TryGetValue(parameters[i].Name, out var v))
						t.ReturnValue(i, parameters[i].Name, parameters[i].Type, Values.Coerce(v.Value, parameters[i].Type));
			});
			return;
		}
		lock (server.Lock)
		{
			output = t;
			cancelled = false;
			CheckCaches();
			var frame = new Frame { Database = Database };
			bool failed = false;
			try
			{
				var args = parameters.Select(p => new Argument { Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, Value = p.Value, Type = p.Type, Output = p.Output }).ToList();
				var parsed = Parse("exec " + name).Batches[0].Statements[0] as ExecuteStatement;
				var procName = ((ExecutableProcedureReference)parsed.ExecuteSpecification.ExecutableEntity).ProcedureReference.ProcedureReference.Name;
				object result = CallProcedure(procName, args, frame);
				t.ReturnStatus((int)Values.ToLong(result ?? 0L));
				for (int i = 0; i < args.Count; i++)
					if (args[i].Output && parameters[i].Type != null)
						t.ReturnValue(i, parameters[i].Name, parameters[i].Type, Values.Coerce(args[i].Value, parameters[i].Type));
			}
			catch (SqlError e) { WriteError(e); failed = true; }
			catch (FlowSignal) { }
			t.Done(failed || t.HasError ? 0x02 : 0, 0, 0, false, 0xFE);
		}
	}

	List<string> DeclareRpcTypes(string declarations, Frame frame)
	{
		var names = new List<string>();
		try
		{
			var script = Parse("declare " + Regex.Replace(declarations, @"\b(output|out)\b", "", RegexOptions.IgnoreCase));
			foreach (var d in script.Batches[0].Statements.OfType<DeclareVariableStatement>())
				foreach (var v in d.Declarations)
				{
					names.Add(v.VariableName.Value);
					if (frame.Variables.TryGetValue(v.VariableName.Value, out var existing))
					{
						existing.Type = ResolveType(v.DataType, frame.Database);
						existing.Value = Values.Coerce(existing.Value, existing.Type);
					}
					else frame.Variables[v.VariableName.Value] = new Variable { Type = ResolveType(v.DataType, frame.Database) };
				}
		}
		catch (SqlError) { }
		return names;
	}
}
