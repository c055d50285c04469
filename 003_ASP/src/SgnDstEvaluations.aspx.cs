/*
 * Shows a tree of evaluation records in a repeater and displays their risk levels as option text.
 * Page_Load gives the data source a recursive query that walks the records from their top-level
 * rows down and orders them by a padded path. While the repeater binds, its header row loads the
 * risk-level options into fields, and each later data row reads them to link its select cells to
 * their level cells and to show the chosen option's text.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Web.Profile;
using LantaVio;


public partial class SgnDstEvaluations : AddPage
{
    /// <summary>
    /// Filled when the header row binds and read by every data row bound after it, so item binding
    /// depends on the header being bound first.
    /// </summary>
    SelectService selectSrv;
    List<SelectRow> riskLevelList;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The query is set on each load, before the repeater binds, so the data source always runs
        // the same tree query.
        dtSrcSgnDstEvaluations.SetSql(SQLMain());
        this.CellsData = new SgnDstEvaluationsCells();

    }

    protected void rptSgnDstEvaluations_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // The header row is bound before any item row, so loading the options here makes them
        // ready for all rows of this bind.
        if (e.Item.ItemType == ListItemType.Header)
        {
            selectSrv = new SelectService();
            riskLevelList = selectSrv.getList("RiskLevel");
        }

        if (e.Item.ItemType == ListItemType.AlternatingItem ||
            e.Item.ItemType == ListItemType.Item)
        {
            Cell inputRiskLevel = (Cell)e.Item.FindControl("fcInbRskLevelSelect");
            Cell riskLevel = (Cell)e.Item.FindControl("fcRskLevel");

            Cell contractorRiskLevel = (Cell)e.Item.FindControl("fcSelectCntRskLevel");
            Cell contractorRiskLevelRow = (Cell)e.Item.FindControl("fcCntRskLevel");

            // Appends the level cell's client ID to the select cell's related fields, tying the
            // two cells together on the client.
            inputRiskLevel.RelatedFields += riskLevel.FldClientID;
            // The stored value is turned into the matching option's text from the loaded list.
            inputRiskLevel.Text = SelectRowSelector.getSelectedRowText(riskLevelList, inputRiskLevel.Value);

            contractorRiskLevel.RelatedFields += contractorRiskLevelRow.FldClientID;
            contractorRiskLevel.Text = SelectRowSelector.getSelectedRowText(riskLevelList,contractorRiskLevel.Value);
        }
    }

    string SQLMain()
    {
        // The recursive part builds No as a dotted path and Sort as zero-padded segments, so
        // parent 2 with child 10 gives No "2.10" and Sort "002.010", which sorts after "002.009"
        // as text. Only top-level rows with Group 1 start the tree. Negative stored levels come
        // back as null in the two Text columns.
        return @"
                with SgnDstEvaluationsTree
                (
                    Id, ParentId, No, [Group], Name, HdrDescription, Description, RskLvlEstimated, CntComment, CntConclusion, CntRskLevel, CntRskRFactor, 
                    InbComment, InbConclusion, InbRskLevel, InbRskRFactor, SgnDstRskLevel, SgnDstRskRFactor, Level, Sort
                ) as
                (
                    select Id, ParentId, convert(varchar(max), No), [Group], Name, HdrDescription, Description, RskLvlEstimated, CntComment, CntConclusion,
	                CntRskLevel, CntRskRFactor, InbComment, InbConclusion, InbRskLevel, InbRskRFactor, SgnDstRskLevel, SgnDstRskRFactor, 0,
                        convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No))
                    from SgnDstEvaluations
                    where ParentId is null
                        and [Group] = 1

                    union all

                    select T1.Id, T1.ParentId, convert(varchar(max), T2.No) + '.' + convert(varchar(100), T1.No), T1.[Group], T1.Name, T1.HdrDescription,
		                T1.Description, T1.RskLvlEstimated, T1.CntComment, T1.CntConclusion, T1.CntRskLevel, T1.CntRskRFactor, T1.InbComment, T1.InbConclusion,
		                 T1.InbRskLevel, T1.InbRskRFactor, T1.SgnDstRskLevel, T1.SgnDstRskRFactor,
                        T2.Level + 1,
                        convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
                    from SgnDstEvaluations T1
                        join SgnDstEvaluationsTree T2 on T1.ParentId = T2.Id
                ),
                Totality(Id, SumRskLevel, SumRskRFactor) as
                (
                    select Id, avg(case when SgnDstRskLevel = -2.0 then null else SgnDstRskLevel end),
                         avg(case when SgnDstRskRFactor = -2.0 then null else SgnDstRskRFactor end)
                    from SgnDstEvaluations
                    where ParentId is null
                    group by Id

                )
                select T1.Id, T1.ParentId, T1.No + ' - ' +T1.Name Name, T1.[Group], T1.HdrDescription, T1.Description, T1.RskLvlEstimated, T1.CntComment,
	                T1.CntConclusion, T1.InbComment, T1.InbConclusion, T1.CntRskLevel, T1.InbRskLevel,
		                case
			                when T1.CntRskLevel < 0 then null
			                else T1.CntRskLevel
		                end CntRskLevelText,
		                case
			                when T1.InbRskLevel < 0 then null
			                else T1.InbRskLevel
		                end InbRskLevelText
                from SgnDstEvaluationsTree T1
                    left join Totality T2 on T1.Id = T2.Id
                order by Sort
            ";
    }

    /// <summary>
    /// Hides the base member to give the profile typed as DefaultProfile; the cast fails if the
    /// context profile is of another type.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
}
