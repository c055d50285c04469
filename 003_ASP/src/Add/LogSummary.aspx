<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../LogSummary.aspx.cs" Inherits="LogSummary" %>
<%@ Register Src="~/UserControls/Filter.ascx" TagName="Filter" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <uc:Filter ID="filter" runat="server">
<FieldsTemplate>
            <table>
                <tr ID="adtProcedureRow" runat="server"><td runat="server" class="label">
                        Pradžios data:
                    </td><td runat="server" class="input">
                        <torbeto:FDatePicker ID="dtFrom" runat="server" />
                    </td></tr>
                <tr ID="excUseRow" runat="server"><td runat="server" class="label">
                        Pabaigos data:
                    </td><td runat="server" class="input">
                        <torbeto:FDatePicker ID="dtTo" runat="server" />
                    </td></tr>
                <tr ID="vrfUseRow" runat="server"><td runat="server" class="label">
                        Vartotojas:
                    </td><td runat="server" class="input">
                        <torbeto:FDropDownList ID="ddlVrfUser" runat="server" DataSourceID="dtSrcUsers" DataValueField="value" DataTextField="text" CssClass="input globalText" />
                    </td></tr>
                <tr>
                    <td class="label lastCell">
                        Dokumentas:
                    </td>
                    <td class="input lastCell">
                        <torbeto:FDropDownList ID="ddlForms" runat="server" EmptyValue="-1" DataSourceID="dtForms" DataValueField="value" DataTextField="text" Width="334px" CssClass="input globalText" />
                    </td>
                </tr>
            </table>
        </FieldsTemplate></uc:Filter>
    <asp:UpdatePanel ID="upCommentsSummaries" runat="server" UpdateMode="Conditional">
<ContentTemplate>
            <asp:Repeater ID="rDocuments" runat="server" DataSourceID="dtSrcLogSummary" OnItemDataBound="rDocuments_ItemDataBound">
<HeaderTemplate>
                    <table class="dataTable">
                        <tbody>
                </HeaderTemplate>
<ItemTemplate>
                    <tr ID="trRowSeperator" runat="server" Visible="False"><td runat="server" ColSpan="4" class="noBcColor noBorder">
                            &nbsp;
                        </td></tr>
                    <tr ID="trDocumentHeader" runat="server" Visible="False"><td runat="server" ColSpan="4" class="tableText noBcColor noBorder" style="padding-bottom: 5px;">
                            <asp:HyperLink ID="hlDocument" runat="server" NavigateUrl='<%# Eval("WebFrmFlName") %>' Text='<%# Eval("Description") %>' />
                        </td></tr>
                    <tr ID="trColumnHeader" runat="server" Visible="False"><td runat="server" class="tableText em0">
                            Data
                        </td><td runat="server" class="tableText em0">
                            Laikas
                        </td><td runat="server" class="tableText em0">
                            Vartotojas
                        </td><td runat="server" class="tableText em0">
                            Įrašas
                        </td></tr>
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
                            <%# Eval("Value").ToString().Contains("12:00AM") ? ( String.Format("{0:d}", DateTime.Parse(Eval("Value").ToString()) )) : (Eval("Value")) %>
                        </td>
                    </tr>
                </ItemTemplate>
<FooterTemplate>
                    </tbody> </table>
                </FooterTemplate></asp:Repeater>
            <table ID="noDataTable" runat="server" Visible="False" class="dataTable"><tr runat="server"><td runat="server" class="tableText">
                        Nėra duomenų.
                    </td></tr></table>
        </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcLogSummary" runat="server" />
    <asp:SqlDataSource ID="dtSrcUsers" runat="server" />
    <asp:SqlDataSource ID="dtForms" runat="server" />
</asp:Content>
