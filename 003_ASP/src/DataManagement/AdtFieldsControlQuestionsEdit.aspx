<%@ Page MasterPageFile="~/Master/DataManagement.master" Language="C#" CodeBehind="AdtFieldsControlQuestionsEdit.aspx.cs"
    Inherits="DataManagement_AdtFieldsControlQuestionsEdit" %>

<asp:Content ID="_cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Kontroliniai audito sričių klausimai
</asp:Content>
<asp:Content ID="_content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updAdtFieldsControlQuestionsEdit" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label runat="server" ID="lblTitle" Text="Naujo įrašo įrašymas" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Aprašas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtDescription" CssClass="Description" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button runat="server" ID="btnSubmit" Text="Įrašymas" OnClick="SubmitClicked" />
                        <asp:Button runat="server" ID="btnCancel" Text="Atsisakymas" OnClick="CancelClicked" />
                    </td>
                </tr>
            </table>
            <%@ Register Src="~/UserControls/Message.ascx" TagPrefix="Torbeto" TagName="Message" %>
            <Torbeto:Message runat="server" id="myErrMsg" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
