<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" CodeBehind="../AdtProceduresEdit.aspx.cs" Inherits="DataManagement_MngAdtProceduresEdit" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio.Extenders" TagPrefix="ext" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Audito procedūros
</asp:Content>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updDtlAdtProcedures" runat="server" UpdateMode="Always">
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
                        <asp:DropDownList ID="ddlParent" runat="server" CssClass="Nullable" DataSourceID="dtSrcProcedures" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server" />
                        <ext:FormatExtender ID="FormatExtender1" runat="server" TargetControlID="txtNo" FormatType="Number" FormatExpression='<%# "{0:N0}" %>' />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Audito procedūra:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtAdtProcedure" runat="server" CssClass="Description" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar grupė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbGroup" runat="server" AutoPostBack="True" OnCheckedChanged="cbGroup_CheckedChanged" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Audito sritis:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbAdtFieldGroup" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" Visible="False" /><asp:DropDownList ID="ddlAdtField" runat="server" CssClass="adtPrcNullable" DataSourceID="dtSrcAdtFields" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Metodinė nuoroda:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbMtdReferenceGroup" runat="server" CssClass="adtPrcCheckBox Description" Text="Taikyti visai grupei" Visible="False" /><asp:TextBox ID="txtMtdReference" runat="server" CssClass="adtPrcNullable" Width="400px" TextMode="MultiLine" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Dokumentas:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbDocumentGroup" runat="server" CssClass="noWrap adtPrcCheckBox" Text="Taikyti visai grupei" Visible="False" /><asp:DropDownList ID="ddlDocuments" runat="server" DataSourceID="dtSrcDocuments" CssClass="noWrap adtPrcNullable" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Tvirtinimas:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbAssertionGroup" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" Visible="False" /><asp:DropDownList ID="ddlAssertions" runat="server" DataSourceID="dtSrcAssertions" CssClass="adtPrcNullable" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Vykdytojas:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbExcUserGroup" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" Visible="False" /><asp:DropDownList ID="ddlExcUsers" runat="server" CssClass="adtPrcNullable" DataSourceID="dtSrcUsers" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Tikrintojas:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbVrfUserGroup" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" Visible="False" /><asp:DropDownList ID="ddlVrfUsers" runat="server" CssClass="adtPrcNullable" DataSourceID="dtSrcUsers" DataTextField="Text" DataValueField="Value" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numatoma trukmė (val.):
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbTrgDuration" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" Visible="False" /><asp:TextBox ID="txtTrgDuration" runat="server" CssClass="adtPrcNullable" />
                        <ext:FormatExtender ID="FormatExtender2" runat="server" TargetControlID="txtTrgDuration" FormatType="Number" FormatExpression='<%# "{0:N2}" %>' />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numatomas terminas:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbTrgDate" runat="server" CssClass="adtPrcCheckBox" Text="Taikyti visai grupei" Visible="False" /><asp:TextBox ID="txtTrgDate" runat="server" CssClass="adtPrcNullable" />
                        <ext:FormatExtender ID="FormatExtender3" runat="server" TargetControlID="txtTrgDate" FormatType="Date" FormatExpression='<%# "{0:d}" %>' />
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
    <asp:SqlDataSource ID="dtSrcProcedures" runat="server" />
    <asp:SqlDataSource ID="dtSrcDocuments" runat="server" />
    <asp:SqlDataSource ID="dtSrcAdtFields" runat="server" />
    <asp:SqlDataSource ID="dtSrcAssertions" runat="server" />
    <asp:SqlDataSource ID="dtSrcUsers" runat="server" />
</asp:Content>
