/*
 * Lists the rows flagged with Memorandum = 1 from three tree-shaped tables, each shown in its own
 * repeater whose nodes can be expanded. On the first request, Page_Load clears the saved expansion
 * state and counts the flagged rows per table with SqlTop. It then gives SQL only to the data
 * sources whose table has flagged rows, and shows noDataTable when none do. The indexer maps table
 * index 0–2 to its data source, repeater, query and expanded-node set. Each query builder reads
 * that set from session, so treeSessionKey must be assigned before any of them run.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio;
using System.Data.SqlClient;
using static LantaVio.DbServer;

public partial class Add_Memorandum : AddPage, System.Web.SessionState.IRequiresSessionState, Expander.IExpandablePageIndex
{
	#region Esami exp nodes

	/// <summary>
	/// Prefix for the session keys of the three expansion trees; assigned in Page_Load.
	/// </summary>
	private string treeSessionKey;

	/// <summary>
	/// Creates the tree lazily and stores it in session under prefix plus index, e.g. "Tree
	/// Add_Memorandum1" for index 1, so expansion survives postbacks.
	/// </summary>
	public Expander.Tree GetExpandedNodes(int index)
	{
		if (this.Session[treeSessionKey + index] == null)
		{
			this.Session[treeSessionKey + index] = new Expander.Tree();
		}

		return this.Session[treeSessionKey + index] as Expander.Tree;
	}

	/// <summary>
	/// Builds a new context on every access, which also rebuilds the SQL from the current expansion
	/// state; indices outside 0–2 throw.
	/// </summary>
	public Expander.ExpandableContext this[int index]
	{
		get
		{
			switch (index)
			{
				case 0:
					return new Expander.ExpandableContext
					{
						DataSource = dtSrcIntCstData,
						Repeater = rptIntCstData,
						SqlMain = SqlIntCstData(),
						ExpandedNodes = GetExpandedNodes(index)
					};
				case 1:
					return new Expander.ExpandableContext
					{
						DataSource = dtSrcPsbDoAdtEstimations,
						Repeater = rptPsbDoAdtEstimations,
						SqlMain = SqlPsbDoAdtEstimations(),
						ExpandedNodes = GetExpandedNodes(index)
					};
				case 2:
					return new Expander.ExpandableContext
					{
						DataSource = dtSrcBsnCstInfo,
						Repeater = rptBsnCstInfo,
						SqlMain = SqlBsnCstInfo(),
						ExpandedNodes = GetExpandedNodes(index)
					};
				default:
					throw new Exception("Neapibrėžtas indeksas");
			}
		}
	}
	#endregion

	protected void Page_Load(object sender, EventArgs e)
	{
        treeSessionKey = "Tree" + " " + "Add_Memorandum";
        // Runs only on the first request; postbacks keep the saved expansion state.
        if (!IsPostBack)
		{
			for (int i = 0; i < 3; i++)
			{
				// The context's SQL is built here as a side effect, but only ExpandedNodes is
				// used.
				this[i].ExpandedNodes.RemoveAll();
			}

			DataTable dtTop = Main.GetDataTable(SqlTop());
			bool hadMemo = false;

			foreach (DataRow dr in dtTop.Rows)
			{
				// Type codes from SqlTop match the indexer indices, so a table gets SQL only when
				// it has at least one flagged row.
				if ((int)dr["Type"] == 0 && (int)dr["Memorandum"] > 0)
				{
					dtSrcIntCstData.SetSql(SqlIntCstData());
					hadMemo = true;
				}
				if ((int)dr["Type"] == 1 && (int)dr["Memorandum"] > 0)
				{
					dtSrcPsbDoAdtEstimations.SetSql(SqlPsbDoAdtEstimations());
					hadMemo = true;
				}
				if ((int)dr["Type"] == 2 && (int)dr["Memorandum"] > 0)
				{
					dtSrcBsnCstInfo.SetSql(SqlBsnCstInfo());
					hadMemo = true;
				}
			}
			noDataTable.Visible = !hadMemo;
		}
	}

	/// <summary>
	/// Returns three rows, one per table, because count(*) without grouping yields a row even when
	/// the count is zero.
	/// </summary>
	private string SqlTop()
	{
		return
		@"
			with R (Memorandum, Type) as
			(
				select count(*), 0
				from IntCstdata
				where Memorandum = 1

				union all

				select count(*), 1
				from PsbDoAdtEstimations
				where Memorandum = 1

				union all

				select count(*), 2
				from CstBsnInfo
				where Memorandum = 1
			)
			select * 
			from R
		";
	}

	private string SqlIntCstData()
	{
		var exp = GetExpandedNodes(0);
		var sqlExtend = "";

		// When every node is expanded, no filter is added and the recursion walks the whole tree.
		if (!exp.AllExpanded)
		{
			string idsOfAllExpanded = exp.IdList;
			if (idsOfAllExpanded != "")
			{
				// Limits recursion to children of expanded nodes, e.g. IdList "5,8" gives " where
				// T1.ParentId in (5,8)".
				sqlExtend = " where T1.ParentId in ({0})".Arguments(idsOfAllExpanded);
			}
			else
			{
				// With nothing expanded, the always-false condition stops recursion at the root
				// rows.
				sqlExtend = " where 1 = 2";
			}
		}

		// R gathers flagged ids and climbs to every ancestor so the path to the root is shown. The
		// second CTE builds dotted numbering and a Sort key that pads each level to three digits:
		// No 7 under parent "002" gives "002.007", so text order follows numeric order while No
		// stays below 1000.
		return
			@"
				with R (Id) as
				(
					select distinct Id
					from IntCstData
					where Memorandum = 1 

                    union all

					select ParentId
					from IntCstData T1
						join R on R.Id = T1.Id
               	),
				IntCstDataTmp(Id, ParentId, [No], [Group], Description, Data, Sort)
				as
				(
					select Id, ParentId, convert(varchar(max), No), [Group], Description, Data,
						convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) Sort
					from IntCstData
					where ParentId is null

					union all

					select T1.Id, T1.ParentId, convert(varchar(max), T2.No) + '.' + convert(varchar(max), T1.No),
						T1.[Group], T1.Description, T1.Data,
						convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
					from IntCstData as T1
						inner join IntCstDataTmp as T2 on T2.Id = T1.ParentId
                    {0}
				)
				select Id, ParentId, No, [Group], Description, Data
				from IntCstDataTmp
				where Id in (select * from R)
				order by Sort
			".Arguments(sqlExtend);
	}

	/// <summary>
	/// Same shape as SqlIntCstData, but Estimation is returned under the column name Data.
	/// </summary>
	private string SqlPsbDoAdtEstimations()
	{
		var exp = GetExpandedNodes(1);
		var sqlExtend = "";

		if (!exp.AllExpanded)
		{
			string idsOfAllExpanded = exp.IdList;

			if (idsOfAllExpanded != "")
			{
				sqlExtend = " where T1.ParentId in ({0})".Arguments(idsOfAllExpanded);
			}
			else
			{
				sqlExtend = " where 1 = 2";
			}
		}

		return
			@"
				with R (Id) as
				(
					select distinct Id
					from PsbDoAdtEstimations
					where Memorandum = 1

					union all

					select ParentId
					from PsbDoAdtEstimations T1
						join R on R.Id = T1.Id

				),
				PsbDoAdtEstimationsTmp (Id, ParentId, No, [Group], Description, Estimation, Sort)
				as
				(
					select Id, ParentId, convert(varchar(max), No), [Group], Description, Estimation,
						convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
					from PsbDoAdtEstimations
					where ParentId is null
					
					union all

					select T1.Id, T1.ParentId,  T2.No + '.' + convert(varchar(max), T1.No), T1.[Group], T1.Description, T1.Estimation, 
						convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
					from PsbDoAdtEstimations as T1
						inner join PsbDoAdtEstimationsTmp as T2 on T2.Id = T1.ParentId
					{0}
				)
				select Id, ParentId, No, [Group], Description, Estimation Data
				from PsbDoAdtEstimationsTmp
				where Id in (select * from R)
				order by Sort
			".Arguments(sqlExtend);
	}

	/// <summary>
	/// Same shape as the other builders, returning Comment as Data; Level counts depth from 0 at
	/// the roots but is not selected.
	/// </summary>
	private string SqlBsnCstInfo()
	{
		var exp = GetExpandedNodes(2);
		var sqlExtend = "";

		if (!exp.AllExpanded)
		{
			string idsOfAllExpanded = exp.IdList;
			if (idsOfAllExpanded != "")
			{
				sqlExtend = " where T1.ParentId in ({0})".Arguments(idsOfAllExpanded);
			}
			else
			{
				sqlExtend = " where 1 = 2";
			}
		}

		return
			@"
				with R (Id) as
				(
					select distinct Id
					from CstBsnInfo
					where Memorandum = 1 
                    
					union all

					select ParentId
					from CstBsnInfo T1
						join R on R.Id = T1.Id

				),
				CstBsnInfoTree (Id, ParentId, No, [Group], Description, Comment, Level, Sort)
				as
				(	
					select Id, ParentId, convert(varchar(max), No), [Group], Description, Comment, 0 as Level, 
					convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) Sort
					from CstBsnInfo
					where ParentId is null

					union all

					select T1.Id, T1.ParentId, convert(varchar(max), T2.No) + '.' + convert(varchar(max), T1.No), T1.[Group], T1.Description, T1.Comment, T2.Level + 1,
					convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
					from CstBsnInfo as T1
						inner join CstBsnInfoTree as T2 on T2.Id = T1.ParentId
                    {0}
				)
				select Id, ParentId, No, [Group], Description, Comment Data
				from CstBsnInfoTree
				where Id in (select * from R)
				order by Sort
			".Arguments(sqlExtend);
	}
}
