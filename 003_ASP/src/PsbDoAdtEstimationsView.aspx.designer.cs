/// <summary>
/// Klasė DataManagement_PsbDoAdtEstimationsView.
/// </summary>
public partial class DataManagement_PsbDoAdtEstimationsView
{
    /// <summary>
    /// hlView valdiklis.
    /// </summary>
    /// <remarks>
    /// Automatiškai sugeneruotas laukas.
    /// Norėdami jį pakeisti, perkelkite lauko deklaraciją iš „.designer.cs“ failo į „.aspx“ failą.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HyperLink hlView;
    
    /// <summary>
    /// rPsbDoAdtEstimations valdiklis.
    /// </summary>
    /// <remarks>
    /// Automatiškai sugeneruotas laukas.
    /// Norėdami jį pakeisti, perkelkite lauko deklaraciją iš „.designer.cs“ failo į „.aspx“ failą.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Repeater rPsbDoAdtEstimations;
    
    /// <summary>
    /// tdError valdiklis.
    /// </summary>
    /// <remarks>
    /// Automatiškai sugeneruotas laukas.
    /// Norėdami jį pakeisti, perkelkite lauko deklaraciją iš „.designer.cs“ failo į „.aspx“ failą.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdError;
    
    /// <summary>
    /// dtSrcPsbDoAdtEstimations valdiklis.
    /// </summary>
    /// <remarks>
    /// Automatiškai sugeneruotas laukas.
    /// Norėdami jį pakeisti, perkelkite lauko deklaraciją iš „.designer.cs“ failo į „.aspx“ failą.
    /// </remarks>
    protected global::System.Web.UI.WebControls.SqlDataSource dtSrcPsbDoAdtEstimations;
    
    /// <summary>
    /// updPsbDoAdtEstimations valdiklis.
    /// </summary>
    /// <remarks>
    /// Automatiškai sugeneruotas laukas.
    /// Norėdami jį pakeisti, perkelkite lauko deklaraciją iš „.designer.cs“ failo į „.aspx“ failą.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel updPsbDoAdtEstimations;
}
