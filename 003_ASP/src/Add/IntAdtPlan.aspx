<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../IntAdtPlan.aspx.cs" Inherits="IntAdtPlan" %>
<%@ Register Src="~/UserControls/Filter.ascx" TagName="Filter" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<%@ Register Src="~/UserControls/ModalPopupEx.ascx" TagName="ModalPopupEx" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <uc:Filter ID="filter" runat="server">
<FieldsTemplate>
            <table>
                <tr ID="adtProcedureRow" runat="server"><td runat="server" class="label">
                        Audito procedūra:
                    </td><td runat="server" class="input">
                        <torbeto:FDropDownList ID="ddlAdtProcedures" runat="server" DataSourceID="dtSrcAdtProcedures" DataValueField="value" DataTextField="text" CssClass="input globalText" />
                    </td></tr>
                <tr ID="excUseRow" runat="server"><td runat="server" class="label">
                        Vykdytojas:
                    </td><td runat="server" class="input">
                        <torbeto:FDropDownList ID="ddlExcUser" runat="server" DataSourceID="dtSrcUsers" DataValueField="value" DataTextField="text" CssClass="input globalText" />
                    </td></tr>
                <tr ID="vrfUseRow" runat="server"><td runat="server" class="label lastCell">
                        Tikrintojas:
                    </td><td runat="server" class="input lastCell">
                        <torbeto:FDropDownList ID="ddlVrfUser" runat="server" DataSourceID="dtSrcUsers" DataValueField="value" DataTextField="text" CssClass="input globalText" />
                    </td></tr>
            </table>
        </FieldsTemplate></uc:Filter>
    <asp:UpdatePanel ID="updAdtProcedures" runat="server" UpdateMode="Conditional">
<ContentTemplate>
            <asp:Repeater ID="rptIntAdtPlan" runat="server" DataSourceID="dtSrcIntAdtPlan" OnItemDataBound="rptIntAdtPlan_ItemDataBound">
<HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td rowspan="2">
                                    <Expander:HeaderExpander runat="server" /></HeaderTemplate>
<ItemTemplate>
<tbody ID="adtProcedureSumBody" runat="server" Visible="False">
<tr runat="server"><td runat="server" class="tableImage">
    <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as System.Nullable<int>).Value %>' ParentId='<%# Eval("ParentId") as System.Nullable<int> %>' Group='<%# Eval("Group") %>' />
</td><td runat="server" class="tableText GroupText">
    <%# Eval("RecursiveNumber") %>
</td><td runat="server" ColSpan="6" class="tableText GroupText">
    <%# Eval("Description") %>
</td><td runat="server" class="tableNumeric GroupText">
    <%# Eval("SumTrgDuration", "{0:N2}") %>
</td><td runat="server" class="tableDate GroupText">
    <%# Eval("MaxTrgDate", "{0:d}") %>
</td><td runat="server" ColSpan="3">
</td><td runat="server" class="tableImage">
    <asp:Image ID="imgGroupExecuted" runat="server" ImageUrl='<%# (Eval("MinExecuted") == System.DBNull.Value) ? "~/Images/CheckMark0.png" : (((int)(Eval("MinExecuted")) == 1) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png") %>' />
</td><td runat="server" class="tableNumeric GroupText">
    <%# Eval("SumExcDuration", "{0:N2}") %>
</td><td runat="server" class="tableDate GroupText">
    <%# Eval("MaxExcDate", "{0:d}") %>
</td><td runat="server" class="tableImage">
    <asp:Image ID="imgGroupVerified" runat="server" ImageUrl='<%# (Eval("MinVerified") == System.DBNull.Value) ? "~/Images/CheckMark0.png" : (((int)(Eval("MinVerified")) == 1) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png") %>' />
</td><td runat="server" class="tableNumeric GroupText">
    <%# Eval("SumVrfDuration", "{0:N2}") %>
</td><td runat="server" class="tableDate GroupText">
    <%# Eval("MaxVrfDate", "{0:d}") %>
</td></tr>
</tbody>
<tbody ID="adtProcedureBody" runat="server" Visible="False">
<tr runat="server"><td runat="server" class="tableImage">
</td><td runat="server" class="tableText">
    <%# Eval("RecursiveNumber") %>
</td><td runat="server" class="tableText">
    <%# Eval("Description") %>&nbsp;<asp:HyperLink ID="hlDescription" runat="server" Text="M" NavigateUrl="#" ToolTip="Metodinė nuoroda" Visible='<%# (Eval("MtdReference") != System.DBNull.Value) && !((Eval("MtdReference").ToString() == "")) %>' />
     <uc:ModalPopupEx ID="mpMtdReference" runat="server" HeaderText="Metodinė nuoroda" ShowPopupLink='<%# (System.Web.UI.WebControls.HyperLink)(Container.FindControl("hlDescription")) %>' BodyText='<%# Eval("MtdReference") %>' Enabled='<%# (Eval("MtdReference") != System.DBNull.Value) && !((Eval("MtdReference").ToString() == "")) %>' Visible='<%# (Eval("MtdReference") != System.DBNull.Value) && !((Eval("MtdReference").ToString() == "")) %>' />
</td><td runat="server" class="tableText">
    <%# Eval("AuditField") %>
</td><td runat="server" class="tableText">
    <asp:HyperLink ID="hplDocument" runat="server" Text='<%# Eval("Document") %>' NavigateUrl='<%# "~/Add/" + Eval("WebFrmFlName") %>' Enabled='<%# (Eval("WebFrmFlName") is System.DBNull ? 0 : 1) == 1 %>' />
</td><td runat="server" class="tableText">
    <%# Eval("Assertion") %>
</td><td runat="server" class="tableEditableNumeric">
    <torbeto:Cell ID="fcExcUserId" runat="server" TableId="AdtProcedures" ColumnId="ExcUserId" FieldType="Text" DataName="Users" RowId='<%# Eval("Id") %>' Value='<%# Eval("ExcUserId") %>' />
</td><td runat="server" class="tableEditableNumeric">
    <torbeto:Cell ID="fcVrfUserId" runat="server" TableId="AdtProcedures" ColumnId="VrfUserId" FieldType="Text" DataName="Users" RowId='<%# Eval("Id") %>' Value='<%# Eval("VrfUserId") %>' />
</td><td runat="server" class="tableNumeric">
    <%# Eval("TrgDuration", "{0:N2}") %>
</td><td runat="server" class="tableDate">
    <%# Eval("TrgDate", "{0:d}") %>
</td><td runat="server" class="tableEditableText">
    <torbeto:Cell ID="fcComment" runat="server" TableId="AdtProcedures" ColumnId="Comment" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("Comment") %>' />
</td><td runat="server" class="tableEditableNumeric">
    <torbeto:Cell ID="fcSum" runat="server" TableId="AdtProcedures" ColumnId="Sum" FieldType="Special" RowId='<%# Eval("Id") %>' FormatExpression='<%# "{0:N2}" %>' Text='<%# Eval("Sum", "{0:N2}") %>' />
</td><td runat="server" class="tableEditableText">
    <torbeto:Cell ID="fcConclusion" runat="server" TableId="AdtProcedures" ColumnId="Conclusion" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("Conclusion") %>' />
</td><td runat="server" class="tableImage">
    <asp:Image ID="imgExecuted" runat="server" ImageUrl='<%# (Eval("Executed") == System.DBNull.Value) ? "~/Images/CheckMark0.png" : (((int)(Eval("Executed")) == 1) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png") %>' />
</td><td runat="server" class="tableEditableNumeric">
    <torbeto:Cell ID="fcExcDuration" runat="server" TableId="AdtProcedures" ColumnId="ExcDuration" FieldType="Special" RowId='<%# Eval("Id") %>' FormatExpression='<%# "{0:N2}" %>' Text='<%# Eval("ExcDuration", "{0:N2}") %>' />
</td><td runat="server" class="tableEditableDate">
    <torbeto:Cell ID="fcExcDate" runat="server" TableId="AdtProcedures" ColumnId="ExcDate" FieldType="Date" RowId='<%# Eval("Id") %>' FormatExpression='<%# "{0:d}" %>' Text='<%# Eval("ExcDate", "{0:d}") %>' />
</td><td runat="server" class="tableImage">
    <asp:Image ID="imgVerified" runat="server" ImageUrl='<%# (Eval("Verified") == System.DBNull.Value) ? "~/Images/CheckMark0.png" : (((int)(Eval("Verified")) == 1) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png") %>' />
</td><td runat="server" class="tableEditableNumeric">
    <torbeto:Cell ID="fcVrfDuration" runat="server" TableId="AdtProcedures" ColumnId="VrfDuration" FieldType="Special" RowId='<%# Eval("Id") %>' FormatExpression='<%# "{0:N2}" %>' Text='<%# Eval("VrfDuration", "{0:N2}") %>' />
</td><td runat="server" class="tableEditableDate">
    <torbeto:Cell ID="fcVrfDate" runat="server" TableId="AdtProcedures" ColumnId="VrfDate" FieldType="Date" RowId='<%# Eval("Id") %>' FormatExpression='<%# "{0:d}" %>' Text='<%# Eval("VrfDate", "{0:d}") %>' />
</td></tr>
</tbody>
                </ItemTemplate>
<FooterTemplate>
                    <tr>
                        <td colspan="8" class="tableNumeric GroupText">
                            Iš viso:
                        </td>
                        <td runat="server" class="tableNumeric GroupText">
                            <torbeto:Cell ID="fcTotalTrgDuration" runat="server" TableId="AdtProcedures" ColumnId="TrgDuration" RowId="-1" Editable="False" FormatExpression='<%# "{0:#,##0.00}" %>' />
                        </td>
                        <td runat="server" class="tableDate GroupText">
                            <torbeto:Cell ID="fcTotalTrgDate" runat="server" TableId="AdtProcedures" ColumnId="TrgDate" RowId="-1" Editable="False" FormatExpression='<%# "{0:d}" %>' />
                        </td>
                        <td colspan="3">
                        </td>
                        <td class="tableImage">
                            <asp:Image ID="TotalExecuted" runat="server" />
                        </td>
                        <td runat="server" class="tableNumeric GroupText">
                            <torbeto:Cell ID="fcTotalExcDuration" runat="server" TableId="AdtProcedures" ColumnId="ExcDuration" FieldType="Special" RowId="-1" Editable="False" FormatExpression='<%# "{0:#,##0.00}" %>' />
                        </td>
                        <td runat="server" class="tableDate GroupText">
                            <torbeto:Cell ID="fcTotalExcDate" runat="server" TableId="AdtProcedures" ColumnId="ExcDate" FieldType="Special" RowId="-1" Editable="False" FormatExpression='<%# "{0:d}" %>' />
                        </td>
                        <td class="tableImage">
                            <asp:Image ID="TotalVerified" runat="server" />
                        </td>
                        <td runat="server" class="tableNumeric GroupText">
                            <torbeto:Cell ID="fcTotalVrfDuration" runat="server" FieldType="Special" TableId="AdtProcedures" ColumnId="VrfDuration" RowId="-1" Editable="False" FormatExpression='<%# "{0:#,##0.00}" %>' />
                        </td>
                        <td runat="server" class="tableDate GroupText">
                            <torbeto:Cell ID="fcTotalVrfDate" runat="server" TableId="AdtProcedures" ColumnId="VrfDate" FieldType="Date" RowId="-1" Editable="False" FormatExpression='<%# "{0:d}" %>' />
                        </td>
                    </tr>
                    </table>
                </FooterTemplate></asp:Repeater>
            <asp:SqlDataSource ID="dtSrcIntAdtPlan" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcAdtProcedures" runat="server" />
    <asp:SqlDataSource ID="dtSrcUsers" runat="server" />
</asp:Content>
