/*
 * Returns the last twenty log entries for one grid cell, each with the name from Users, as Log
 * objects whose Date and Time properties give preformatted strings.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using LantaVio;
using System.Data;

/// <summary>
/// Summary description for LogService
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.GenerateScriptType(typeof(Log))]
[System.Web.Script.Services.ScriptService]
public class LogService : System.Web.Services.WebService
{
    [System.Web.Script.Services.ScriptMethod]
    [System.Web.Services.WebMethod(EnableSession = true)]
    public Log[] getLog(string tableId, string columnId, int rowId)
    {
        // Square brackets are removed, so "[Accounts]" is looked up as Accounts.
        if (tableId.Contains("["))
        {
            tableId = tableId.Replace("[", "");
            tableId = tableId.Replace("]", "");
         }

        if (columnId.Contains("["))
        {
            columnId = columnId.Replace("[", "");
            columnId = columnId.Replace("]", "");

        }

        // Entries come newest first, and a null Value becomes an empty string so the string cast
        // below does not fail on DBNull.
        string sql = @"            
                select top 20 l.DtTime Date, u.FllName Username,
	                case
		                when l.Value is null then ''
		                else l.Value
	                end Value
                from Log l, Users u
                where l.TableId = {0}
                    and l.ColumnId = {1}
                    and l.RowId = {2}
                    and u.id = l.UserId
                order by DtTime desc
            ".Arguments(tableId.ToSql(), columnId.ToSql(), rowId.ToSql());

            // Columns are read by position: date, user name, value.
            return DbServer.Main.GetDataTable(sql).AsEnumerable().Select(x => new Log {
                dateTime = (DateTime)x[0], userName = (string)x[1], value = (string)x[2] }).ToArray();
    }
}

 public class Log
{
    public DateTime dateTime;
    public string userName;
    public string value;

    /// <summary>
    /// The getter gives the current culture's short date.
    /// </summary>
    public string Date
    {
        get
        {
            return String.Format("{0:d}", dateTime);
        }
        // Inside the setter, value is the setter argument, not the value field; the parsed text
        // replaces the whole dateTime, and the Time setter does the same.
        set
        {
            dateTime = Convert.ToDateTime(value);
        }
    }
    public string Time
    {
        get
        {
            return String.Format("{0:t}", dateTime);
        }
        set
        {
            dateTime = Convert.ToDateTime(value);
        }
    }
}
