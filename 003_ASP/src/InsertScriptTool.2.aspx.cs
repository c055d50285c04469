/*
 * Builds SQL script text for a chosen table and its ticked columns, for pasting elsewhere. The
 * user picks a table in ddlTableName and ticks columns in chbColumnNames, which are all ticked
 * each time the list data-binds. Clicking the button runs createInsertScript. For each ticked
 * column it puts the long procedure-and-trigger script from QueryCreator into TextBox1. It also
 * appends one formatting line, chosen by the item's Value, to the text returned for txtInsScript.
 * QueryCreator opens a DbServer connection from the "ToolsConnectionString" setting, builds its
 * text by concatenation alone, and calls Disconnect before returning.
 */
using LantaVio;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Implementing IRequiresSessionState tells ASP.NET to give this page read/write session access.
/// </summary>
public class InsertScriptTool : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager scMngr;
    /// <summary>
    /// The selected value is used as the table name in every object name and lookup that
    /// QueryCreator writes.
    /// </summary>
    protected System.Web.UI.WebControls.DropDownList ddlTableName;
    protected System.Web.UI.WebControls.ObjectDataSource dtSrcColumns;
    protected System.Web.UI.WebControls.ObjectDataSource dtSrcTables;
    /// <summary>
    /// Each item's Text is the column name used in the generated SQL, and its Value is the type key
    /// matched in createInsertScript's switch.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBoxList chbColumnNames;
    protected System.Web.UI.WebControls.Button Button1;
    /// <summary>
    /// Receives QueryCreator's script.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox TextBox1;
    /// <summary>
    /// Receives the formatting lines from createInsertScript.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox txtInsScript;
    protected System.Web.UI.UpdatePanel upd;
    /// <summary>
    /// A direct cast, so it throws InvalidCastException if the context profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    /// <summary>
    /// A direct cast of the running application to the site's global_asax class.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Overwrites txtInsScript on every click, so earlier output is not kept.
    /// </summary>
    protected void Button1_Click(object sender, System.EventArgs e)
    {
        txtInsScript.Text = createInsertScript();
    }

    /// <summary>
    /// Runs after each bind of the list and ticks every item, so a rebind discards any boxes the
    /// user cleared. ToList is there only to reach List.ForEach.
    /// </summary>
    protected void chbColumnNames_DataBound(object sender, System.EventArgs e) {
        chbColumnNames.Items.Cast<ListItem>().ToList().ForEach(x => x.Selected = true);
    }

    protected string createInsertScript() {
        StringBuilder sbScripts = new StringBuilder();
        foreach (ListItem selItem in chbColumnNames.Items.Cast<ListItem>().Where(x => x.Selected)) {
            // The query is built from the ticked column's own name. Each pass also overwrites the
            // text box, so it ends up holding the query for the last ticked column only.
            TextBox1.Text = QueryCreator(ddlTableName.SelectedValue, selItem.Text);
            // The string switch compares exactly and is case-sensitive, so "Int" or "DTMONEY" fall
            // to default and add no line.
            switch (selItem.Value)
            {
                // int, dtBool and dtDate produce the same expression with " + ' =" appended.
                case "int":
                    sbScripts.AppendLine("| NOT_NULL(@" + selItem.Text + ") + ' ='\tvarchar(30)");
                    break;
                // dtDtTime gets width 19 and tinyint gets 30, both with a bare NOT_NULL.
                case "dtDtTime":
                    sbScripts.AppendLine("| NOT_NULL(@" + selItem.Text + ")\tvarchar(19)");
                    break;
                case "tinyint":
                    sbScripts.AppendLine("| NOT_NULL(@" + selItem.Text + ")\tvarchar(30)");
                    break;
                case "decimal":
                    // The decimal value is wrapped in str() with dbo.fnMaxDecDigits() as its
                    // second argument before NOT_NULL.
                    sbScripts.AppendLine("| NOT_NULL(str(@" + selItem.Text + ", dbo.fnMaxDecDigits()))\tvarchar(30)");
                    break;
                case "dtBool":
                    sbScripts.AppendLine("| NOT_NULL(@" + selItem.Text + ") + ' ='\tvarchar(30)");
                    break;
                case "dtMoney":
                    // dtMoney is the only case that passes a second argument, 0, to NOT_NULL.
                    sbScripts.AppendLine("| NOT_NULL(@" + selItem.Text + ", 0)\tvarchar(20)");
                    break;
                // The text-like types from here on wrap the value in double-quote characters and
                // differ only in the width after the tab. For example, dtAlias gives 70,
                // dtShortName 40 and dtLongNote 2000.
                case "dtLongAlias":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(120)");
                    break;
                case "dtAlias":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(70)");
                    break;
                case "dtCode":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(30)");
                    break;
                case "dtName":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(120)");
                    break;
                case "dtShortName":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(40)");
                    break;
                case "dtLongName":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(200)");
                    break;
                case "dtLongNote":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(2000)");
                    break;
                case "dtNote":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(200)");
                    break;
                case "dtPassword":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(40)");
                    break;
                case "dtPath":
                    sbScripts.AppendLine("| '\"' + NOT_NULL(@" + selItem.Text + ") + '\"'\tvarchar(250)");
                    break;
                case "dtDate":
                    sbScripts.AppendLine("| NOT_NULL(@" + selItem.Text + ") + ' ='\tvarchar(30)");
                    break;
                // Unknown keys are skipped silently, so a column with an unlisted type simply has
                // no line in the result.
                default:
                    break;
            }
        }
        return sbScripts.ToString();
    }

    /// <summary>
    /// Returns one script for a single column. It defines a "&lt;table&gt;_&lt;column&gt;_ins"
    /// procedure and an insert trigger plus an after-insert trigger on
    /// "&lt;table&gt;_&lt;column&gt;_ins". It then defines a "&lt;table&gt;_&lt;column&gt;_upd"
    /// procedure and an update trigger. Both names are inserted as given. Example: ("Orders",
    /// "Qty") yields Orders_Qty_ins, Orders_Qty_insTrig, Orders_Qty_insTrigAfter, Orders_Qty_upd
    /// and Orders_Qty_updTrig.
    /// </summary>
    protected string QueryCreator(string tableName, string columnName)
    {
        StringBuilder sb = new StringBuilder();
        
        // ConnectionStrings returns null for a missing name, so a config without
        // "ToolsConnectionString" makes this line throw NullReferenceException.
        string str1 = ConfigurationManager.ConnectionStrings["ToolsConnectionString"].ConnectionString;
        DbServer dbs = new DbServer();
        dbs.Connect(str1);
        DataSet ds = new DataSet();
        
        // The generated text is meant to run inside exec(...), with pieces joined by @CMDEOL. That
        // variable is declared as dtCMDEOL in the generated body.
        sb.AppendLine("exec ('create procedure " + tableName + "_" + columnName + "_ins'");
        sb.AppendLine("+@CMDEOL+      '(");
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'@Id               dtId,");
        // The column parameter's type is looked up when the generated SQL runs, from DomainTypes
        // where Id is the table and Symbol is the column.
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'@" + columnName + "'+(select [DeclarativeType] from DomainTypes where Id = '" + tableName + "' and Symbol = '" + columnName + "') + ' = NULL,");
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'@AccountsDocsTableId dtTableId,");
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'@AccountsDocsRowId dtId = NULL,");
        // The @Record width is worked out in SQL as 400 + 4 × the first cell of ds's first table.
        // A cell holding 50 would give nvarchar(600).
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'@Record nvarchar(' + convert(nvarchar, 400 + 4 * " + ds.Tables[0].Rows[0][0] + ") + ') = NULL");
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+')");
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'as");
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'set nocount on");
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'declare @CMDEOL dtCMDEOL, @METHOD dtSQLMethodName");
        sb.AppendLine("+@CMDEOL+'+@CMDEOL+'select @METHOD = ''" + tableName + "'' + ''_" + columnName + "_ins'', @CMDEOL = ' + cCMDEOL");
        // A second copy of the same procedure header in a different line layout, ending at the
        // closing ");".
        sb.AppendLine("execute (");
        sb.AppendLine("+@CMDEOL"); 
        sb.AppendLine("+'");
        sb.AppendLine("'create procedure " + tableName + "_" + columnName + "_ins'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'(");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @Id               dtId,");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @" + columnName + " '+(select [DeclarativeType] from DomainTypes where Id = '" + tableName + "' and Symbol = '" + columnName + "') + ' = NULL,");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @AccountsDocsTableId dtTableId,");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @AccountsDocsRowId dtId = NULL,");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @Record nvarchar(' + convert(nvarchar, 400 + 4 * " + ds.Tables[0].Rows[0][0] + ") + ') = NULL");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("')");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'as");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'set nocount on");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'declare @CMDEOL dtCMDEOL, @METHOD dtSQLMethodName");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'select @METHOD = ''" + tableName + "'' + ''_" + columnName + "_ins'', @CMDEOL = ' + cCMDEOL");
        sb.AppendLine(");");
        // Example: for ("Orders", "Qty") this becomes "insert dbo.[Orders_Qty_Ins]
        // (AccountsDocsTableId, AccountsDocsRowId, OrdersId, [Qty]) values (...)", so the source
        // table must have a "<table>Id" column.
        sb.AppendLine("insert dbo.[" + tableName + "_" + columnName + "_Ins] (AccountsDocsTableId, AccountsDocsRowId, " + tableName + "Id, [" + columnName + "]) values (@AccountsDocsTableId, @AccountsDocsRowId, @Id, @" + columnName + ")");
        sb.AppendLine("exec (");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'execute ' + @METHOD     \r+@CMDEOL+'");
        sb.AppendLine("' + cSPAR + ' +");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("' @Id = '                  + cId        + @CMDEOL +'");
        sb.AppendLine("'',@" + columnName + " = ''\" + [" + columnName + "] + \"'' +'  + @CMDEOL +'");
        sb.AppendLine("'',@AccountsDocsTableId = '' + cAccountsDocsTableId + @CMDEOL +'");
        sb.AppendLine("'',@AccountsDocsRowId = ''  + cAccountsDocsRowId    + @CMDEOL +'");
        // Quotes inside @Record are doubled by replace so the value stays intact when placed
        // inside a quoted literal.
        sb.AppendLine("'',@Record = '''            + replace(@Record, '\'', '\'\'') + ''''");
        sb.AppendLine("+')");
        sb.AppendLine("go'");
        sb.AppendLine("'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'execute " + tableName + "_" + columnName + "_ins'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @Id               dtId,'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @" + columnName + "   '+(select [DeclarativeType] from DomainTypes where Id = '" + tableName + "' and Symbol = '" + columnName + "') + ','");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @AccountsDocsTableId,'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @AccountsDocsRowId','");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @Record' ");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'go'");
        sb.AppendLine(")");
        sb.AppendLine("go");
        // The insert trigger returns at once when the statement touched no rows. Its work runs in
        // try/catch with spErrorHandler handling errors.
        sb.AppendLine("create trigger " + tableName + "_" + columnName + "_insTrig on " + tableName + "_" + columnName + "_ins for insert");
        sb.AppendLine("as");
        sb.AppendLine("if @@rowcount = 0");
        sb.AppendLine("    return");
        sb.AppendLine("begin try");
        sb.AppendLine("    declare @CMDEOL dtCMDEOL");
        sb.AppendLine("    exec (");
        sb.AppendLine("\t   '");
        sb.AppendLine(		"exec ('create procedure " + tableName + "_" + columnName + "_ins'");
        sb.AppendLine("		+'");
        sb.AppendLine("'(");
        sb.AppendLine("		+'");
        sb.AppendLine("'	@Id			dtId,");
        sb.AppendLine("		+'");
        sb.AppendLine("'	@" + columnName + " '+(select [DeclarativeType] from DomainTypes where Id = '" + tableName + "' and Symbol = '" + columnName + "') + ' = NULL,");
        sb.AppendLine("		+'");
        sb.AppendLine("'	@AccountsDocsTableId dtTableId,");
        sb.AppendLine("		+'");
        // This variant takes @AccountsDocsRowCode nvarchar(max) and a fixed @Record
        // nvarchar(4000), not the computed width used above.
        sb.AppendLine("'	@AccountsDocsRowCode nvarchar(max) = null,");
        sb.AppendLine("		+'");
        sb.AppendLine("'	@Record nvarchar(4000) = NULL");
        sb.AppendLine("		+'");
        sb.AppendLine("')");
        sb.AppendLine("		+'");
        sb.AppendLine("'as");
        sb.AppendLine("		+'");
        sb.AppendLine("'set nocount on");
        sb.AppendLine("		+'");
        sb.AppendLine("'declare @CMDEOL dtCMDEOL, @METHOD dtSQLMethodName");
        sb.AppendLine("		+'");
        sb.AppendLine("'select @METHOD = ''" + tableName + "'' + ''_" + columnName + "_ins'', @CMDEOL = ' + cCMDEOL + '");
        sb.AppendLine(")");
        sb.AppendLine("	   +@CMDEOL'");
        sb.AppendLine("+		'");
        sb.AppendLine("'execute " + tableName + "_" + columnName + "_ins'");
        sb.AppendLine("+		'");
        // Each argument is passed through NOT_NULL and wrapped in doubled quotes so it appears as
        // a quoted literal in the executed call.
        sb.AppendLine("'   @Id=''' + NOT_NULL(@Id) + ''',@" + columnName + "=''' + NOT_NULL(@" + columnName + ") + ''',@AccountsDocsTableId=''' + NOT_NULL(@AccountsDocsTableId) + ''',@AccountsDocsRowId=''' + NOT_NULL(@AccountsDocsRowId) + ''',@Record = '''+ NOT_NULL(@Record) + '''");
        sb.AppendLine("+		'");
        sb.AppendLine("'go'  +@CMDEOL");
        sb.AppendLine("    )");
        sb.AppendLine("end try");
        sb.AppendLine("begin catch");
        sb.AppendLine("\texecute spErrorHandler");
        sb.AppendLine("end catch");
        sb.AppendLine("go");
        // After an insert, this trigger deletes from the same table the rows just inserted,
        // matched on "<table>Id".
        sb.AppendLine("create trigger " + tableName + "_" + columnName + "_insTrigAfter on " + tableName + "_" + columnName + "_ins after insert");
        sb.AppendLine("as");
        sb.AppendLine("if @@rowcount = 0");
        sb.AppendLine("    return");
        sb.AppendLine("delete dbo.[" + tableName + "_" + columnName + "_ins]");
        sb.AppendLine("from [" + tableName + "_" + columnName + "_ins]");
        sb.AppendLine("inner join inserted on [" + tableName + "_" + columnName + "_ins].[" + tableName + "Id] = inserted.[" + tableName + "Id]");
        sb.AppendLine("go");
        sb.AppendLine();
        // The update procedure repeats the insert header without the AccountsDocs parameters, and
        // @Record is fixed at nvarchar(4000).
        sb.AppendLine("exec ('create procedure " + tableName + "_" + columnName + "_upd'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   (");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @Id               dtId,");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @" + columnName + " '+(select [DeclarativeType] from DomainTypes where Id = '" + tableName + "' and Symbol = '" + columnName + "') + ' = NULL,");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @Record nvarchar(4000) = NULL");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   )");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'as");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'set nocount on");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'declare @CMDEOL dtCMDEOL, @METHOD dtSQLMethodName");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'select @METHOD = ''" + tableName + "'' + ''_" + columnName + "_upd'', @CMDEOL = ' + cCMDEOL");
        sb.AppendLine("execute (");
        sb.AppendLine("+@CMDEOL");
        sb.AppendLine("+'");
        sb.AppendLine("'create procedure " + tableName + "_" + columnName + "_upd'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   (");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @Id               dtId,");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @" + columnName + " '+(select [DeclarativeType] from DomainTypes where Id = '" + tableName + "' and Symbol = '" + columnName + "') + ' = NULL,");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   @Record nvarchar(4000) = NULL");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'   )");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'as");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'set nocount on");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'declare @CMDEOL dtCMDEOL, @METHOD dtSQLMethodName");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'select @METHOD = ''" + tableName + "'' + ''_" + columnName + "_upd'', @CMDEOL = ' + cCMDEOL");
        sb.AppendLine(");");
        sb.AppendLine("go'");
        sb.AppendLine(");");
        sb.AppendLine("go");
        // The update trigger is itself built inside exec, so each extra level of nesting doubles
        // every literal quote again (' → '' → '''').
        sb.AppendLine("exec ('create trigger " + tableName + "_" + columnName + "_updTrig on " + tableName + "_" + columnName + "_ins for update'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'as");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'if @@rowcount = 0");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'    return");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'begin try");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'    declare @CMDEOL dtCMDEOL");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'    exec (");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'	   ''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'	exec (''''create procedure " + tableName + "_" + columnName + "_upd''''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''	   (");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''	   @Id dtId'''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''			(select [DeclarativeType] from DomainTypes where Id = '''''" + tableName + "'''' and Symbol = '''''" + columnName + "'''')'''' + '''' = NULL'''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''	   ,@Record nvarchar(4000) = NULL'''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''	   )'''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''	as'''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''	set nocount on'''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''	declare @CMDEOL dtCMDEOL, @METHOD dtSQLMethodName'''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''''	select @METHOD = ''''''" + tableName + "'''''' + ''''''_" + columnName + "_upd'''''', @CMDEOL = '''' + cCMDEOL");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''');'''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''    exec (");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''	''''execute " + tableName + "_" + columnName + "_upd'''' + @CMDEOL");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''	+ '''' @Id = '''''' + convert(nvarchar(max), Id) + '''''''''''''''''+'''' '''                " + columnName + "'''' = ''''''''''''''''\"");
        // The CASE formats Id three ways. Dates become varchar(30) with style 21. Numbers go
        // through decimal(38, 19) and str(..., 30, dbo.fnMaxDecDigits()). Anything else is
        // converted with its quotes doubled.
        sb.AppendLine("+case when convert(nvarchar(255), Id) is null ");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'                when IsDate(convert(nvarchar(255), Id)) = 1 then convert(varchar(30), convert(datetime, convert(nvarchar(255), Id)), 21)'");
        sb.AppendLine("+case when convert(nvarchar(255), Id) is null ");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'                when IsNumeric(convert(nvarchar(255), Id)) = 1 then str(convert(decimal(38, 19), convert(nvarchar(255), Id)), 30, dbo.fnMaxDecDigits())'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'                else replace(convert(nvarchar(max), Id), '''''', '''''''''''')'");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("'                end");
        sb.AppendLine("+@CMDEOL+'");
        // @Record is passed cNull, with cRecord left inside a block comment.
        sb.AppendLine("''''''''''''+'''' + '''''',@AccountsDocsTableId = '''' + cAccountsDocsTableId + '''',@AccountsDocsRowId = '''' + cAccountsDocsRowId + '''',@Record = '''' + + /*cRecord*/ cNull'''");
        sb.AppendLine("+'");
        sb.AppendLine("'    )");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''	+ '''' go'''''");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''     )");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''end try");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''begin catch");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''	execute spErrorHandler ");
        sb.AppendLine("+@CMDEOL+'");
        sb.AppendLine("''end catch'");
        sb.AppendLine(")");

        // Closing the connection is the last step before the text is returned.
        dbs.Disconnect();
        return sb.ToString();
    }
}
