<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" EnableEventValidation="False" CodeBehind="../AccountsEdit.aspx.cs" Inherits="AccountsEdit" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio.Extenders" TagPrefix="ext" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Sąskaitų planas
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updAccounts" runat="server" UpdateMode="Always">
<ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pagrindas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlParent" runat="server" CssClass="Nullable" DataSourceID="dtSrcParent" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Kodas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtCode" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server" />
                        <ext:FormatExtender ID="fExternderNo" runat="server" FormatType="Currency" TargetControlID="txtNo" FormatExpression='<%# "{0:#,##0.00}" %>' />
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
                        Ar suminė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbGroup" runat="server" AutoPostBack="True" OnCheckedChanged="cbGroup_CheckedChanged" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar debetinė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbUpdDebit" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" />
                        <asp:CheckBox ID="cbDebit" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar kryžminama:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbUpdCrossable" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" />
                        <asp:CheckBox ID="cbCrossable" runat="server" /><asp:CheckBox ID="cbUpdAnAnlDtType" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" />
                        <asp:DropDownList ID="ddlAcnAnlDtType" runat="server" DataSourceID="dtSrcAcnAnlDtTypes" DataTextField="Text" DataValueField="Value" CssClass="Nullable" /><asp:CheckBox ID="cbUpdSgnDstEvaluations" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" />
                        <asp:DropDownList ID="ddlSgnDstEvaluations" runat="server" CssClass="Nullable" DataSourceID="dtSrcSgnDstEvaluations" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Audito sritis:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbUpdAdtFields" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" />
                        <asp:DropDownList ID="ddlAdtFields" runat="server" CssClass="Nullable" DataSourceID="dtSrcAdtFields" DataTextField="Text" DataValueField="Value" /><asp:CheckBox ID="cbUpdBlnProfit" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" />
                        <asp:DropDownList ID="ddlBlnProfit" runat="server" CssClass="Nullable" DataSourceID="dtSrcBlnProfit" DataTextField="Text" DataValueField="Value" />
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
            <br />
        </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcParent" runat="server" />
    <asp:SqlDataSource ID="dtSrcSgnDstEvaluations" runat="server" />
    <asp:SqlDataSource ID="dtSrcAdtFields" runat="server" />
    <asp:SqlDataSource ID="dtSrcBlnProfit" runat="server" />
    <asp:SqlDataSource ID="dtSrcAcnAnlDtTypes" runat="server" />
</asp:Content>
