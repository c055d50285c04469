/*
 * Generates audit-logging trigger scripts for every user table in the database named by
 * "ToolsConnectionString". One catalog query lists each non-computed column with its table and
 * type name, leaving out five named tables. createTriggers groups the rows by table and, for each
 * table, joins per-column blocks into an insert, an update and a delete trigger. Each trigger
 * writes one [Log] row per affected row and column, with @Action 0, 1 or 2. Columns of type
 * dtDtTime are logged as "yyyy.mm.dd hh:mi:ss" instead of a plain nvarchar conversion. Each
 * trigger text starts with "go", and the output is appended to TextBox1.
 */
using LantaVio;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public class TableTriggerCreator : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager scMngr;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.TextBox TextBox1;
    protected System.Web.UI.UpdatePanel upd;
    protected System.Web.UI.UpdateProgress UpdateProgress1;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Appends rather than replaces, so each click adds another full set of triggers after the
    /// previous output.
    /// </summary>
    protected void Button1_Click(object sender, System.EventArgs e)
    {
        TextBox1.Text += createTriggers();
    }

    /// <summary>
    /// Grouping depends on the query's "order by o.name", which keeps each table's columns
    /// together; the order of columns within a table is not fixed. If the query returns no rows,
    /// the three final calls still run with an empty table name and empty column lists.
    /// </summary>
    private string createTriggers()
    {
        DbServer dbs = new DbServer();
        dbs.Connect(ConfigurationManager.ConnectionStrings["ToolsConnectionString"].ConnectionString);

        // Joining sys.types on both system_type_id and user_type_id yields alias type names such
        // as dtDtTime rather than their base types. o.type = 'U' limits the list to user tables.
        var tablesAndColumns = 
            dbs.GetDataTable(@"
                                     select o.name [table], c.name [column], t.name [type]
                                     from sys.objects o
                                     inner join sys.columns c on c.object_id = o.object_id
									 inner join sys.types t on t.system_type_id = c.system_type_id and t.user_type_id = c.user_type_id
                                     where o.type = 'U' and is_computed = 0
                                     and o.name not in('Log','Users','Comments','Months','AccAnlDtTypeGroups')
                                     order by o.name
                                     ")
            .AsEnumerable()
            .Select(x => new
            {
                tableName = x["table"].ToString(),
                columnName = x["column"].ToString(),
                dataType = x["type"].ToString()
            });

        string Result = "\n";
        // Index 0 collects insert blocks, 1 update blocks and 2 delete blocks for the table
        // currently being read.
        string[] columns = new string[3] { "", "", "" };
        string preViewsTableName = "";
        bool start = true;
        foreach (var item in tablesAndColumns)
        {
            // Seeding the previous name from the first row stops a flush of empty lists before any
            // column is collected.
            if (start)
            {
                start = false;
                preViewsTableName = item.tableName;
            }
            // A change of table name flushes the finished table's three triggers before the new
            // table's columns start.
            if (preViewsTableName != item.tableName)
            {
                Result += insertTrigger(preViewsTableName, columns[0]);
                Result += updateTrigger(preViewsTableName, columns[1]);
                Result += deleteTrigger(preViewsTableName, columns[2]);
                preViewsTableName = item.tableName;
                // Perinicializuojam kintamąjį naujam stulpelių komandų sąrašui
                columns = new string[3] { "", "", "" };
            }
            // surenkami stulpelių pavadinimai į reikiamos loginės komandos panaudojimui tinkamą pavidalą 
            columns[0] += insertTriggerColumn(item.columnName, item.dataType);
            columns[1] += updateTriggerColumn(item.columnName, item.dataType);
            columns[2] += deleteTriggerColumn(item.columnName, item.dataType);
        }
        // sumontuojam paskutinio elemento paskutinių komandų sąrašą
        Result += insertTrigger(preViewsTableName, columns[0]);
        Result += updateTrigger(preViewsTableName, columns[1]);
        Result += deleteTrigger(preViewsTableName, columns[2]);

        return Result;
    }

    private string updateTrigger(string table, string columns)
    {
        string template =
            String.Format(
            @"

go

create trigger {0} on {1} for update as
	if @@rowcount = 0 
		 return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = '{1}', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end{2}
end try
begin catch
	execute spErrorHandler 
end catch"
            ,
            getTrigerName(table, 0),
            table,
            columns);
        return template;
    }

    /// <summary>
    /// Each block is guarded by update([column]), so only columns named in the UPDATE's SET list
    /// are logged. Nulls are logged too, one row per row in inserted.
    /// </summary>
    private string updateTriggerColumn(string column, string dataType)
    {
        string template =
            String.Format(
            @"

	if update([{0}])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, '{0}', Id, @Action, convert(nvarchar(4000), [{0}]), @UserId
		from inserted"
            ,
            column
            );
        // The match is exact. Style 120 gives "yyyy-mm-dd hh:mi:ss", nvarchar(19) keeps just that,
        // and replace turns the dashes into dots.
        if (dataType == "dtDtTime")
        {
            template =
                String.Format(
                @"

	if update([{0}])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, '{0}', Id, @Action, replace(convert(nvarchar(19), [{0}], 120), '-', '.'), @UserId
		from inserted"
                ,
                column
                );
        }
        return template;
    }

    private string insertTrigger(string table, string columns)
    {
        string template =
            String.Format(
            @"

go

create trigger {0} on {1} for insert as
	if @@rowcount = 0 
         return        
begin try
    declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

    select @DtTime = getdate(), @TableId = '{1}', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end{2}
end try
begin catch
    execute spErrorHandler
end catch"
            ,
            getTrigerName(table, 1),
            table,
            columns);


        return template;
    }

    /// <summary>
    /// The "is not null" filter means an insert logs only columns that received a value.
    /// </summary>
    private string insertTriggerColumn(string column, string dataType)
    {
        string template =
            String.Format(
            @"

    insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
    select @DtTime, @TableId, '{0}', Id, @Action, convert(nvarchar(4000), [{0}]), @UserId
    from inserted
    where [{0}] is not null"
            ,
            column
            );
        if (dataType == "dtDtTime")
        {
            template =
                String.Format(
                @"

    insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
    select @DtTime, @TableId, '{0}', Id, @Action, replace(convert(nvarchar(19), [{0}], 120), '-', '.'), @UserId
    from inserted
    where [{0}] is not null"
                ,
                column
                );
        }
        return template;
    }

    /// <summary>
    /// Reads from deleted, so the old values are logged, nulls included.
    /// </summary>
    private string deleteTriggerColumn(string column, string dataType)
    {
        string template =
            String.Format(
            @"

    insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
    select @DtTime, @TableId, '{0}', Id, @Action, convert(nvarchar(4000), [{0}]), @UserId
    from deleted"
            ,
            column
            );
        if (dataType == "dtDtTime")
        {
            template =
                String.Format(
                @"

    insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
    select @DtTime, @TableId, '{0}', Id, @Action, replace(convert(nvarchar(19), [{0}], 120), '-', '.'), @UserId
    from deleted"
                ,
                column
                );
        }
        return template;
    }

    private string deleteTrigger(string table, string columns)
    {
        string template =
            String.Format(
            @"

go

create trigger {0} on {1} for delete as
	if @@rowcount = 0 
         return
begin try
    declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

    select @DtTime = getdate(), @TableId = '{1}', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end{2}
end try
begin catch
    execute spErrorHandler 
end catch"
            ,
            getTrigerName(table, 2),
            table,
            columns);

        return template;
    }
    /// <summary>
    /// Trigerio vardo kurimo metodas. Surenka lenteles pavadinimą ir priskiria tos lentelės trigerio charakteristiką  Upd, Ins ar Del
    /// </summary>
    /// <param name="tableName">Lentelės pavadinimas</param>
    /// <param name="type">Trigerio funkcija Upd = 0, Ins = 1 ar Del = 2</param>
    private string getTrigerName(string tableName, int type)
    {
        string result = "ErrorFromTableTriggCreator";
        switch (type)
        {
            case 0:
                result = "Upd";
                break;
            case 1:
                result = "Ins";
                break;
            case 2:
                result = "Del";
                break;
        }

        return "mtr" + tableName + "Log" + result;
    }
}
