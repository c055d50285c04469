<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="../PrgRprCmpFctData.aspx.cs" Inherits="PrgRprCmpFctData" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upMainRepeater" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rMain" runat="server" DataSourceID="dtSrcMain" OnItemDataBound="rMain_ItemDataBound">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <Expander:HeaderExpander runat="server" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td colspan="3" class="tableText em0">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class="tableNumeric em0">
                            <torbeto:Cell ID="fcAdtYrPrognosisSum" runat="server" ColumnId="AdtYrPrognosisSum" Editable="false" FormatExpression="{0:#,##0.00}"
                                RowId='<%# Eval("Type") %>' Text='<%# Eval("AdtYrPrognosisSum", "{0:#,##0.00}") %>' />
                        </td>
                        <td class="tableNumeric em0">
                            <torbeto:Cell ID="fcRmnAftCrrAdtTime" runat="server" ColumnId="RmnAftCrrAdtTime" Editable="false" FormatExpression="{0:#,##0.00}"
                                RowId='<%# Eval("Type") %>' Text='<%# Eval("RmnAftCrrAdtTime", "{0:#,##0.00}") %>' />
                        </td>
                        <td class="tableNumeric em0">
                            <torbeto:Cell ID="fcDiff" runat="server" ColumnId="Diff" Editable="false" FormatExpression="{0:#,##0.00}"
                                RowId='<%# Eval("Type") %>' Text='<%# Eval("Diff", "{0:#,##0.00}") %>' />
                        </td>
                    </tr>
                    <asp:Repeater ID="rMainItems" runat="server" DataSourceID="dtSrcMainItems" OnItemDataBound="rMainItems_ItemDataBound">
                        <ItemTemplate>
                            <tr>
                                <td class="tableImage">
                                    <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                                </td>
                                <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                                    <%# Eval("FllCode") %>
                                </td>
                                <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                                    <%# Server.HtmlEncode(Convert.ToString(Eval("Name"))) %>
                                </td>
                                <td class='<%# (bool)Eval("Accumulative") ? "tableNumeric" : "tableEditableNumeric" %>'>
                                    <torbeto:Cell ID="fcAdtYrPrognosisSum" runat="server" TableId="BlnProfit" ColumnId="AdtYrPrognosisSum" FieldType="Numeric" FormatExpression="{0:#,##0.00}"
                                        RowId='<%# Eval("Id") %>' Text='<%# Eval("AdtYrPrognosisSum", "{0:#,##0.00}") %>' Editable='<%# !(bool)Eval("Accumulative") %>' WriteNegative='<%# !(bool)Eval("Debit") %>' />
                                </td>
                                <td class="tableNumeric">
                                    <torbeto:Cell ID="fcRmnAftCrrAdtTime" runat="server" ColumnId="RmnAftCrrAdtTime" Editable="false" FormatExpression="{0:#,##0.00}"
                                        RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftCrrAdtTime", "{0:#,##0.00}") %>' />
                                </td>
                                <td class="tableNumeric">
                                    <torbeto:Cell ID="fcDiff" runat="server" ColumnId="Diff" Editable="false" FormatExpression="{0:#,##0.00}"
                                        RowId='<%# Eval("Id") %>' Text='<%# Eval("Diff", "{0:#,##0.00}") %>' />
                                </td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                    <asp:SqlDataSource ID="dtSrcMainItems" runat="server"></asp:SqlDataSource>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcMain" runat="server"></asp:SqlDataSource>
</asp:Content>
