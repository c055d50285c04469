<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="../CstBsnInfo.aspx.cs" Inherits="CstBsnInfo" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upMainRepeater" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rptCstBsnInfo" runat="server" DataSourceID="dtSrcCstBsnInfo" OnItemDataBound="rptCstBsnInfo_ItemDataBound">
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
                        <td class="tableImage">
                            <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "em0 tableText" : "tableText" %>'>
                            <%# Eval("FullCode") %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "em0 tableText" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableNumeric" : "tableEditableNumeric" %>'>
                            <torbeto:Cell ID="fcEstimation" runat="server" TableId="CstBsnInfo" ColumnId="Estimation" DataName="CstBsnInfo" FormatExpression="{0:N0}"
                                RowId='<%# Eval("Id") %>' Value='<%# Eval("Estimation") %>' Editable='<%# !(bool)Eval("Group") %>'
                                CallFunction='<%# (bool)Eval("Group") ? "ReadData" : "WriteData" %>' />
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody>
                    <tfoot>
                        <tr>
                            <td colspan="3" class="tableNumeric em0">
                                Iš viso:
                            </td>
                            <td class="tableNumeric">
                                <torbeto:Cell ID="fcTotal" runat="server" TableId="CstBsnInfo" ColumnId="Estimation" Editable="false" FormatExpression="{0:N0}" CallFunction="ReadTotal" />
                            </td>
                        </tr>
                    </tfoot>
                    </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcCstBsnInfo" runat="server"></asp:SqlDataSource>
</asp:Content>
