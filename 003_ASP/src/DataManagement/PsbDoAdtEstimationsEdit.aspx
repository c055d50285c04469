<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="PsbDoAdtEstimationsEdit.aspx.cs" Inherits="DataManagement_PsbDoAdtEstimationsEdit" %>
<%@ Register src="../UserControls/Message.ascx" tagname="Message" tagprefix="uc1" %>

<asp:Content ID="cntHeader" ContentPlaceHolderID="cphDocTitle" runat="Server">
    Galimybės atlikti auditą vertinimas
</asp:Content>

<asp:Content ID="cntDetail" ContentPlaceHolderID="content" Runat="Server">
    <asp:UpdatePanel ID="updPsbDoAdtEstimations" runat="server">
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
                        <asp:DropDownList ID="ddlParentId" runat="server" CssClass="Nullable" 
                            DataSourceID="dtSrcDocGroupsParent" DataTextField="Text" DataValueField="Value"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server"></asp:TextBox>
                        <torbeto1:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo" FormatType="NumbUns2Decs" FormatExpression='<%# Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture) %>'></torbeto1:FormatExtender>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pavadinimas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtDescription" runat="server" CssClass="Description"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar grupė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbGroup" runat="server" AutoPostBack="true" OnCheckedChanged="cbGroup_CheckedChanged" /> &nbsp;&nbsp;
                        Ar memorandumas:
                        <asp:CheckBox ID="cbMemorandum" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button ID="btnSubmit" runat="server" Text="Įrašymas" 
                            onclick="SubmitClicked" />
                        <asp:Button ID="btnCancel" runat="server" Text="Atsisakymas" 
                            onclick="CancelClicked" />
                    </td>
                </tr>
            </table>
            <uc1:Message ID="myErrMsg" runat="server" />
            <asp:SqlDataSource ID="dtSrcDocGroupsParent" runat="server"></asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
