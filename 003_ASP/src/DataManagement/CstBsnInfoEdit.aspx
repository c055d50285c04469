<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" CodeBehind="CstBsnInfoEdit.aspx.cs"
    Inherits="DataManagement_CstBsnInfoEdit" %>

<asp:Content ID="_cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Įmonės ir jos aplinkos supratimas
</asp:Content>
<asp:Content ID="_content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updCstBsnInfo" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label runat="server" ID="lblTitle" Text="Naujo įrašo įrašymas" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pagrindas:
                    </td>
                    <td class="input">
                        <asp:DropDownList runat="server" ID="ddlParentId" CssClass="Nullable" DataSourceId="dtSrcDocGroupsParent"
                            DataValueField="Value" DataTextField="Text" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox runat="server" ID="txtNo" />
                        <ajaxToolkit:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo" FormatType="TorbetoNumber"
                            FormatExpression='<%# Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture) %>' />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pavadinimas:
                    </td>
                    <td class="input">
                        <asp:TextBox runat="server" ID="txtDescription" CssClass="Description" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar grupė:
                    </td>
                    <td class="input">
                        <asp:CheckBox runat="server" ID="cbGroup" AutoPostBack="true" OnCheckedChanged="cbGroup_CheckedChanged" />&nbsp;&nbsp;
                        <asp:CheckBox runat="server" ID="cbMemorandum" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button ID="btnSubmit" Text="Įrašymas" runat="server" OnClick="SubmitClicked" />
                        <asp:Button ID="btnCancel" Text="Atsisakymas" runat="server" OnClick="CancelClicked" />
                    </td>
                </tr>
            </table>
            <p class="errorLabel" runat="server" id="tdError" visible="false">
            </p>
            <asp:SqlDataSource ID="dtSrcDocGroupsParent" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
