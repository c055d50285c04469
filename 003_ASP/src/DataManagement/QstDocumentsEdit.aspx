<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true"
    CodeBehind="QstDocumentsEdit.aspx.cs" Inherits="DataManagement_QstDocumentsEdit" Culture="lt-LT" UICulture="lt-LT" Title="QstDocumentsView" %>

<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio.Extenders" TagPrefix="ext" %>

<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <div style="text-align: center;">
        <h3 class="hType">
            <asp:Label runat="server" ID="lblTitle" Text="Naujo įrašo kūrimas" />
        </h3>
    </div>
    <div id="divEditForm" style="text-align: left;">
        <table>
            <tr>
                <td>
                    Pagrindas :
                </td>
                <td>
                    <asp:DropDownList ID="ddlParentId" CssClass="xlarge" DataSourceID="dtSrcDocGroupsParent"
                        DataValueField="Value" DataTextField="Text" runat="server" />
                </td>
            </tr>
            <tr>
                <td>
                    Numeris :
                </td>
                <td>
                    <asp:TextBox ID="txtNo" MaxLength="5" Width="200px" runat="server" />
                    <ext:FormatExtender ID="feNo" TargetControlID="txtNo" runat="server" />
                </td>
            </tr>
            <tr>
                <td style="width: 130px">
                    Aprašymas :
                </td>
                <td>
                    <asp:TextBox ID="txtDescription" Width="600px" MaxLength="1000" TextMode="MultiLine"
                        Rows="6" runat="server" />
                </td>
            </tr>
        </table>
        &nbsp;<asp:Button ID="btnSubmit" Text="Saugoti" CssClass="btn success" TabIndex="1"
            OnClick="SubmitClicked" OnClientClick="if (!confirm('Ar tikrai norite įrašyti?')) return false;"
            CausesValidation="True" runat="server" />
        <asp:Button ID="btnCancel" Text="Atšaukti" CssClass="btn" TabIndex="2" CausesValidation="False"
            OnClick="CancelClicked" runat="server" />
        <asp:UpdatePanel ID="updQstDocuments" UpdateMode="Conditional" ChildrenAsTriggers="False"
            runat="server">
            <ContentTemplate>
                <br />
                <br />
                <uc:Message ID="myErrMsg" AltCssClass="errorLabel" runat="server" />
                <asp:SqlDataSource ID="dtSrcDocGroupsParent" ConnectionString="<%$ ConnectionStrings:PirkimaiConnectionString %>"
                    runat="server" CancelSelectOnNullParameter="False" SelectCommand="" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
