<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="IntCstDataEdit.aspx.cs" Inherits="DataManagement_IntCstDataEdit" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc1" %>
<asp:Content ID="cntDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Pradiniai duomenys apie klientą
</asp:Content>
<asp:Content ID="cntContent" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updIntCstData" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <thead>
                    <tr>
                        <td colspan="2" class="caption">
                            <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas"></asp:Label>
                        </td>
                    </tr>
                </thead>
                <tbody>
                    <tr>
                        <td class="label">Pagrindas:</td>
                        <td class="input"><asp:DropDownList ID="ddlParentId" runat="server" CssClass="Nullable" DataSourceID="dtSrcDocGroupsParent" DataTextField="Text" DataValueField="Value"></asp:DropDownList></td>
                    </tr>
                    <tr>
                        <td class="label">Numeris:</td>
                        <td class="input"><asp:TextBox ID="txtNo" runat="server"></asp:TextBox><ext:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo" FormatType="Number" FormatExpression='<%# "{0:#,##0.00}" %>'></ext:FormatExtender></td>
                    </tr>
                    <tr>
                        <td class="label">Pavadinimas:</td>
                        <td class="input"><asp:TextBox CssClass="Description" ID="txtDescription" runat="server"></asp:TextBox></td>
                    </tr>
                    <tr>
                        <td class="label">Ar grupė:</td>
                        <td class="input"><asp:CheckBox ID="cbGroup" runat="server" AutoPostBack="true" OnCheckedChanged="cbGroup_CheckedChanged" /></td>
                    </tr>
                    <tr>
                        <td class="label">Ar priklauso memorandumui:</td>
                        <td class="input"><asp:CheckBox ID="cbMemorandum" runat="server" /></td>
                    </tr>
                </tbody>
                <tfoot>
                    <tr>
                        <td colspan="2" class="buttons">
                            <asp:Button ID="btnSubmit" runat="server" Text="Įrašymas" OnClick="SubmitClicked" />
                            <asp:Button ID="btnCancel" runat="server" Text="Atsisakymas" OnClick="CancelClicked" />
                        </td>
                    </tr>
                </tfoot>
            </table>
            <uc1:Message ID="myErrMsg" runat="server" />
            <asp:SqlDataSource ID="dtSrcDocGroupsParent" runat="server"></asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
