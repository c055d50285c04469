<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="SgnDstEvaluationsEdit.aspx.cs" Inherits="DataManagement_SgnDstEvaluationsEdit" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio.Extenders" TagPrefix="ext" %>
<asp:Content ContentPlaceHolderID="cphDocTitle" runat="server">
    Reikšmingo iškraipymo grupės
</asp:Content>
<asp:Content ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updSgnLvlEstimations" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pagrindas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlParentId" runat="server" CssClass="Nullable" DataSourceID="dtSrcParent" DataTextField="Text" DataValueField="Value"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server"></asp:TextBox>
                        <ext:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo" FormatType="Number" FormatExpression='<%# "{0:#,##0.00}" %>' />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pavadinimas:
                    </td>
                    <td class="input">
                        <asp:TextBox CssClass="Description" ID="txtName" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Aprašas:
                    </td>
                    <td class="input">
                        <asp:TextBox CssClass="Nullable Description" ID="txtHdrDescription" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Sudėtinės dalys:
                    </td>
                    <td class="input">
                        <asp:TextBox CssClass="Nullable Description" ID="txtDescription" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar grupė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbGroup" runat="server" AutoPostBack="true" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbRskLvlEstimated" runat="server" />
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
            <asp:SqlDataSource ID="dtSrcParent" runat="server"></asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
