/*
 * Per-row expand and collapse toggle for pages holding several ExpandableContext objects. The
 * Index in ViewState picks the context whose ExpandedNodes, DataSource and Repeater this row uses.
 * NodeId and ParentId fill one reused Node for lookups. A click adds or removes that node,
 * reapplies the context's SqlMain and rebinds its Repeater. PreRender chooses the plus or minus
 * image from the set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using Expander;

public class ItemExpanderIndex : UserControl
{
	private const string plusUrl = "../Images/plus.png";
	private const string minusUrl = "../Images/minus.png";

	protected ImageButton imageButton;

	protected override void OnPreRender(EventArgs e)
	{
		// Hidden for non-group rows, yet the lookup below still runs for them.
		Visible = this.Group;
		// With AllExpanded set, a visible group row adds its node while rendering, so a later
		// click can find it and collapse it.
		if (MyContext.ExpandedNodes.AllExpanded && this.Group)
		{
			MyContext.ExpandedNodes.Add(TreeNode);
			imageButton.ImageUrl = minusUrl;
			imageButton.ToolTip = "Suskleidimas";
		}
		else
		{
			Node node = MyContext.ExpandedNodes.Find(TreeNode);

			if (node != null)
			{
				imageButton.ImageUrl = minusUrl;
				imageButton.ToolTip = "Suskleidimas";
			}
			else
			{
				imageButton.ImageUrl = plusUrl;
				imageButton.ToolTip = "Išskleidimas";
			}
		}

		base.OnPreRender(e);
	}

	protected void imageButton_Click(object sender, ImageClickEventArgs e)
	{
		// The toggle changes only the selected context's set. Other contexts on the page are
		// untouched.
		Node node = MyContext.ExpandedNodes.Find(TreeNode);

		if (node != null)
		{
			MyContext.ExpandedNodes.Remove(node);
		}
		else
		{
			MyContext.ExpandedNodes.Add(TreeNode);
		}

		MyContext.DataSource.SetSql(MyContext.SqlMain);
		MyContext.Repeater.DataBind();
	}

	private ExpandableContext MyContext
	{
		// Index must be set before PreRender or any click, because unboxing a missing ViewState
		// value throws NullReferenceException.
		get { return ((IExpandablePageIndex)Page)[this.Index]; }
	}

	public int NodeId
	{
		get { return (int)this.ViewState["Id"]; }
		set { this.ViewState["Id"] = value; }
	}

	public int? ParentId
	{
		// Null when no parent was stored. NodeId and Group throw in that case.
		get { return this.ViewState["ParentId"] as int?; }
		set { this.ViewState["ParentId"] = value;  }
	}

	public bool Group
	{
		get { return (bool)this.ViewState["Group"]; }
		set { this.ViewState["Group"] = value; }
	}


	/// <summary>
	/// One Node per control, refreshed from NodeId and ParentId on each TreeNode read.
	/// </summary>
	private Node treeNode = new Node();
	private Node TreeNode
	{
		get
		{
			treeNode.Id = this.NodeId;
			treeNode.ParentId = this.ParentId;
			return treeNode;
		}
	}


	public int Index
	{
		get { return (int)this.ViewState["Index"]; }
		set { this.ViewState["Index"] = value; }
	}

	protected new System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
	}

	protected new ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)Context.ApplicationInstance; }
	}
}
