/*
 * Shows calculated risk values for hierarchical evaluation rows. Page_Load gives the data source a
 * fixed SQL query on every request. The repeater fills each row's literals from declarative
 * bindings. RptRskCalculations_ItemDataBound then replaces the significance and environment cells
 * with fixed text when the row's level is missing or a negative marker.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LantaVio;

public partial class RskCalculations : AddPage
{
    #region On Load

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, so every rebind uses the same query.
        dtSrcRskCalculations.SetSql(SQLMain());
    }

    protected void RptRskCalculations_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have no data row or literals, so only data rows are processed.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Any failure, such as a missing literal or a data item that is not a DataRowView,
            // leaves that row's bound text unchanged.
            try
            {
                Literal ltrSgnDstRskPercent = (Literal)e.Item.FindControl("ltrSgnDstRskPercent");
                Literal ltrSgnDstRskFactor = (Literal)e.Item.FindControl("ltrSgnDstRskFactor");
                Literal ltrEnvRskLevel = (Literal)e.Item.FindControl("ltrEnvRskLevel");
                Literal ltrEnvRskRFactor = (Literal)e.Item.FindControl("ltrEnvRskRFactor");

                // DBNull becomes null, so a missing level is handled like the -2 marker.
                // Convert.ToInt32 rounds decimals, so 0.61 becomes 1 and keeps its bound text.
                int? SgnDstLevel = (e.Item.DataItem as DataRowView)["SgnDstLevel"] == DBNull.Value ? (int?)null : Convert.ToInt32((e.Item.DataItem as DataRowView)["SgnDstLevel"]);
                int? EnvRskLevel = (e.Item.DataItem as DataRowView)["EnvRskLevel"] == DBNull.Value ? (int?)null : Convert.ToInt32((e.Item.DataItem as DataRowView)["EnvRskLevel"]);

                // Null, -2 and -1 all put the same text in both significance cells. Other values
                // keep the percentage and factor formatted by the Eval bindings.
                if (SgnDstLevel == null || SgnDstLevel == -2)
                {
                    ltrSgnDstRskPercent.Text = "Nevertinama";
                    ltrSgnDstRskFactor.Text = "Nevertinama";
                }
                else if (SgnDstLevel == -1)
                {
                    ltrSgnDstRskPercent.Text = "Nevertinama";
                    ltrSgnDstRskFactor.Text = "Nevertinama";
                }

                // The environment cells get the same treatment, based on EnvRskLevel.
                if (EnvRskLevel == null || EnvRskLevel == -2)
                {
                    ltrEnvRskLevel.Text = "Nevertinama";
                    ltrEnvRskRFactor.Text = "Nevertinama";
                }
                else if (EnvRskLevel == -1)
                {
                    ltrEnvRskLevel.Text = "Nevertinama";
                    ltrEnvRskRFactor.Text = "Nevertinama";
                }

            }
            catch
            {
            }
        }
    }

    #endregion

    #region Sql

    /// <summary>
    /// Q walks SgnDstEvaluations from roots with RskLvlEstimated = 1, so children of other roots
    /// are never reached. Each row gets a constant audit level of 0.05 and a factor of 3, and a
    /// significance level built from the inherent and control levels. When both are present that
    /// level is their product, for example 0.5 × 0.4 = 0.2.
    /// </summary>
    private string SQLMain()
    {
        // Q1 maps the level to a factor by bands: 0.2 gives 2, 0.5 gives 1, 1 or more gives 0, and
        // a negative level gives null. EnvRskLevel is 0.05 divided by the level, capped at 1 and
        // null at 0 or below: 0.2 gives 0.25. EnvRskRFactor is 3 minus the factor, with a floor of
        // 0.5: factor 2.5 gives 0.5, factor 1 gives 2, and a null factor stays null.
        return @"
                with Q 
				(
					Id, ParentId, No, [Group], Name, RskLvlEstimated, AdtRskLevel, AdtRskRFactor, SgnDstLevel, InbRskRFactor, CntRskRFactor, SgnDstRskLevel, SgnDstRskRFactor,
					Sort
				) as
				(
					select Id, ParentId, No, [Group], Name, RskLvlEstimated, 0.05, 3, 
						case
							when (InbRskLevel is null or InbRskLevel < 0) and (CntRskLevel is not null or CntRskLevel > 0)  then CntRskLevel 
							when (CntRskLevel is null or CntRskLevel < 0) and (InbRskLevel is not null or InbRskLevel > 0) then InbRskLevel
							else InbRskLevel * CntRskLevel
						end, InbRskRFactor, CntRskRFactor, SgnDstRskLevel, SgnDstRskRFactor,
						convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No))
					from SgnDstEvaluations
					where ParentId is null and RskLvlEstimated = 1

					union all

					select T1.Id, T1.ParentId, T1.No, T1.[Group], T1.Name, T1.RskLvlEstimated, 0.05, 3, 
						case
							when (T1.InbRskLevel is null or T1.InbRskLevel < 0) and (T1.CntRskLevel is not null or T1.CntRskLevel > 0)  then CntRskLevel 
							when (T1.CntRskLevel is null or T1.CntRskLevel < 0) and (T1.InbRskLevel is not null or T1.InbRskLevel > 0) then InbRskLevel
							else T1.InbRskLevel * T1.CntRskLevel
						end, T1.InbRskRFactor, T1.CntRskRFactor, T1.SgnDstRskLevel, T1.SgnDstRskRFactor,
						convert(varchar (100),Q.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
					from SgnDstEvaluations T1
						join Q on Q.Id = T1.ParentId
				),
				Q1 ( Id, SgnDstRFactor, EnvRskLevel ) as
				(
					select Id, 
						case
							when SgnDstLevel >= 1 then 0										-- Labai aukštas
							when SgnDstLevel >= 0.61 and SgnDstLevel < 1 then 0.5			-- Aukštas
							when SgnDstLevel >= 0.37 and SgnDstLevel < 0.61 then 1			-- Vidutinis
							when SgnDstLevel >= 0.14 and SgnDstLevel < 0.37 then 2			-- Žemas
							when SgnDstLevel >= 0.00 and SgnDstLevel < 0.14 then 2.5		-- Labai žemas
							else null
						end,
						case 
							when SgnDstLevel <= 0 then null
							when AdtRskLevel / SgnDstLevel > 1 then 1 
							else convert(numeric(12,2), AdtRskLevel / SgnDstLevel)
						end
					from Q
				)
				select Q.Id, No, [Group], Name, AdtRskLevel, AdtRskRFactor, SgnDstLevel, SgnDstRFactor, EnvRskLevel,
					case 
						when SgnDstRFactor is null then null
						else
							case 
								when AdtRskRFactor - SgnDstRFactor < 0.5 then 0.5
								else AdtRskRFactor - isnull(SgnDstRFactor, 0)
							end
					end EnvRskRFactor
				from Q
					join Q1 on Q1.Id = Q.Id
				where Q.RskLvlEstimated = 1
				order by Q.Sort
            ";
    }

    #endregion
}
