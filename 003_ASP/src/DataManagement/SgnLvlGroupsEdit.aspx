<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true"
    CodeBehind="SgnLvlGroupsEdit.aspx.cs" Inherits="DataManagement_SgnLvlGroupsEdit" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio.Extenders" TagPrefix="ac" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="server">
    Reikšmingumo grupės
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upSgnLvlGroups" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="tbNo" runat="server"></asp:TextBox>
                        <ac:FormatExtender ID="feNo" runat="server" TargetControlID="tbNo" FormatType="Number"
                            FormatExpression="<%# FormatStrings.Amount %>" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pavadinimas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="tbDescription" runat="server" CssClass="Description" EnableViewState="true"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Minimalus procentas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="tbMinRate" runat="server"></asp:TextBox>
                        <ac:FormatExtender ID="feMinRate" runat="server" TargetControlID="tbMinRate" FormatType="Percent"
                            FormatExpression="<%# FormatStrings.Percent %>" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Maksimalus procentas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="tbMaxRate" runat="server"></asp:TextBox>
                        <ac:FormatExtender ID="feMaxRate" runat="server" TargetControlID="tbMaxRate" FormatType="Percent"
                            FormatExpression="<%# FormatStrings.Percent %>" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Procento žingsnis:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="tbRtIncrement" runat="server"></asp:TextBox>
                        <ac:FormatExtender ID="feRtIncrement" runat="server" TargetControlID="tbRtIncrement" FormatType="Percent"
                            FormatExpression="<%# FormatStrings.Percent %>" />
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
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcSgnLvlGroups" runat="server"></asp:SqlDataSource>
</asp:Content>
