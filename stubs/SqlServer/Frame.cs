// Stand-in for Microsoft SQL Server: the state of one batch, procedure, function or trigger being run.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Variable
{
	public SqlType Type;
	public object Value;
}

sealed class Cursor
{
	public SelectStatement Query;
	public List<object[]> Rows;
	public int Position = -1;
}

/// <summary>A stored object: view (V), procedure (P), scalar function (FN), inline or multi-statement table-valued
/// function (IF/TF) or trigger (TR).</summary>
sealed class DbObject
{
	public string Database, Name, Type, Definition, Parent, Events;
}

sealed class Frame
{
	public readonly Dictionary<string, Variable> Variables = new(StringComparer.OrdinalIgnoreCase);
	public readonly Dictionary<string, Cursor> Cursors = new(StringComparer.OrdinalIgnoreCase);
	public string Database;
	/// <summary>Inside a procedure, function, trigger or view: objects of the same owner are not checked for permissions.</summary>
	public bool InObject;
	public bool InProcedure;
	public Dictionary<string, string> TriggerTables;
	public HashSet<string> UpdatedColumns;
	public SqlError CatchError;
	public long TriggerRowCount;
	public int Depth;
	public int TryDepth;
	public string ProcedureName;
	/// <summary>#tables made in this procedure or dynamic batch: they go when it ends, as on SQL Server.</summary>
	public List<string> TempTables;

	public Variable FindVariable(string name) => Variables.TryGetValue(name, out var v) ? v : null;

	public static Frame ForObject(Frame outer) => new() { Database = outer.Database, InObject = true, CatchError = outer.CatchError, Depth = outer.Depth + 1 };

	public object ErrorValue(string name)
	{
		var e = CatchError;
		if (e == null) return null;
		return name switch
		{
			"error_message" => e.Message,
			"error_number" => (long)e.Number,
			"error_severity" => (long)e.Severity,
			"error_state" => (long)e.State,
			"error_line" => (long)e.Line,
			_ => e.Procedure,
		};
	}
}

/// <summary>Thrown to leave a loop or a procedure.</summary>
sealed class FlowSignal : Exception
{
	public readonly string Kind;
	public readonly object Value;
	public FlowSignal(string kind, object value = null) { Kind = kind; Value = value; }
}
