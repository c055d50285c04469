/*
 * Per-row expand and collapse toggle for rows bound through the page's main repeater. NodeId,
 * ParentId and Group live in ViewState across postbacks. TreeNode packs the first two into one
 * reused Node that is used to look up and change the page's ExpandedNodes. A click toggles that
 * node in the set, rebuilds the main SQL and rebinds the repeater. PreRender then picks the plus
 * or minus image from the current state.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using Expander;

public class ItemExpander : UserControl
{
	private const string plusUrl = "../Images/plus.png";
	private const string minusUrl = "../Images/minus.png";

	protected ImageButton imageButton;

	protected override void OnPreRender(EventArgs e)
	{
		// Non-group rows hide the toggle, but they still run the lookup in the else branch.
		Visible = this.Group;
		// While AllExpanded is set, each group row adds its own node during rendering, so a later
		// Find on this row can succeed.
		if (MyPage.ExpandedNodes.AllExpanded && this.Group)
		{
			MyPage.ExpandedNodes.Add(TreeNode);
			imageButton.ImageUrl = minusUrl;
			imageButton.ToolTip = "Suskleidimas";
		}
		else
		{
			Node node = MyPage.ExpandedNodes.Find(TreeNode);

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
		// A node that is found is removed, which collapses it. Otherwise this row's node is added.
		Node node = MyPage.ExpandedNodes.Find(TreeNode);

		if (node != null)
		{
			MyPage.ExpandedNodes.Remove(node);
		}
		else
		{
			MyPage.ExpandedNodes.Add(TreeNode);
		}

		MyPage.MainDataSource.SetSql(MyPage.SqlMain());
		MyPage.MainRepeater.DataBind();
	}

	/// <summary>
	/// Throws InvalidCastException when the page does not implement IExpandablePage.
	/// </summary>
	private IExpandablePage MyPage
	{
		get { return (IExpandablePage)Page; }
	}

	public int NodeId
	{
		get { return (int)this.ViewState["Id"]; }
		set { this.ViewState["Id"] = value; }
	}

	public int? ParentId
	{
		// "as int?" returns null when nothing was stored. The direct casts in NodeId and Group
		// throw instead.
		get { return this.ViewState["ParentId"] as int?; }
		set { this.ViewState["ParentId"] = value;  }
	}

	public bool Group
	{
		get { return (bool)this.ViewState["Group"]; }
		set { this.ViewState["Group"] = value; }
	}


	/// <summary>
	/// One Node per control, refilled from ViewState on every TreeNode read instead of being
	/// reallocated.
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


	protected new System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
	}

	protected new ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)Context.ApplicationInstance; }
	}
}
