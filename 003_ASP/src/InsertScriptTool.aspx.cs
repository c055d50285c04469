/*
 * Generates a script of INSERT statements that copies the rows of a chosen table. The button
 * handler builds a SELECT from the checked columns, using getInto for the column list and
 * getValues for a per-row value expression. GetInsLines runs that SELECT, and the database returns
 * one finished INSERT line per source row. Those lines are wrapped in a header and identity_insert
 * on/off lines. The column list is fully checked after binding, so by default every column is
 * included.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Configuration;



public class InsertScriptTool : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager scMngr;
    protected DropDownList ddlTableName;
    protected ObjectDataSource dtSrcColumns;
    protected ObjectDataSource dtSrcTables;
    protected CheckBoxList chbColumnNames;
    protected Button Button1;
    protected TextBox TextBox1;
    protected TextBox txtInsScript;
    protected UpdatePanel upd;

    #region Readonly Properties

    protected System.Web.Profile.DefaultProfile Profile {
        get { return (System.Web.Profile.DefaultProfile)(this.Context.Profile); }
    }

    protected ASP.global_asax ApplicationInstance {
        get { return (ASP.global_asax)(this.Context.ApplicationInstance); }
    }

    #endregion

    /// <summary>
    /// Runs after the column list binds and checks every item, so the script covers all columns
    /// unless the user unchecks some.
    /// </summary>
    protected void chbColumnNames_DataBound(object sender, EventArgs e)
    {
        CheckBoxList chb = (CheckBoxList)sender;
        foreach (ListItem i in chb.Items)
        {
            i.Selected = true;
        }
    }

    /// <summary>
    /// {0} is the table name inside a quoted literal, {1} the column list, {2} the value expression
    /// and {3} the table read in FROM; each result row has one column, insLine.
    /// </summary>
    private string scriptTemplate = @"
                                select 'insert into [{0}] ({1}) values (' + {2} + ')' insLine
                                from [{3}]
                            ";

    private string setIdentityTemplate = @"set identity_insert [{0}] {1} 
";

    /// <summary>
    /// Shows the generated SELECT in TextBox1, runs that same text, and appends to txtInsScript a
    /// header, identity_insert on, one line per row, then identity_insert off.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        TextBox1.Text = "";
        txtInsScript.Text = "";

        string tName = ddlTableName.SelectedItem.Text;

        // The name for {0} is escaped twice: once by doubling ] for the brackets, then by doubling
        // ' because it sits inside the SELECT's string literal.
        TextBox1.Text = String.Format(scriptTemplate, EscapeLiteral(EscapeIdentifier(tName)), getInto(), getValues(), EscapeIdentifier(tName));

        DataTable dt = GetInsLines(TextBox1.Text);

        txtInsScript.Text += string.Format("--======================== [{0}] ======================== \n", tName);
        txtInsScript.Text += string.Format(setIdentityTemplate, tName, "on");

        foreach (DataRow dr in dt.Rows)
        {
            txtInsScript.Text += (string)dr["insLine"] + "\n";
        }

        txtInsScript.Text += string.Format(setIdentityTemplate, tName, "off");
        txtInsScript.Text += "\n";
    }

    /// <summary>
    /// Doubles ] so the name can sit inside [ ]; null becomes an empty string.
    /// </summary>
    private static string EscapeIdentifier(string name)
    {
        return (name ?? "").Replace("]", "]]");
    }

    private static string EscapeLiteral(string text)
    {
        return (text ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Lists the checked columns in item order, comma-separated. getValues walks the same items in
    /// the same order, which keeps names and values aligned.
    /// </summary>
    private string getInto() 
    {
        string retStr = "";
        foreach (ListItem li in chbColumnNames.Items)
        {
            if (li.Selected)
            {
                if (retStr != "")
                {
                    retStr += ", ";
                }
                // Also escaped as a literal, because the column list ends up inside the quoted
                // text of the SELECT.
                retStr += "[" + EscapeLiteral(EscapeIdentifier(li.Text)) + "]";
            }
        }

        return retStr;
    }

    /// <summary>
    /// Builds one SQL expression that joins each checked column's rendered value with ', ', and
    /// renders a NULL column as the bare word null.
    /// </summary>
    private string getValues() 
    {
        string retStr = "";
        foreach (ListItem li in chbColumnNames.Items)
        {
            string toInsert = EscapeIdentifier(li.Text);
            if (li.Selected)
            {
                if (retStr != "")
                {
                    retStr += "+ ', ' + ";
                }
                // The item Value carries the column's ODBC type code. 12 and -9 take the
                // quoted-text path, the numeric codes the plain convert and every other type the
                // quoted convert.
                if (li.Value == "12" || li.Value == "-9")
                {
                    // For a value O'Brien, replace doubles the quote and the outer quotes wrap it,
                    // producing 'O''Brien' in the output line.
                    toInsert = "isnull('''' + replace([" + toInsert + "], '''', '''''') + ''''" + ", 'null')";
                }
                else if (new[] { "-7", "-6", "-5", "2", "3", "4", "5", "6", "7", "8" }.Contains(li.Value))
                {
                    // Numbers are cast to varchar(4000) so they can join the string
                    // concatenation. Values rendering longer than 4000 characters are cut off.
                    toInsert = "isnull(convert(varchar(4000), [" + toInsert + "]), 'null')\n";
                }
                else
                {
                    // Other values, such as dates, are cast the same way, then quoted like text
                    // and left to implicit conversion on insert.
                    toInsert = "isnull('''' + replace(convert(varchar(4000), [" + toInsert + "]), '''', '''''') + ''''" + ", 'null')\n";
                }

                retStr += toInsert;
            }
        }

        return retStr;
    }


    /// <summary>
    /// Fills a table from ToolsConnectionString; Fill opens and closes the connection itself when
    /// it is closed.
    /// </summary>
    public DataTable GetInsLines(string selectQuery)
    {

        SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ToolsConnectionString"].ConnectionString);
        SqlCommand cmd = new SqlCommand(selectQuery, conn);
        
        SqlDataAdapter da = new SqlDataAdapter(cmd);
        DataTable dt = new DataTable("insLines");

        da.Fill(dt);

        return dt;
    }

}
