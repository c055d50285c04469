<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="AssertionsEdit.aspx.cs" Inherits="DataManagement_AssertionsEdit" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc1" %>
<asp:Content ID="cntDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Tvirtinimai
</asp:Content>
<asp:Content ID="cntContent" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updDtlAdtPrgPrcTypes" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="label globalText">
                        Aprašymas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="tbDescription" runat="server" CssClass="Description"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label globalText">
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtMtdReference" runat="server" CssClass="Nullable Description" TextMode="MultiLine"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button ID="btnSubmit" runat="server" Text="Įrašymas" OnClick="SubmitClicked" />
                        <asp:Button ID="btnCancel" runat="server" Text="Atsisakymas" OnClick="CancelClicked" />
                    </td>
                </tr>
            </table>
            <uc1:Message ID="myErrMsg" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
