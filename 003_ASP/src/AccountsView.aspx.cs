/*
 * Lists accounts as a tree. SqlMain builds the query for dtSrcAccounts from the expansion state
 * kept in the session. The query uses a recursive query to give each account its dotted full code.
 * It returns roots plus the children of expanded nodes only. DeleteClicked deletes one account by
 * Id, rebuilds the query and rebinds rAccounts, and shows any exception message in tdError.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using LantaVio;

public partial class AccountsView : DtMngPage, Expander.IExpandablePage
{
    string treeSessionKey;

    protected void Page_Load(object sender, EventArgs e)
    {
        // This key must be set before ExpandedNodes is read, because that property looks up the
        // session by it.
        treeSessionKey = "Tree AccountsView";
	    tdError.Visible = false;
        
        // The stored expansion state is cleared and the query rebuilt only on the first request,
        // not on postbacks.
        if (!IsPostBack)
        {
            ExpandedNodes.RemoveAll();
            dtSrcAccounts.SetSql(SqlMain());
        }
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // The clicked button's CommandArgument carries the account Id. If the sender is not an
            // ImageButton, the resulting exception is shown by the catch below.
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SqlDelete(id));

            // The query is rebuilt before rebinding, so the repeater drops the deleted row and
            // keeps the current expansion.
            dtSrcAccounts.SetSql(SqlMain());
            rAccounts.DataBind();
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;
        }
    }

    private string SqlDelete(string id)
    {
        // Single quotes are doubled to keep the id inside the literal, so a'b becomes 'a''b'. A
        // null id becomes an empty string.
        return string.Format("delete Accounts where Id = '{0}'", (id ?? "").Replace("'", "''"));
    }

    public string SqlMain()
    {
        string where = "";

        // Select only needed items
        if (!ExpandedNodes.AllExpanded)
        {
            string idList = ExpandedNodes.IdList;

            if (idList != "")
            {
                where = Arguments(" where T1.ParentId in ({0})", idList);
            }
            else
            {
                where = " where 1 = 2";
            }
        }

	    // A root with code 1 and a child 02 give FllCode "1.02", cut to 30 characters. Group is 1
	    // when an account has any child. Ordering by FllCode puts each child after its parent.
	    return Arguments(@"
	            with FullCode (Id, ParentId, FllCode) as
				(
					select Id, ParentId, convert(varchar(30), Code)
					from Accounts
					where ParentId is null
					union all
					select T1.Id, T1.ParentId, convert(varchar(30), T2.FllCode + '.' + T1.Code)
					from Accounts T1
						join FullCode T2 on T2.Id = T1.ParentId
					{0}
				)
				select T1.Id, T1.ParentId,
					(select cast(sign(count(Id)) as bit) from Accounts where T1.Id = ParentId) as [Group],
					T1.Code, T2.FllCode, T1.No, T1.Name, T1.Accumulative, T1.Debit, T1.AccAnlDtTypeId,
					T1.Crossable, T1.SgnDstEvaluationId, T1.AdtFieldId, T1.BlnProfitId, T3.Description AcnAnlDtType, T4.Description AdtField,
					T5.FllCode + ' - ' + T5.Name BlnProfit, T6.Name SgnDstEvaluations
				from Accounts T1
					join FullCode T2 on T2.Id = T1.Id
					left join AccAnlDtTypes T3 on T1.AccAnlDtTypeId = T3.Id
					left join AdtFields T4 on T1.AdtFieldId = T4.Id
					left join vwAllBlnProfit T5 on T1.BlnProfitId = T5.Id
					left join SgnDstEvaluations T6 on T1.SgnDstEvaluationId = T6.Id
				order by T2.FllCode
            ", where);

    }
    #region IExpandablePage Members

    public Expander.Tree ExpandedNodes
    {
        get 
		{
            // A tree is created the first time it is read in each session, so the getter never
            // returns null for a fresh session.
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Expander.Tree();
            }
            return Session[treeSessionKey] as Expander.Tree;
		}
    }

    public Repeater MainRepeater
    {
        get { return rAccounts; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcAccounts; }
    }
    #endregion
}
