<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="../SgnDstEvlItemsEdit.aspx.cs" Inherits="DataManagement_SgnDstEvlItemsEdit" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="server">
    Reikšmingo iškraipymo grupių klausimai
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updSgnDstEvlItems" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Reikšmingo iškraipymo grupė:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlSgnDstEvaluation" runat="server" CssClass="Nullable" DataSourceID="dtSrcSgnDstEvlItemsFilter" DataTextField="Text" DataValueField="Value"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pagrindas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlParentId" runat="server" CssClass="Nullable" DataSourceID="dtSrcSgnDstEvlItems" DataTextField="Text" DataValueField="Value"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Klausimas:
                    </td>
                    <td class="input">
                        <asp:TextBox CssClass="Description" ID="txtDescription" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar grupė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbGroup" runat="server" />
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
            <asp:SqlDataSource ID="dtSrcSgnDstEvlItemsFilter" runat="server"></asp:SqlDataSource>
            <asp:SqlDataSource ID="dtSrcSgnDstEvlItems" runat="server"></asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
