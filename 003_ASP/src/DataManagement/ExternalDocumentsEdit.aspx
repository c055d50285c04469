<%@ Page Title="" Language="C#" MasterPageFile="~/Master/DataManagement.master" Inherits="DataManagement_ExternalDocumentsEdit"
    AutoEventWireup="true" CodeBehind="DataManagement_ExternalDocumentsEdit.cs" %>

<asp:Content ID="Content5" ContentPlaceHolderID="cphDocTitle" runat="server">
    Išoriniai dokumentai
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
   <asp:UpdatePanel ID="updExternalDocuments" runat="server">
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
                        <asp:DropDownList ID="ddlParentId" runat="server" DataSourceID="dtSrcDocGroupsParent" 
                            DataTextField="Text" DataValueField="Value">
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server"></asp:TextBox>
                        <ajxControls:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo" FormatType="Decimal"
                            FormatExpression='<%#Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture)%>'>
                        </ajxControls:FormatExtender>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pavadinimas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtDescription" CssClass="Description" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button ID="btnSubmit" runat="server" Text="Įrašymas" OnClick="SubmitClicked" />
                        <asp:Button ID="btnCancel" runat="server" Text="Atsisakymas" OnClick="CancelClicked" />
                    </td>
                </tr>
            </table>
            <UCMsg:Message ID="myErrMsg" runat="server"></UCMsg:Message>
            <asp:SqlDataSource ID="dtSrcDocGroupsParent" runat="server"></asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
