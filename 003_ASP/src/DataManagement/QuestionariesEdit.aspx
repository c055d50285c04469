<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="QuestionariesEdit.aspx.cs" Inherits="DataManagement_QuestionariesEdit" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio.Extenders" TagPrefix="ac" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>

<asp:Content ID="cntDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Klausimynų klausimai
</asp:Content>
<asp:Content ID="cntContent" ContentPlaceHolderID="content" runat="server">
     <asp:UpdatePanel ID="updDocGroups" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Klausimynas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlQuestionariesDocuments" runat="server" Enabled="false" DataSourceID="dtSrcQuestionariesFilter" DataTextField="Text" DataValueField="Value"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pagrindas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlParentId" runat="server" CssClass="Nullable" DataSourceID="dtSrcQuestionaries" DataTextField="Text" DataValueField="Value"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server"></asp:TextBox>
                        <ac:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo" FormatType="Number" FormatExpression='<%# "{0:#,##0.00}" %>' />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Klausimas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtDescription" runat="server" CssClass="Description"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Metodinė nuoroda:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtMtdReference" runat="server" CssClass="Nullable Description" TextMode="MultiLine"></asp:TextBox>
                    </td>
                </tr>
                 <tr>
                    <td class="label">
                        Ar grupė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbGroup" runat="server" AutoPostBack="true" OnCheckedChanged="cbGroup_CheckedChanged" />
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
    <asp:SqlDataSource ID="dtSrcQuestionaries" runat="server"></asp:SqlDataSource>
    <asp:SqlDataSource ID="dtSrcQuestionariesFilter" runat="server"></asp:SqlDataSource>
</asp:Content>
