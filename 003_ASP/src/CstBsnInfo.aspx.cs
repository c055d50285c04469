/*
 * Shows the CstBsnInfo tree in one repeater bound to SqlMain, leaving out collapsed branches per
 * the session's ExpandedNodes. While items bind, relatedFields holds the Estimation cell IDs along
 * the current path, so each row's cell is linked to its parent's; the footer loads the grand total
 * with its own query and appends the total cell's ID to every editable Estimation cell. selectSrv
 * is created when the header binds and used by later items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using Expander;

public partial class CstBsnInfo : AddPage, IExpandablePage
{
	SelectService selectSrv;
	List<string> numbers = new List<string>();
	/// <summary>
	/// Index level - 1 holds the Estimation cell ID of the latest row at that level; numbers is
	/// kept in step.
	/// </summary>
	List<string> relatedFields = new List<string>();
	string treeSessionKey;

#region Events
	protected void Page_Load(Object sender, EventArgs e)
	{
		treeSessionKey = "Tree CstBsnInfo";
		if (!IsPostBack)
		{
			ExpandedNodes.RemoveAll();
			dtSrcCstBsnInfo.SetSql(SqlMain());
			CellsData = new CstBsnInfoCells();
		}
	}
	protected void rptCstBsnInfo_ItemDataBound(Object sender, RepeaterItemEventArgs e)
	{
		if (e.Item.ItemType == ListItemType.Header)
		{
			selectSrv = new SelectService();
		}

		if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
		{
			Cell fcEstimation = (Cell)e.Item.FindControl("fcEstimation");
			bool group = (bool)((DataRowView)e.Item.DataItem).Row["Group"];
			int level = (int)((DataRowView)e.Item.DataItem).Row["Level"];
			int childCount = (int)((DataRowView)e.Item.DataItem).Row["ChildCount"];
			string no = ((DataRowView)e.Item.DataItem).Row["No"].ToString();

			// Group rows show the stored sum; others show the text of the matching option from the
			// list named by DataName.
			if (group)
			{
				fcEstimation.Text = fcEstimation.Value;
			}
			else
			{
				fcEstimation.Text = SelectRowSelector.getSelectedRowText(selectSrv.getList(fcEstimation.DataName), fcEstimation.Value);
			}

			// Rows at levels 1, 2, 2, 3, 1 (A to E) give [A], [A,B], [A,C], [A,C,D], then E
			// replaces A and the trim leaves [E]. This relies on SqlMain's depth-first order,
			// where a row is at most one level deeper than the one before.
			if (relatedFields.Count >= level)
			{
				relatedFields[level - 1] = fcEstimation.FldClientID.ToString();
				numbers[level - 1] = no;
			}
			else
			{
				relatedFields.Add(fcEstimation.FldClientID.ToString());
				numbers.Add(no);
			}
			while (relatedFields.Count > level)
			{
				relatedFields.RemoveAt(relatedFields.Count - 1);
				numbers.RemoveAt(numbers.Count - 1);
			}
			// Leaf cells link to themselves and their parent, e.g. "D#C"; group cells only to
			// their parent.
			if (!group)
			{
				fcEstimation.RelatedFields += fcEstimation.FldClientID + "#" + formRelatedFields(relatedFields, level);
			}
			else
			{
				fcEstimation.RelatedFields += formRelatedFields(relatedFields, level);
			}

			if (level == 1)
			{
				fcEstimation.RelatedFields = null;
			}
		}

		// The total covers every CstBsnInfo row, expanded or not; 0 is shown when no row comes
		// back.
		if (e.Item.ItemType == ListItemType.Footer)
		{
			Cell fcTotal = (Cell)e.Item.FindControl("fcTotal");
			System.Data.DataTable data = DbServer.Main.GetDataTable(SQLMainFooter());
			if (data.Rows.Count > 0)
			{
				fcTotal.Text = string.Format("{0:N0}", data.Rows[0]["Estimation"]);
			}
			else
			{
				fcTotal.Text = string.Format("{0:N0}", 0);
			}

			// By the footer all items are bound, so each editable Estimation cell gets the total's
			// ID appended.
			for (int i = 0; i < rptCstBsnInfo.Controls.Count; i++)
			{
				RepeaterItem item = rptCstBsnInfo.Controls[i] as RepeaterItem;
				if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
				{
					Cell fcEstimation = item.FindControl("fcEstimation") as Cell;
					if (fcEstimation != null)
					{
						if (fcEstimation.Editable)
						{
							fcEstimation.RelatedFields += "#" + fcTotal.FldClientID;
						}
					}
				}
			}
		}
	}
#endregion Events
#region Private Members
	/// <summary>
	/// Returns the parent's cell ID at index level - 2, e.g. relatedFields[1] for a level 3 row, or
	/// "" at level 1.
	/// </summary>
	private string formRelatedFields(List<string> relatedFields, int level)
	{
		string relFldId = "";
		if (level - 2 >= 0)
		{
			relFldId = relatedFields[level - 2];
		}
		return relFldId;
	}
	private string SQLMainFooter()
	{
		return @"
                select sum(isnull(Estimation, 0)) Estimation
				from CstBsnInfo
            ";
	}
#endregion Private Members
#region SQL
	/// <summary>
	/// Q3 totals Estimation over each row and its descendants from Q2, built on the filtered Q1, so
	/// only loaded rows count; ChildCount includes the row itself. A row counted alone keeps a null
	/// Estimation, while a larger subtree whose values are all null totals 0.
	/// </summary>
	public String SqlMain()
	{
		String where = "";
		// Applied in Q1's recursive step, as in the item query; no ids give 1 = 2 and only
		// top-level rows.
		if (!ExpandedNodes.AllExpanded)
		{
			String ids = ExpandedNodes.IdList;
			if (ids != "")
			{
				where = Arguments(" where T1.ParentId in ({0})", ids);
			}
			else
			{
				where = " where 1 = 2";
			}
		}

		// Sort is the parent's Sort followed by No as two digits. Example: parent 3 and child No 7 give 0307.
		// This only orders correctly while No stays below 100. Join is the id path, like "5.12.",
		// and the like-prefix match gives every descendant.
		return Arguments(@"
                with Q1 (Id, ParentId, No, FullCode, [Group], Description, [Level], Sort, [Join])
				as
				(
					select Id, ParentId, No, convert(varchar(max), No), [Group], Description, 1, convert(varchar(255), right('00' + convert(varchar(255), No), 2)) Sort,
						convert(varchar(255), convert(varchar(255), Id) + '.')
					from CstBsnInfo
					where ParentId is null

					union all

					select T1.Id, T1.ParentId, T1.No, T2.FullCode + '.' + convert(varchar(max), T1.No), T1.[Group], T1.Description, [Level] + 1,
						 convert(varchar(255), T2.Sort + right('00' + convert(varchar(255), T1.No), 2)), convert(varchar(255), T2.[Join] + convert(varchar(255), T1.Id) + '.')
					from CstBsnInfo T1
						join Q1 T2 on T1.ParentId = T2.Id 
                    {0}
				),
				Q2 (Id, ChildId)
				as
				(
					select T1.Id, T2.Id
					from Q1 T1
						join Q1 T2 on T2.[Join] like T1.[Join] + '%'
				),
				Q3 (Id, [Sum], [Count])
				as
				(
					select T1.Id, 
						case
							when count(T2.Id) > 1 then sum(isnull(T2.Estimation, 0))
							else sum(T2.Estimation) 
						end, count(T2.Id)
					from Q2 T1
						join [CstBsnInfo] T2 on T1.ChildId = T2.Id
					group by T1.Id
				)
				select T1.Id, T1.ParentId, T3.No, T3.FullCode, T3.[Group], T1.Description, T1.Comment, 
						T2.[Sum] Estimation, T2.[Count] ChildCount, T3.[Level]
				from CstBsnInfo T1
					join Q3 T2 on T1.Id = T2.Id
					join Q1 T3 on T1.Id = T3.Id
				order by T3.Sort
            ", where);
	}
#endregion SQL
#region IExpandablePage Members
	public Tree ExpandedNodes
	{
		get
		{
			if (Session[treeSessionKey] == null)
			{
				Session[treeSessionKey] = new Tree();
			}

			return Session[treeSessionKey] as Tree;
		}
	}
	public Repeater MainRepeater 
	{
		get { return rptCstBsnInfo; }
	}
	public SqlDataSource MainDataSource
	{
		get { return dtSrcCstBsnInfo; }
	}
#endregion IExpandablePage Members
}
