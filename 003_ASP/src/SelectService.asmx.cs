/*
 * Serves value/text pairs for drop-down lists to script callers by table name. getList builds the
 * list through createList, which gets a DataTable from getTable; condition maps the name to a
 * source by substring or exact match. Each source is a database query, a fixed in-memory table, or
 * a named table from the DataSet that createDataSet builds. On any exception getList redirects to
 * the forms login page and returns null.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Data.SqlClient;
using System.Security.AccessControl;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using LantaVio;
using System.Web.Security;
using System.Linq;
using System.Web.Script.Serialization;
using System.Web.Script.Services;

[ScriptService]
[WebService(Namespace="http://tempuri.org/")]
[WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1)]
public class SelectService : System.Web.Services.WebService
{
    [WebMethod(EnableSession=true)]
    public List<SelectRow> getList(string tableName)
    {
        List<SelectRow> l = null;
        
        try
        {
            l = createList(tableName);
        }
        catch
        {
			// Any failure ends here, not just a lost login; e.g. ApplicationPath "/App" gives
			// ReturnUrl=%2fApp%2fDefault.aspx. Without a request context null is returned.
			if (HttpContext.Current != null)
			{
				HttpContext.Current.Response.Redirect(FormsAuthentication.LoginUrl + string.Format("?ReturnUrl=%2f{0}%2fDefault.aspx", HttpContext.Current.Request.ApplicationPath.Substring(1)));
			}
        }
                
        return l;
    }

    private List<SelectRow> createList(string tableName)
    {
        List<SelectRow> l = new List<SelectRow>();
       
        DataTable t = getTable(tableName);
        
        for (int i = 0; i < t.Rows.Count; i++)
        {
            // Every source must expose "text" and "value" columns; a null table or missing column
            // throws here and reaches getList's handler.
            l.Add(new SelectRow(t.Rows[i]["text"].ToString(), t.Rows[i]["value"].ToString()));
        }
        
        return l;
    }

    private DataTable getTable(string tableName)
    {
        int c = condition(tableName);

        DataTable t;
 
        switch (c)
        {
            

            case 1: { t = getAccounts(); break; }

            case 2: { t = getDocuments(); break; }

            case 3: { t = getUsers(); break; }

            case 4: { t = getStatus(); break; }

            // The group id follows the first dot, e.g. "SgnLvlGroupsRates.7" queries group 7; a
            // missing or non-numeric part throws.
            case 5: { t = getSgnLvlGroupsRates(int.Parse(tableName.Split('.')[1])); break; }

            case 6: { t = getRiskTable(); break; }

            case 7: { t = getBlnProfit(); break; }

            default:
                {
                    DataSet d = createDataSet(); 
                 
                    // A name matching no DataSet table gives null here, and createList then
                    // throws.
                    t = d.Tables[tableName];
 
                    break;
 
                }
        }
        
        return t;
    }

    /// <summary>
    /// The first four checks are case-insensitive substring tests tried in order, so a name holding
    /// both "accounts" and "users" maps to accounts; the last three are case-sensitive, and
    /// "settings" maps to the fixed status list.
    /// </summary>
    private int condition(string tableName)
    {
        //Other tables
        if (tableName.ToLower().IndexOf("accounts") >= 0)
        {
            return 1;
        }
        if (tableName.ToLower().IndexOf("documents") >= 0)
        {
            return 2;
        }
        if (tableName.ToLower().IndexOf("users") >= 0)
        {
            return 3;
        }
        if (tableName.ToLower().IndexOf("settings") >= 0)
        {
            return 4;
        }
        if (tableName.Contains("SgnLvlGroupsRates"))
        {
            return 5;
        }
        
        if (tableName == "RiskLevel")
        {
            return 6;
        }
        
        if (tableName == "BlnProfit")
        {
            return 7;
        }

        //All primitive 'select' tables
        return 0;
    }
    
	/// <summary>
	/// Tables is read-only, so the initializer adds the three tables; getTable finds them by the
	/// names given when each was built.
	/// </summary>
	private DataSet createDataSet()
	{
		return new DataSet()
		{
			Tables = { createP1p3p1(), createUsers(), createYesNo() }
		}; 
	}
		
	private DataTable getAccounts()
	{
		// Copy hands the caller a separate DataTable from the one DbServer.Main returns.
		return DbServer.Main.GetDataTable(SQLAccounts()).Copy();
	}

	private DataTable getBlnProfit()
	{
		return DbServer.Main.GetDataTable(SQLBlnProfit()).Copy();
	}

	private DataTable getDocuments()
	{
		return DbServer.Main.GetDataTable(SQLDocuments()).Copy();
	}
        
	private DataTable getUsers()
	{
		return DbServer.Main.GetDataTable(SQLUsers()).Copy();
	}
        
	/// <summary>
	/// Fixed status codes 0, 1 and 2; the int values are stored as strings in the string column.
	/// </summary>
	private DataTable getStatus()
	{
		DataTable table = new DataTable();
		
		DataColumn col = new DataColumn("value", Type.GetType("System.String"));
		
		table.Columns.Add(col);
		
		col = new DataColumn("text", Type.GetType("System.String"));
		
		table.Columns.Add(col);
		
		DataRow r = table.NewRow();
		
		r["value"] = 0;
		r["text"] = "Ruošiama naudojimui";
		
		table.Rows.Add(r);
		
		r = table.NewRow();
		
		r["value"] = 1;
		r["text"] = "Paruošta naudojimui";
		
		table.Rows.Add(r);
		
		r = table.NewRow();
		
		r["value"] = 2;
		r["text"] = "Uždaryta";
		
		table.Rows.Add(r);
		
		return table;
	}
	
	private DataTable getSgnLvlGroupsRates(int id)
	{
		return DbServer.Main.GetDataTable(SQLSgnlvlGroupsRates(id)).Copy();
	}

	private DataTable getRiskTable()
	{
		return DbServer.Main.GetDataTable(SQLRiskTable()).Copy();
	}			
	
	private DataTable createTable(string tableName)
	{
		DataTable table = new DataTable(tableName);
		
		DataColumn col = new DataColumn("value", Type.GetType("System.String"));
		
		table.Columns.Add(col);
		
		col = new DataColumn("text", Type.GetType("System.String"));
		
		table.Columns.Add(col);
		
		return table;
	}
	
	/// <summary>
	/// An empty first row gives the list a blank choice before "True" and "False".
	/// </summary>
	private DataTable createYesNo()
	{
		DataTable table = new DataTable("yesNo");
		
		DataColumn col = new DataColumn("value", Type.GetType("System.String"));
		
		table.Columns.Add(col);
		
		col = new DataColumn("text", Type.GetType("System.String"));
		
		table.Columns.Add(col);
		
		DataRow row = table.NewRow();
		
		row.BeginEdit();
		
		row["value"] = "";
		row["text"] = "";
		
		row.EndEdit();
		
		table.Rows.Add(row);
		
		row = table.NewRow();
		
		row.BeginEdit();
		
		row["value"] = "True";
		row["text"] = "Taip";
		
		row.EndEdit();
			
		table.Rows.Add(row);

		row = table.NewRow();
		
		row.BeginEdit();
		
		row["value"] = "False";
		row["text"] = "Ne";
		
		row.EndEdit();
			
		table.Rows.Add(row);
		
		return table;
	}
	
	private DataTable createUsers()
	{
		string sql = "select id as value, frsName + ' ' + lstName as text from users";
		
		DataTable table = DbServer.Main.GetDataTable(sql).Copy();
		
		table.TableName = "users";
		
		return table;
	}

	/// <summary>
	/// Same blank first row, then the values -1, 0 and 1, each with a label.
	/// </summary>
	private DataTable createP1p3p1()
	{
		DataTable table = createTable("CstBsnInfo");
	
		DataRow row = table.NewRow();
		
		row.BeginEdit();
		
		row["value"] = "";
		row["text"] = "";
		
		row.EndEdit();
		
		table.Rows.Add(row);
		
		row = table.NewRow();
		
		row.BeginEdit();
		
		row["value"] = "-1";
		row["text"] = "Veikia neigiamai";
		
		row.EndEdit();
		
		table.Rows.Add(row);
		
		row = table.NewRow();
		
		row.BeginEdit();
		
		row["value"] = "0";
		row["text"] = "Neturi įtakos";
		
		row.EndEdit();
		
		table.Rows.Add(row);
		
		row = table.NewRow();
		
		row.BeginEdit();
		
		row["value"] = "1";
		row["text"] = "Veikia teigiamai";
		
		row.EndEdit();
		
		table.Rows.Add(row);
		
		return table;
	}

    /// <summary>
    /// Each SQL list adds an empty value/text row by union all; ordering by text puts that empty
    /// string first here.
    /// </summary>
    private string SQLUsers()
    {
        return
	    @"
            select '' value, '' text

            union all

            select convert(varchar(max), Id), FllName
            from Users
            order by text
        ";
    }
    
    private string SQLDocuments()
    {
        return
            @"
                select '' value, '' text, '' Sort
                union all
                select convert(varchar(max), Id), DocCode + ' - ' + Description, Sort
                from vwAllDocuments
                where [Group] = 0
                order by Sort
            ";
    }
    
    /// <summary>
    /// Lists only non-accumulative accounts as "No - Name", ordered by the full code from
    /// vwAccountsTree.
    /// </summary>
    private string SQLAccounts()
    {
        return
            @"
                with FullCode(Id, FllCode) as
                (
                    select Id, FllCode
                    from vwAccountsTree
                    where vwAccountsTree.Id = Id
                )
                select '' value, '' text, '' FllCode

                union all

                select convert(varchar(max), T1.Id), T1.No + ' - ' + T1.Name, T2.FllCode
                from Accounts T1
                    join FullCode T2 on T2.Id = T1.Id
                where (T1.Accumulative = 0)
                order by FllCode
            ";
    }
 
 	/// <summary>
 	/// Walks BlnProfit from root items down; Code joins the parent's with a dot when CodeType is 0.
 	/// Sort appends Type$(1000+No*10) per level, or 1001+No*10 when SortType is not 0, placing such
 	/// an item just after a same-No sibling; SortTmp always uses 1000 so children build on the
 	/// plain key. Example: root Type 1, No 2 gives "1$1020", its child No 3 "1$1020$1030".
 	/// </summary>
 	private string SQLBlnProfit()
    {
        return
            @"
                with BlnProfitTree(Id, ParentId, SgnLvlGroupId, [Level], Code, Sort, SortTmp)
				as
				(
					select Id, ParentId, SgnLvlGroupId, 0, convert(nvarchar(20), Code), 
						case BlnProfit.SortType when 0 then convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1000 + No * 10))
														else convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1001 + No * 10)) end, 
						convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1000 + No * 10))
					from BlnProfit
					where ParentId is null
					
					union all
						
					select T1.Id, T1.ParentId, T1.SgnLvlGroupId, T2.[Level] + 1, 
						case T1.CodeType when 0 then convert(nvarchar(20), T2.Code + '.' + T1.Code) else T1.Code end,
						case T1.SortType when 0 then convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1000 + No * 10))
														else convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1001 + No * 10)) end,
					convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1000 + No * 10))
					from BlnProfit T1
						join BlnProfitTree T2 on T1.ParentId = T2.Id
				)
				select '' value, '' text, '' Sort
				union all
				select convert(varchar(max), T1.Id), T1.Code + ' - ' + T2.Name FllName, T1.Sort
				from BlnProfitTree T1
					join BlnProfit T2 on T2.Id = T1.Id
				order by Sort
            ";
    }
       
 	/// <summary>
 	/// Lists rates from the group's MinRate to MaxRate in RtIncrement steps after a labelled empty
 	/// choice, each shown as a percent, e.g. 0.0125 becomes "1.25%". More than 100 steps exceed SQL
 	/// Server's default recursion limit and fail.
 	/// </summary>
 	private string SQLSgnlvlGroupsRates(int id)
 	{
 		return
            string.Format(
 			@"
                    declare @Min dtPercent, @Max dtPercent, @Inc dtPercent

                    select @Min = MinRate, @Max = MaxRate, @Inc = RtIncrement
                    from SgnLvlGroups
                    where Id = {0};

                    with R (V) as
                    (
                        select convert(numeric(12, 4), @Min)

                        union all

                        select convert(numeric(12, 4), V + @Inc)
                        from R
                        where V + @Inc <= @Max
                    )
                    select '' value, 'Neskaičiuojamas' text

                    union all

                    select convert(varchar(max), V), convert(varchar(max), convert(numeric(4, 2),  V * 100)) + '%'
                    from R
                ", id);
 	}
		
 	/// <summary>
 	/// Fixed risk factors from 0.08 to 1 plus -1, after a null-valued first row whose value
 	/// ToString turns into an empty string.
 	/// </summary>
 	private string SQLRiskTable()
 	{
 		return
            @"
            select null value, '' text
            union all
            select -1, 'Nevertinamas'
            union all
            select 0.08, 'Labai žemas'
            union all
            select 0.14, 'Žemas'
            union all
            select 0.37, 'Vidutinis'
            union all
            select 0.61, 'Aukštas'
            union all
            select 1, 'Labai aukštas'
        ";
 	}
    
    private SqlDataSource sqlDataSource = new SqlDataSource();
}
