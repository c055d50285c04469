/*
 * Shared extension helpers. ToSql turns values into SQL literal text, writing null for missing
 * values, and the To* readers map database values back to nullable types, turning null and DBNull
 * into null. Other helpers read and write registry values, pick values out of command-line
 * arguments, walk exception chains and point a SqlDataSource at the session's database.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Globalization;
using Microsoft.Win32;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Web.Security;


namespace LantaVio
{
	public static class ExtensionMethods
	{
		/// <summary>
		/// The value is written unquoted so that SQL reads it as the NULL keyword, not as text.
		/// </summary>
		private const string sqlNull = "null";

		public static string ToSql(this bool value)
		{
			if (value) return "1";
			else return "0";
		}
		public static string ToSql(this int value)
		{
			return value.ToString();
		}
		public static string ToSql(this decimal value)
		{
			// en-US keeps the decimal separator a dot, and "0.####" keeps at most four decimals
			// and drops trailing zeros, so 12.34567 gives 12.3457 and 5.10 gives 5.1.
			return value.ToString("0.####", CultureInfo.CreateSpecificCulture("en-US"));
		}
		public static string ToSql(this DateTime value)
		{
			// The output is quoted text in month/day/year order, with fields not zero-padded and
			// fractions of a second dropped.
			return "'{0}/{1}/{2} {3}:{4}:{5}'".Arguments(
				value.Month,
				value.Day,
				value.Year,
				value.Hour,
				value.Minute,
				value.Second
				);
		}
		public static string ToLongSql(this DateTime value)
		{
			// This uses the same layout with milliseconds appended, padded to three digits so that
			// 5 ms becomes .005 rather than .5.
			return "'{0}/{1}/{2} {3}:{4}:{5}.{6}'".Arguments(
				value.Month,
				value.Day,
				value.Year,
				value.Hour,
				value.Minute,
				value.Second,
				"{0:D3}".Arguments(value.Millisecond)
				);
		}
		public static string ToSql(this string value)
		{
			// Embedded quotes are doubled, so it's becomes 'it''s', and null becomes the bare
			// keyword.
			if (value == null) return sqlNull;
			else return "'{0}'".Arguments(value.Replace("'", "''"));
		}
		public static string ToSql(this bool? value)
		{
			// The nullable overloads defer to the plain ones when a value is present.
			if (value.HasValue) return ToSql(value.Value);
			else return sqlNull;
		}
		public static string ToSql(this int? value)
		{
			if (value.HasValue) return ToSql(value.Value);
			else return sqlNull;
		}
		public static string ToSql(this decimal? value)
		{
			if (value.HasValue) return ToSql(value.Value);
			else return sqlNull;
		}
		public static string ToSql(this DateTime? value)
		{
			if (value.HasValue) return ToSql(value.Value);
			else return sqlNull;
		}

		public static bool? ToBool(this object value)
		{
			// Any nonzero number reads as true; Convert.ToInt32 throws for values it cannot
			// convert, such as non-numeric text.
			if ((value == null)||(value==DBNull.Value)) return null;
			else return Convert.ToInt32(value)!=0;
		}
		public static int? ToInt(this object value)
		{
			if ((value == null) || (value == DBNull.Value)) return null;
			else return Convert.ToInt32(value);
		}
		public static decimal? ToDecimal(this object value)
		{
			if ((value == null) || (value == DBNull.Value)) return null;
			else return Convert.ToDecimal(value);
		}
		public static DateTime? ToDateTime(this object value)
		{
			if ((value == null) || (value == DBNull.Value)) return null;
			else return Convert.ToDateTime(value);
		}

		public static string Arguments(this string format, params object[] args)
		{
			// Formatting uses the current culture, since no format provider is passed.
			return string.Format(format, args);
		}

        public static void SetMachineRegistryValue(this string keyName, string valueName, string value)
        {
            // The key is opened writable; when it is absent, it is created and then opened again.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName, true);

            if (key == null)
            {
                Registry.LocalMachine.CreateSubKey(keyName);
                key = Registry.LocalMachine.OpenSubKey(keyName, true);
            }

            key.SetValue(valueName, value);
            
        }

        public static string GetMachineRegistryValue(this string keyName, string valueName)
        {

            string result = null;

            // The result is null unless the key exists and has the value; a value that is empty or
            // only spaces also gives null.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName);

            if (key != null)
                if (key.GetValueNames().Any(x => x == valueName))
                {
                    result = key.GetValue(valueName).ToString();

                    if (result.Trim() == "")
                        result = null;
                }

            return result;

        }

        public static void SetUserRegistryValue(this string keyName, string valueName, string value)
        {
            // These are the same steps as the machine variant, but under the current user's hive.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true);

            if (key == null)
            {
                Registry.CurrentUser.CreateSubKey(keyName);
                key = Registry.CurrentUser.OpenSubKey(keyName, true);
            }

            key.SetValue(valueName, value);

        }

        public static string GetUserRegistryValue(this string keyName, string valueName)
        {

            string result = null;

            // The same rules as GetMachineRegistryValue apply: a missing key, a missing value or
            // blank text all give null.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName);

            if (key != null)
                if (key.GetValueNames().Any(x => x == valueName))
                {
                    result = key.GetValue(valueName).ToString();

                    if (result.Trim() == "")
                        result = null;
                }

            return result;

        }

        public static string GetCommandLineArgumentValue(this string[] arguments, string argumentKey)
        {
            string result;
            // The first argument that starts with the key wins: with key /db=, the argument
            // /db=Main yields Main, and a bare /db= yields null.
            result = arguments.FirstOrDefault(x => x.StartsWith(argumentKey));


            if (result != null)
            {
                result = result.Substring(argumentKey.Length);
                if (result.Trim() == "")
                    result = null;
            }

            return result;
        }
        public static bool GetCommandLineArgumentPresence(this string[] arguments, string argumentKey)
        {
            // This is a prefix match, so key /d also counts as present when only /db=Main was
            // passed.
            return arguments.Any(x => x.StartsWith(argumentKey));
        }

		public static void Execute(this string sql, DbServer targetServer)
		{
			targetServer.Execute(sql);
		}

		public static Exception InnermostException(this Exception exception)
		{
			// This follows InnerException links to the last one; an exception with no inner
			// exception is returned itself.
			while (exception.InnerException != null)
			{
				exception = exception.InnerException;
			}

			return exception;
		}

        public static void SetSql(this SqlDataSource ds, string sql)
        {
            try
            {
                if (ds != null)
                {
                    string connectionString;
                    HttpSessionState session = HttpContext.Current.Session;

                    // All three session entries must be present; the configured connection string
                    // is formatted with DBName, UserId and Password as arguments 0, 1 and 2.
                    if (session != null && session["DBName"] != null &&
                        session["UserId"] != null && session["Password"] != null)
                        connectionString = ConfigurationManager.ConnectionStrings["PrmConnecionString"].ConnectionString.Arguments(
                        session["DBName"], session["UserId"], session["Password"]);
                    else
                    {
                        // With no credentials, the code redirects to the login page and ends
                        // the request.
                        FormsAuthentication.RedirectToLoginPage();
                        // Response.End throws ThreadAbortException, which the first catch below
                        // rethrows unchanged so that the request stops.
                        HttpContext.Current.Response.End();
                        connectionString = "";
                    }

                    ds.ConnectionString = connectionString;

                    ds.SelectCommand = sql;

                }
                else
                    throw new Exception("Location: class SqlDataSourceExtensions, Method SetSql, Message: ds is null");


            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception x)
            {
                // Other errors, including the null-ds message, are rethrown as a plain Exception
                // carrying only the message.
                throw new Exception(x.Message);
            }
        }
	}
}
