<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="PsbDoAdtEstimationsEdit.2.aspx.cs"
    Inherits="DataManagement_MngAdtFieldsEdit" EnableEventValidation="false" %>

<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio.Extenders" TagPrefix="ac" %>

<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="Server">
    Audito sritys
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="Server">
    <asp:UpdatePanel ID="updDtlAdtFields" runat="server" UpdateMode="Always">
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
                        <asp:TextBox ID="txtNo" runat="server" />
                        <ac:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo"
                            FormatType="Number" FormatExpression='<%# "{0:#,##0.00}" %>' />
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
                    <td class="label">
                        Pavadinimas GS:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtGntDescription" runat="server" CssClass="Description" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Dokumentų grupė:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlDocGroupId" runat="server" DataSourceID="dtSrcDocGroups"
                            DataTextField="Text" DataValueField="Value">
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Audito plano:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbHasSmr" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Konkretizavimo lentelės:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbHasTrn" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ilguosius straipsnius:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbHasAnlDt" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Auditoriaus klausimyną:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbHasSlcClc" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Kat. dokumentus:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbRslSummary" runat="server"/>
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button ID="btnSubmit" runat="server" OnClick="SubmitClicked" Text="Įrašymas" />
                        <asp:Button ID="btnCancel" runat="server" OnClick="CancelClicked" Text="Atsisakymas" />
                    </td>
                </tr>
            </table>
            <uc:Message ID="myErrMsg" runat="server" />
            <asp:SqlDataSource ID="dtSrcType" runat="server" />
            <asp:SqlDataSource ID="dtSrcDocGroups" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
