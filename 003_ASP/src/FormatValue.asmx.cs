/*
 * Web service that formats a value for script clients by a numeric type code. Numbers and
 * percentages go through a composite format, dates always become short dates, and anything else
 * becomes trimmed text.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Script.Serialization;
using System.Web.Script.Services;

/// <summary>
/// Format value
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.ScriptService]
public class Format : System.Web.Services.WebService
{
    public Format()
    {
        
    }

    [WebMethod]
    [ScriptMethod(UseHttpGet = false)]
    public string FormatValue(int type, string formatExpression, string value)
    {
        string formatValue = "";
        try
        {
            // Unknown type codes fall through to text formatting.
            switch (type)
            {
                case 1: // skaicius
                    formatValue = FormatNumber(value, formatExpression);
                    break;
                case 2: // data
                    formatValue = FormatDate(value, formatExpression);
                    break;
                case 3: // procentas
                    // Percentages become fractions first: "12.5%" gives 0.125, which the default
                    // "{0:P2}" shows with two decimals as a percentage.
                    value = GetPercentValue(value).ToString();
                    if (formatExpression == "{0}")
                        formatExpression = "{0:P2}";
                    formatValue = FormatNumber(value, formatExpression);
                    break;
                default:
                    formatValue = FormatText(value, formatExpression);
                    break;
            }
        }
        catch (Exception e)
        {
            // Only errors from GetPercentValue or FormatText reach here, because the other helpers
            // catch their own. Line breaks are stripped from the message before it is rethrown.
            string msg = e.Message.Replace("\r", "");
            msg = msg.Replace("\n", "");
            throw new Exception(msg);
        }
        return formatValue; 
    }

    public string FormatNumber(string formatValue, string formatExpression)
    {
        try
        {
            // Unparsable input or a bad format yields an empty string instead of an error.
            double value = Convert.ToDouble(formatValue);
            return string.Format(formatExpression, value);
        }
        catch
        {
            return "";
        } 
    }

    private decimal GetPercentValue(string value)
    {
        string result = "";

        // Empty input counts as zero.
        if (value == "")
            value = "0";

        if (value.IndexOf("%") >= 0)
        {
            // Only the text before the first % is used; a lone "%" leaves no entries, so indexing
            // [0] throws and FormatValue reports it.
            result = value.Split(new string[] { "%" }, StringSplitOptions.RemoveEmptyEntries)[0];
            return Convert.ToDecimal(result) / 100;
        }
        else
        {
            return Convert.ToDecimal(value);
        }
    }
    public string FormatDate(string formatValue, string formatExpression)
    {
        try
        {
            // formatExpression is ignored: the output is always the current culture's short date,
            // or empty when parsing fails.
            DateTime value = Convert.ToDateTime(formatValue);
            return string.Format("{0:d}", value);
        }
        catch
        {
            return "";
        }
    }
    public string FormatText(string formatValue, string formatExpression)
    {
        // Format errors are not caught here and surface through FormatValue.
        string value = string.Format(formatExpression, formatValue);
        return value.Trim();
    }
}
