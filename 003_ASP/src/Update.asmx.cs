/*
 * Web service that page script calls to save one edited cell and get back the text the cell should
 * show. UpdateValue compares the new text with the old, parses it by the cell's data type and
 * passes the result to one of the Update methods. Those methods build an execute or update
 * statement and run it through DbServer.Main. Empty or unparseable input stores NULL through
 * UpdateNull, and any exception is rethrown as a new Exception built from the original message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.Security;
using System.Web.SessionState;
using LantaVio;
using System.Globalization;
using System.Web.Script.Serialization;
using System.Text.RegularExpressions;

/// <summary>
/// Summary description for Update
/// </summary>
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.ScriptService]
public class Update : System.Web.Services.WebService
{
    /// <summary>
    /// EnableSession makes session state available during the call. Returns oldValue untouched when
    /// nothing changed, the formatted value on success, and "" when NULL was written. writeNegative
    /// is read only for numeric and percent cells, and a null there throws.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string UpdateValue(string tableId, string columnId, int rowId, int type, string value, string formatExpression, string oldValue, 
        string docCode, string writeNegative)
    {
      
        if (value == oldValue)
        {
            return oldValue;
        }
        try
        {
            switch (type)
            {
                case (int)DataTypeForFormat.numericCell:
                    double numValue;
                    // Parsing uses the request thread's current culture, while UpdateNumeric
                    // writes with en-US. Texts that are equal as numbers, such as "5" and "5.00",
                    // count as unchanged.
                    if (double.TryParse(value, out numValue))
                    {
                        double oldNumValue;
                        if (double.TryParse(oldValue, out oldNumValue) && numValue == oldNumValue)
                        {
                            return oldValue;
                        }
                        // The stored value is negated, but the returned text keeps the sign the
                        // user typed: 40 is saved as -40 and shown as 40.
                        if (writeNegative.ToUpper() == "TRUE")
                        {
                            UpdateNumeric(tableId, columnId, rowId, 0 - numValue, docCode);
                        }
                        else
                        {
                            UpdateNumeric(tableId, columnId, rowId, numValue, docCode);
                        }
                        return string.Format(formatExpression, numValue);
                    }
                    else
                    {
                        UpdateNull(tableId, columnId, rowId, docCode);
                        return "";
                    }
                case (int)DataTypeForFormat.dateCell:
                    DateTime dateValue;
                    if (DateTime.TryParse(value, out dateValue))
                    {
                        DateTime oldDateValue;
                        if (DateTime.TryParse(oldValue, out oldDateValue) && dateValue == oldDateValue)
                        {
                            return oldValue;
                        }
                        UpdateDate(tableId, columnId, rowId, dateValue, docCode);
                        return string.Format(formatExpression, dateValue);
                    }
                    else
                    {
                        UpdateNull(tableId, columnId, rowId, docCode);
                        return "";
                    }
                case (int)DataTypeForFormat.percentCell:
                    double coeff;
                    // A percent sign scales the value by 0.01, so "12%" is stored as 0.12, while
                    // "0.12" is stored as it is. This branch has no numeric comparison with
                    // oldValue, so an equal percentage typed differently is written again.
                    if (value.Contains("%"))
                    {
                        value = value.Replace("%", "");
                        coeff = 0.01;
                    }
                    else
                    {
                        coeff = 1;
                    }

                    if (double.TryParse(value, out numValue))
                    {
                        if (writeNegative.ToUpper() == "TRUE")
                        {
                            UpdateNumeric(tableId, columnId, rowId, 0 - numValue * coeff, docCode);
                        }
                        else
                        {
                            UpdateNumeric(tableId, columnId, rowId, numValue * coeff, docCode);
                        }

                        return string.Format(formatExpression, numValue * coeff);
                    }
                    else
                    {
                        UpdateNull(tableId, columnId, rowId, docCode);
                        return "";
                    }
                default:
                    // Text is stored trimmed, and whitespace-only input counts as empty and writes
                    // NULL.
                    if (value.Trim() != "")
                    {
                        UpdateText(tableId, columnId, rowId, value.Trim(), docCode);
                        return value.Trim();
                    }
                    else
                    {
                        UpdateNull(tableId, columnId, rowId, docCode);
                        return "";
                    }
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ExtractSQLError(ex.Message));
        }
    }

    private string ExtractSQLError(string message)
    {
        return message;
    }
    #region internal
    /// <summary>
    /// Doubles single quotes so the text can sit inside a quoted T-SQL literal; for example it's
    /// becomes it''s. A null input stays null.
    /// </summary>
    private static string SqlText(string text)
    {
        return text == null ? null : text.Replace("'", "''");
    }

    /// <summary>
    /// Accepts only word characters, dots and square brackets, so a name such as dbo.[Table]
    /// passes.
    /// </summary>
    private static bool IsSqlName(string name)
    {
        return name != null && Regex.IsMatch(name, @"^[\w\.\[\]]+$");
    }

    public void UpdateText(string tableId, string columnId, int rowId, string value, string docCode)
    {
        // Brackets are removed, so a column given as [Sum] reaches the procedure as Sum.
        columnId = columnId.Replace("[", "").Replace("]", "");
        string sql = "execute spFieldControlTextUpd '{0}', '{1}', {2}, '{3}', '{4}'";
        sql = string.Format(sql, SqlText(tableId), SqlText(columnId), rowId, SqlText(value), SqlText(docCode));
        DbServer.Main.Execute(sql);
    }

    public void UpdateNumeric(string tableId, string columnId, int rowId, double value, string docCode)
    {
        columnId = columnId.Replace("[", "").Replace("]", "");
        string sql = "execute spFieldControlNumericUpd '{0}', '{1}', {2}, '{3}', '{4}'";
        // The format 0.#### with en-US writes a point as the decimal separator and at most four
        // decimals, so 1234.56789 becomes 1234.5679.
        sql = string.Format(sql, SqlText(tableId), SqlText(columnId), rowId, value.ToString("0.####",
                                CultureInfo.CreateSpecificCulture("en-US")), SqlText(docCode));
        DbServer.Main.Execute(sql);
    }

    public void UpdateDate(string tableId, string columnId, int rowId, DateTime value, string docCode)
    {
        columnId = columnId.Replace("[", "").Replace("]", "");
        // Dates go through the text procedure as an en-US month-first string with 24-hour time.
        string sql = "execute spFieldControlTextUpd '{0}', '{1}', {2}, '{3}', '{4}'";
        sql = string.Format(sql, SqlText(tableId), SqlText(columnId), rowId, value.ToString("MM/dd/yyyy HH:mm:ss",
                                CultureInfo.CreateSpecificCulture("en-US")), SqlText(docCode));
        DbServer.Main.Execute(sql);
    }


    /// <summary>
    /// Sets the column to NULL for row Id; if that update does not touch exactly one row, it
    /// inserts a row with that Id instead. It then links the matching Log entries to the document
    /// whose DocCode equals docCode. Table and column names must pass IsSqlName before they are
    /// placed in the statement, and SQL errors inside the batch go to spErrorHandler.
    /// </summary>
    public void UpdateNull(string tableId, string columnId, int rowId, string docCode)
    {
        columnId = columnId.Replace("[", "").Replace("]", "");
        if (!IsSqlName(tableId) || !IsSqlName(columnId))
        {
            throw new ArgumentException("Invalid table or column name.");
        }
        string sql = @"
				begin try
					update {0} set {1} = null where Id = {2}

					if @@rowcount <> 1
						insert into {0} (Id, {1})
						values ({2}, null)

					update Log 
					set DocumentId = (select Id from vwAllDocuments where DocCode = '{3}' and [Group] != 1 )
					where TableId = '{0}'
						and RowId = {2}
						and ColumnId = '{1}'
				end try
				begin catch
					execute spErrorHandler
				end catch
			";
        sql = string.Format(sql, tableId, columnId, rowId, SqlText(docCode));
        DbServer.Main.Execute(sql);
    }
    #endregion
}
