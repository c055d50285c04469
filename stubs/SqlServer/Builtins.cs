// Stand-in for Microsoft SQL Server: T-SQL built-in functions and operators with SQL Server's semantics,
// registered as SQLite functions, and the case-insensitive collation.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Registers T-SQL functions and operators as SQLite functions: F wraps each body so DBNull
/// arguments arrive as null, results pass through Out, and a SqlError is stored on the session
/// before being rethrown.
/// </summary>
static class Builtins
{
	static readonly ConcurrentDictionary<string, SqlType> types = new();
	static readonly ConcurrentDictionary<string, Regex> likes = new();

	static SqlType TypeOf(string text) => types.GetOrAdd(text, t => SqlType.Parse(t));

	static object N(object v) => v is DBNull ? null : v;

	static object Out(object v) => v switch
	{
		null => DBNull.Value,
		decimal d => Values.FromDecimal(d),
		bool b => b ? 1L : 0L,
		int i => (long)i,
		DateTime d => Values.DateTimeText(d),
		_ => v,
	};

	public static void Register(SqliteConnection c, Session s)
	{
		c.CreateCollation("NOCASE", (a, b) => Values.CompareText(a, b));
		void F(string name, Func<object[], object> body, bool deterministic = true)
		{
			c.CreateFunction<object>(name, (Func<object[], object>)(args =>
			{
				try { return Out(body(args.Select(N).ToArray())); }
				catch (SqlError e) { s.PendingError = e; throw; }
			}), deterministic);
		}
		F("_add", a => Add(a[0], a[1]));
		F("_sub", a => Sub(a[0], a[1]));
		F("_div", a => Div(a[0], a[1]));
		F("_xor", a => a[0] == null || a[1] == null ? null : Values.ToLong(a[0]) ^ Values.ToLong(a[1]));
		F("_convert", a => Values.Coerce(a[0], TypeOf((string)a[1]), a.Length > 2 && a[2] != null ? (int)Values.ToLong(a[2]) : -1, a.Length > 3 && a[3] != null ? TypeOf((string)a[3]) : null));
		F("_tryconvert", a => { try { return Values.Coerce(a[0], TypeOf((string)a[1]), a.Length > 2 && a[2] != null ? (int)Values.ToLong(a[2]) : -1); } catch (SqlError) { return null; } });
		F("_like", a => a[0] == null || a[1] == null ? null : Like(Values.ToText(a[0]), a.Length > 2 ? Values.ToText(a[2]) : null).IsMatch(Values.ToText(a[1])) ? 1L : 0L);
		F("_left", a => a[0] == null || a[1] == null ? null : Left(Values.ToText(a[0]), (int)Values.ToLong(a[1])));
		F("_right", a =>
		{
			if (a[0] == null || a[1] == null) return null;
			string t = Values.ToText(a[0]); int n = (int)Values.ToLong(a[1]);
			if (n < 0) throw new SqlError(536, 16, 1, "Invalid length parameter passed to the right function.");
			return n >= t.Length ? t : t.Substring(t.Length - n);
		});
		F("_round", a =>
		{
			if (a[0] == null) return null;
			int digits = a.Length > 1 && a[1] != null ? (int)Values.ToLong(a[1]) : 0;
			bool truncate = a.Length > 2 && a[2] != null && Values.ToLong(a[2]) != 0;
			decimal d = Values.ToDecimal(a[0]);
			decimal factor = 1;
			for (int i = 0; i < Math.Abs(digits); i++) factor *= 10;
			decimal scaled = digits >= 0 ? d * factor : d / factor;
			scaled = truncate ? decimal.Truncate(scaled) : decimal.Round(scaled, MidpointRounding.AwayFromZero);
			decimal r = digits >= 0 ? scaled / factor : scaled * factor;
			return a[0] is long ? (long)r : (double)r;
		});
		F("_maxrec", a =>
		{
			long limit = a.Length > 1 && a[1] != null ? Values.ToLong(a[1]) : 100;
			if (limit > 0 && Values.ToLong(a[0]) > limit) throw new SqlError(530, 16, 1, "The statement terminated. The maximum recursion {0} has been exhausted before statement completion.".Arguments(limit));
			return a[0];
		}, false);
		F("_trunc", a => a[0] == null ? null : (long)Math.Truncate(Values.ToDouble(a[0])));
		F("_getdate", a => Values.DateTimeText(Values.RoundDatetime(DateTime.Now)), false);
		F("_getutcdate", a => Values.DateTimeText(DateTime.UtcNow), false);
		F("_datediff", a => a[1] == null || a[2] == null ? null : DateDiff((string)a[0], Values.ToDateTime(a[1]), Values.ToDateTime(a[2])));
		F("_dateadd", a => a[1] == null || a[2] == null ? null : Values.DateTimeText(DateAdd((string)a[0], Values.ToLong(a[1]), Values.ToDateTime(a[2]))));
		F("_datepart", a => a[1] == null ? null : DatePart((string)a[0], Values.ToDateTime(a[1])));
		F("_datename", a => a[1] == null ? null : ((string)a[0]).ToLowerInvariant() is "month" or "mm" or "m" ? Values.ToDateTime(a[1]).ToString("MMMM", CultureInfo.InvariantCulture)
			: ((string)a[0]).ToLowerInvariant() is "weekday" or "dw" ? Values.ToDateTime(a[1]).DayOfWeek.ToString() : Values.ToText(DatePart((string)a[0], Values.ToDateTime(a[1]))));
		F("_year", a => a[0] == null ? null : (long)Values.ToDateTime(a[0]).Year);
		F("_month", a => a[0] == null ? null : (long)Values.ToDateTime(a[0]).Month);
		F("_day", a => a[0] == null ? null : (long)Values.ToDateTime(a[0]).Day);
		// The optional month offset of SQL Server's EOMONTH is ignored here, and the result is
		// datetime text rather than a date.
		F("_eomonth", a => { if (a[0] == null) return null; var d = Values.ToDateTime(a[0]); return Values.DateTimeText(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month))); });
		F("_isdate", a => a[0] is string t && Values.TryDateTime(t, out _) ? 1L : 0L);
		F("_charindex", a =>
		{
			if (a[0] == null || a[1] == null) return null;
			int start = a.Length > 2 && a[2] != null ? Math.Max(1, (int)Values.ToLong(a[2])) : 1;
			string text = Values.ToText(a[1]);
			if (start > text.Length) return 0L;
			return (long)(CultureInfo.InvariantCulture.CompareInfo.IndexOf(text, Values.ToText(a[0]), start - 1, CompareOptions.IgnoreCase) + 1);
		});
		F("_patindex", a =>
		{
			if (a[0] == null || a[1] == null) return null;
			string p = Values.ToText(a[0]);
			string text = Values.ToText(a[1]);
			bool lead = p.StartsWith("%");
			bool trail = p.EndsWith("%");
			string core = p.Substring(lead ? 1 : 0, p.Length - (lead ? 1 : 0) - (trail && p.Length > 1 ? 1 : 0));
			var re = new Regex((lead ? "" : "^") + LikeBody(core, null) + (trail ? "" : "$"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
			var m = re.Match(text);
			return m.Success ? (long)(m.Index + 1) : 0L;
		});
		F("_replicate", a => a[0] == null || a[1] == null ? null : Values.ToLong(a[1]) < 0 ? null : string.Concat(Enumerable.Repeat(Values.ToText(a[0]), (int)Values.ToLong(a[1]))));
		// A negative count gives an empty string here, whereas SQL Server's SPACE returns NULL.
		F("_space", a => a[0] == null ? null : new string(' ', (int)Math.Max(0, Values.ToLong(a[0]))));
		F("_str", a =>
		{
			if (a[0] == null) return null;
			int length = a.Length > 1 && a[1] != null ? (int)Values.ToLong(a[1]) : 10;
			int decimals = a.Length > 2 && a[2] != null ? (int)Values.ToLong(a[2]) : 0;
			string t = Math.Round(Values.ToDecimal(a[0]), Math.Min(decimals, 16), MidpointRounding.AwayFromZero).ToString("F" + Math.Min(decimals, 16), CultureInfo.InvariantCulture);
			return t.Length > length ? new string('*', length) : t.PadLeft(length);
		});
		F("_isnumeric", a => a[0] is long or double ? 1L : a[0] is string t && decimal.TryParse(t.Trim(), NumberStyles.Float | NumberStyles.AllowCurrencySymbol, CultureInfo.InvariantCulture, out _) ? 1L : 0L);
		F("_sign", a => a[0] == null ? null : a[0] is long l ? (long)Math.Sign(l) : (object)(double)Math.Sign(Values.ToDouble(a[0])));
		F("_floor", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Floor(Values.ToDouble(a[0])));
		F("_ceiling", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Ceiling(Values.ToDouble(a[0])));
		// A whole base with a negative whole exponent gives a float here, such as 0.5 for (2, -1),
		// whereas SQL Server keeps the base's int type and returns 0.
		F("_power", a => a[0] == null || a[1] == null ? null : a[0] is long && a[1] is long e && e >= 0 ? (object)(long)Math.Pow(Values.ToDouble(a[0]), e) : Math.Pow(Values.ToDouble(a[0]), Values.ToDouble(a[1])));
		// A negative argument gives NaN here, where SQL Server raises an invalid floating point
		// operation error.
		F("_sqrt", a => a[0] == null ? null : Math.Sqrt(Values.ToDouble(a[0])));
		F("_square", a => a[0] == null ? null : Values.ToDouble(a[0]) * Values.ToDouble(a[0]));
		F("_exp", a => a[0] == null ? null : Math.Exp(Values.ToDouble(a[0])));
		F("_log", a => a[0] == null ? null : a.Length > 1 && a[1] != null ? Math.Log(Values.ToDouble(a[0]), Values.ToDouble(a[1])) : Math.Log(Values.ToDouble(a[0])));
		F("_log10", a => a[0] == null ? null : Math.Log10(Values.ToDouble(a[0])));
		F("_pi", a => Math.PI);
		// Any seed is ignored and every call yields a new value, while SQL Server repeats the
		// sequence for a seed and evaluates an unseeded RAND() once per query reference, not per
		// row.
		F("_rand", a => Random.Shared.NextDouble(), false);
		// Any quote character other than ' or " yields brackets here, whereas SQL Server returns
		// NULL for unsupported ones and its own pair for others such as '('; input over 128
		// characters is not turned into NULL.
		F("_quotename", a =>
		{
			if (a[0] == null) return null;
			string q = a.Length > 1 && a[1] != null ? Values.ToText(a[1]) : "[";
			string t = Values.ToText(a[0]);
			return q switch { "'" => "'" + t.Replace("'", "''") + "'", "\"" => "\"" + t.Replace("\"", "\"\"") + "\"", _ => "[" + t.Replace("]", "]]") + "]" };
		});
		F("_stuff", a =>
		{
			if (a[0] == null || a[1] == null || a[2] == null) return null;
			string t = Values.ToText(a[0]); int start = (int)Values.ToLong(a[1]); int length = (int)Values.ToLong(a[2]);
			// A start one past the end appends and a negative length is not rejected, whereas SQL
			// Server's STUFF returns NULL for a start beyond the length and for a negative length.
			if (start < 1 || start > t.Length + 1) return null;
			int end = Math.Min(t.Length, start - 1 + length);
			return t.Substring(0, start - 1) + (Values.ToText(a[3]) ?? "") + t.Substring(end);
		});
		// The code is cast straight to a UTF-16 character, while SQL Server's CHAR returns NULL
		// outside 0 to 255; NCHAR below likewise wraps codes above 65535 instead of giving NULL.
		F("_char", a => a[0] == null ? null : ((char)Values.ToLong(a[0])).ToString());
		F("_nchar", a => a[0] == null ? null : ((char)Values.ToLong(a[0])).ToString());
		F("_ascii", a => a[0] is string t && t.Length > 0 ? (long)t[0] : null);
		F("_unicode", a => a[0] is string t && t.Length > 0 ? (long)t[0] : null);
		F("_reverse", a => a[0] == null ? null : new string(Values.ToText(a[0]).Reverse().ToArray()));
		F("_concat", a => string.Concat(a.Select(x => Values.ToText(x) ?? "")));
		F("_format", a => a[0] == null ? null : a[0] is string t && Values.TryDateTime(t, out var d) ? d.ToString(Values.ToText(a[1]), CultureInfo.InvariantCulture) : Values.ToDecimal(a[0]).ToString(Values.ToText(a[1]), CultureInfo.InvariantCulture));
		// Strings count two bytes per character and other non-binary values eight, whereas SQL
		// Server counts one byte per varchar character and the type's size, such as four for int.
		F("_datalength", a => a[0] switch { null => null, string t => (long)t.Length * 2, byte[] b => (long)b.Length, long => 8L, _ => 8L });
		F("_serverproperty", a => ServerProperty(Values.ToText(a[0])));
		F("_object_id", a => a[1] == null ? null : s.ObjectIdOf((string)a[0], Values.ToText(a[1]), a.Length > 2 ? Values.ToText(a[2]) : null), false);
		F("_object_name", a => a[1] == null ? null : s.ObjectNameOf((string)a[0], Values.ToLong(a[1])), false);
		F("_object_id_of", a => a[0] == null ? null : DbFiles.ObjectId(Values.ToText(a[0])));
		F("_db_name", a => a[0] == null ? null : s.DatabaseNameOf(Values.ToLong(a[0])), false);
		F("_db_id", a => a[0] == null ? null : s.DatabaseIdOf(Values.ToText(a[0])), false);
		F("_is_member", a => s.IsMember((string)a[0], Values.ToText(a[1])) ? 1L : 0L, false);
		F("_is_rolemember", a => a[1] == null ? null : s.IsRoleMember((string)a[0], Values.ToText(a[1]), a.Length > 2 ? Values.ToText(a[2]) : null), false);
		F("_has_dbaccess", a => a[0] != null && s.HasAccessTo(Values.ToText(a[0])) ? 1L : 0L, false);
		F("_udf", a => s.CallFunction((string)a[0], a.Skip(1).ToArray()), false);
		F("_typeid", a => (long)(Session.StoredType(Values.ToText(a[0])) ?? (Values.ToText(a[0])?.Equals("integer", StringComparison.OrdinalIgnoreCase) == true ? SqlType.Parse("int") : SqlType.Parse("nvarchar(max)"))).SystemTypeId);
		F("_typename", a => (Session.StoredType(Values.ToText(a[0])) ?? SqlType.Parse("int")).Name);
		F("_typelength", a =>
		{
			var t = Session.StoredType(Values.ToText(a[0])) ?? SqlType.Parse("int");
			return (long)(t.Name switch
			{
				"nvarchar" or "nchar" => t.Length < 0 ? -1 : t.Length * 2,
				"varchar" or "char" or "varbinary" or "binary" => t.Length,
				"bigint" or "float" or "datetime" or "money" => 8, "bit" or "tinyint" => 1, "smallint" => 2, "decimal" or "numeric" => 9, "uniqueidentifier" => 16,
				_ => 4,
			});
		});
		F("_typeprecision", a => { var t = Session.StoredType(Values.ToText(a[0])); return (long)(t == null ? 10 : t.Wire == WireType.Decimal ? t.Precision : t.Name == "int" ? 10 : t.Name == "money" ? 19 : t.Name == "datetime" ? 23 : t.Name == "bit" ? 1 : 0); });
		F("_typescale", a => { var t = Session.StoredType(Values.ToText(a[0])); return (long)(t == null ? 0 : t.Wire == WireType.Decimal ? t.Scale : t.Name == "money" ? 4 : t.Name == "datetime" ? 3 : 0); });
	}

	static object ServerProperty(string name) => name?.ToLowerInvariant() switch
	{
		"servername" => Server.MachineInstance,
		"machinename" or "computernamephysicalnetbios" => Environment.MachineName.ToUpperInvariant(),
		"instancename" => Server.InstanceName,
		"productversion" => "15.0.2000.5",
		"productlevel" => "RTM",
		"edition" => "Express Edition (64-bit)",
		"engineedition" => 4L,
		"collation" => "Latin1_General_CI_AS",
		"isintegratedsecurityonly" => 0L,
		"issingleuser" => 0L,
		"processid" => (long)Environment.ProcessId,
		_ => null,
	};

	static string Left(string t, int n)
	{
		if (n < 0) throw new SqlError(536, 16, 1, "Invalid length parameter passed to the left function.");
		return n >= t.Length ? t : t.Substring(0, n);
	}

	static bool IsDateText(string s) => s.Length >= 19 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':';

	public static object Add(object a, object b)
	{
		if (a == null || b == null) return null;
		if (a is string sa && b is string sb) return sa + sb;
		if (a is string da && IsDateText(da) && b is not string) return Values.DateTimeText(Values.ToDateTime(da).AddDays(Values.ToDouble(b)));
		if (b is string db && IsDateText(db) && a is not string) return Values.DateTimeText(Values.ToDateTime(db).AddDays(Values.ToDouble(a)));
		if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
		if (a is long la && b is long lb) return Checked(() => la + lb);
		if (a is string || b is string) return Add(Number(a), Number(b));
		return Values.ToDouble(a) + Values.ToDouble(b);
	}

	public static object Sub(object a, object b)
	{
		if (a == null || b == null) return null;
		if (a is string da && IsDateText(da))
		{
			if (b is string db && IsDateText(db)) return Values.DateTimeText(new DateTime(1900, 1, 1) + (Values.ToDateTime(da) - Values.ToDateTime(db)));
			return Values.DateTimeText(Values.ToDateTime(da).AddDays(-Values.ToDouble(b)));
		}
		if (a is long la && b is long lb) return Checked(() => la - lb);
		if (a is string || b is string) return Sub(Number(a), Number(b));
		return Values.ToDouble(a) - Values.ToDouble(b);
	}

	static object Div(object a, object b)
	{
		if (a == null || b == null) return null;
		if (a is string) a = Number(a);
		if (b is string) b = Number(b);
		if (Values.ToDouble(b) == 0) throw new SqlError(8134, 16, 1, "Divide by zero error encountered.");
		if (a is long la && b is long lb) return la / lb;
		return Values.ToDouble(a) / Values.ToDouble(b);
	}

	static object Number(object v)
	{
		if (v is not string s) return v;
		if (long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var l)) return l;
		if (double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) return d;
		throw new SqlError(245, 16, 1, "Conversion failed when converting the varchar value '{0}' to data type int.".Arguments(s));
	}

	static object Checked(Func<long> f)
	{
		try { return checked(f()); }
		catch (OverflowException) { throw new SqlError(8115, 16, 2, "Arithmetic overflow error converting expression to data type bigint."); }
	}

	public static Regex Like(string pattern, string escape) =>
		likes.GetOrAdd(pattern + "\u0001" + escape, _ => new Regex("^" + LikeBody(pattern, escape) + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant));

	static string LikeBody(string pattern, string escape)
	{
		var sb = new StringBuilder();
		for (int i = 0; i < pattern.Length; i++)
		{
			char ch = pattern[i];
			if (escape != null && escape.Length > 0 && ch == escape[0] && i + 1 < pattern.Length) { sb.Append(Regex.Escape(pattern[++i].ToString())); continue; }
			switch (ch)
			{
				case '%': sb.Append(".*"); break;
				case '_': sb.Append('.'); break;
				case '[':
					{
						int end = pattern.IndexOf(']', i + 1);
						if (end < 0) { sb.Append("\\["); break; }
						string set = pattern.Substring(i + 1, end - i - 1);
						sb.Append('[').Append(set.StartsWith("^") ? "^" + Regex.Escape(set.Substring(1)).Replace("\\-", "-") : Regex.Escape(set).Replace("\\-", "-")).Append(']');
						i = end;
						break;
					}
				default: sb.Append(Regex.Escape(ch.ToString())); break;
			}
		}
		return sb.ToString().TrimEnd() + "\\s*";
	}

	static string Part(string p) => p.ToLowerInvariant() switch
	{
		"year" or "yy" or "yyyy" => "year",
		"quarter" or "qq" or "q" => "quarter",
		"month" or "mm" or "m" => "month",
		"dayofyear" or "dy" or "y" => "dayofyear",
		"day" or "dd" or "d" => "day",
		"week" or "wk" or "ww" => "week",
		"weekday" or "dw" or "w" => "weekday",
		"hour" or "hh" => "hour",
		"minute" or "mi" or "n" => "minute",
		"second" or "ss" or "s" => "second",
		"millisecond" or "ms" => "millisecond",
		_ => throw new SqlError(155, 15, 1, "'{0}' is not a recognized datediff option.".Arguments(p)),
	};

	static long DateDiff(string part, DateTime a, DateTime b) => Part(part) switch
	{
		"year" => b.Year - a.Year,
		"quarter" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
		"month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
		"dayofyear" or "day" or "weekday" => (long)(b.Date - a.Date).TotalDays,
		"week" => (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7),
		"hour" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours,
		"minute" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes,
		"second" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds,
		_ => (long)(b - a).TotalMilliseconds,
	};

	static DateTime Trunc(DateTime d, long ticks) => new(d.Ticks - d.Ticks % ticks);

	static DateTime DateAdd(string part, long n, DateTime d) => Part(part) switch
	{
		"year" => d.AddYears((int)n),
		"quarter" => d.AddMonths((int)n * 3),
		"month" => d.AddMonths((int)n),
		"dayofyear" or "day" or "weekday" => d.AddDays(n),
		"week" => d.AddDays(n * 7),
		"hour" => d.AddHours(n),
		"minute" => d.AddMinutes(n),
		"second" => d.AddSeconds(n),
		_ => d.AddMilliseconds(n),
	};

	/// <summary>
	/// weekday counts Sunday as 1 and week starts on Sunday whatever the session setting, where SQL
	/// Server follows SET DATEFIRST.
	/// </summary>
	static long DatePart(string part, DateTime d) => Part(part) switch
	{
		"year" => d.Year,
		"quarter" => (d.Month - 1) / 3 + 1,
		"month" => d.Month,
		"dayofyear" => d.DayOfYear,
		"day" => d.Day,
		"week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
		"weekday" => (int)d.DayOfWeek + 1,
		"hour" => d.Hour,
		"minute" => d.Minute,
		"second" => d.Second,
		_ => d.Millisecond,
	};
}
