<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" CodeBehind="../DocGroupsEdit.aspx.cs" Inherits="DataManagement_DocGroupsEdit" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio.Extenders" TagPrefix="ext" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Dokumentų grupės
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updDocGroups" runat="server">
<ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pagrindas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlParentId" runat="server" CssClass="Nullable" DataSourceID="dtSrcDocGroupsParent" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server" />
                        <ext:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo" FormatType="Decimal" FormatExpression='<%# "{0:#,##0.00}" %>' />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pavadinimas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtDescription" runat="server" CssClass="Description" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button ID="btnSubmit" runat="server" Text="Įrašymas" OnClick="SubmitClicked" />
                        <asp:Button ID="btnCancel" runat="server" Text="Atsisakymas" OnClick="CancelClicked" />
                    </td>
                </tr>
            </table>
            <uc:Message ID="myErrMsg" runat="server" />
            <asp:SqlDataSource ID="dtSrcDocGroupsParent" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
</asp:Content>
