<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" CodeBehind="w_comments_summary.aspx.cs" Inherits="Add_CommentsSummary" Title="Untitled Page" %>
<%@ Register Src="~/UserControls/Filter.ascx" TagName="Filter" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>

<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
     <uc:Filter ID="filter" runat="server">
        <FieldsTemplate>
            <table>
                <tr id="adtProcedureRow" runat="server">
                    <td class="label">
                        Pradžios data:
                    </td>
                    <td class="input">
                        <torbeto:FDatePicker ID="dtFrom" runat="server" />
                    </td>
                </tr>
                <tr id="excUseRow" runat="server">
                    <td class="label">
                        Pabaigos data:
                    </td>
                    <td class="input">
                        <torbeto:FDatePicker ID="dtTo" runat="server" />
                    </td>
                </tr>
                <tr id="vrfUseRow" runat="server">
                    <td class="label">
                        Vartotojas:
                    </td>
                    <td class="input">
                        <torbeto:FDropDownList ID="ddlVrfUser" runat="server" DataSourceID="dtSrcUsers" DataValueField="value"
                            DataTextField="text" CssClass="input globalText" />
                    </td>
                </tr>
                <tr>
                    <td class="label lastCell">
                        Dokumentas:
                    </td>
                    <td class="input lastCell">
                        <torbeto:FDropDownList ID="ddlForms" runat="server" EmptyValue="-1" DataSourceID="dtForms" DataValueField="value"
                            DataTextField="text" Width="334px" CssClass="input globalText" />
                    </td>
                </tr>
            </table>
        </FieldsTemplate>
    </uc:Filter>
    <asp:UpdatePanel ID="upCommentsSummaries" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rDocuments" runat="server" DataSourceID="dtSrcCommentsSummary" OnItemDataBound="rDocuments_ItemDataBound">
                <HeaderTemplate>
                    <table class="dataTable">
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr id="trRowSeperator" runat="server" visible="false">
                        <td colspan="5" class="noBcColor noBorder">
                            &nbsp;
                        </td>
                    </tr>
                    <tr id="trDocumentHeader" runat="server" visible="false">
                        <td colspan="4" class="tableText noBcColor noBorder" style="padding-bottom: 5px;">
                            <asp:HyperLink ID="hlDocument" runat="server" NavigateUrl='<%# Eval("WebFrmFlName") %>' Text='<%# Eval("Description") %>' />
                        </td>
                    </tr>
                    <tr id="trColumnHeader" runat="server" visible="false">
                        <td class="tableText em0">
                            Data
                        </td>
                        <td class="tableText em0">
                            Laikas
                        </td>
                        <td class="tableText em0">
                            Vartotojas
                        </td>
                        <td class="tableText em0">
                            Komentaras
                        </td>
                        <td class="tableText em0">
                            Veiksmai
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText">
                            <%# Eval("DtTime", "{0:d}") %>
                        </td>
                        <td class="tableText">
                            <%# Eval("DtTime", "{0:t}") %>
                        </td>
                        <td class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("FllName")) %>
                        </td>
                        <td class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("Comment")) %>
                        </td>
                        <td id="tdDelete" runat="server" class="tableImage">
                            <asp:ImageButton ID="ibDelete" runat="server" AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png"
                                CommandArgument='<%# Eval("DtTime", "{0:yyyy-MM-dd HH\\:mm\\:ss}") + ";" + Eval("TableId") + ";" + Eval("ColumnId") + ";" + Eval("RowId") %>'
                                Visible='<%# (int)Eval("EnableDelete") == 1 %>' OnClick="DeleteComment" />
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
            <table id="noDataTable" runat="server" class="dataTable" visible="false">
                <tr>
                    <td class="tableText">
                        Nėra duomenų.
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcCommentsSummary" runat="server" />
    <asp:SqlDataSource ID="dtSrcUsers" runat="server" />
    <asp:SqlDataSource ID="dtForms" runat="server" />
   
</asp:Content>
