<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="ExternalDocumentsView.aspx.cs" Inherits="DataManagement_ExternalDocumentsView" %>

<asp:Content ContentPlaceHolderID="cphDocTitle" runat="server">
    Išoriniai dokumentai
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
<asp:UpdatePanel ID="updExternalDocuments" runat="server"><ContentTemplate>
    <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/ExternalDocumentsEdit.aspx" />
    <asp:Repeater ID="rExternalDocuments" runat="server" DataSourceID="dtSrcExternalDocuments">
        <HeaderTemplate>
            <table>
            <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td class="tableText">
                    <%# HttpUtility.HtmlEncode(Eval("DocCode")) %>
                </td>
                <td class="tableText">
                    <%# HttpUtility.HtmlEncode(Eval("Description")) %>
                </td>
                <td class="tableImage">
                    <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png"
                        NavigateUrl='<%# "~/DataManagement/ExternalDocumentsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
                    <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');"
                        AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png"
                        CommandArgument='<%# Eval("Id") %>' OnClick="DeleteClicked" />
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </tbody> </table>
        </FooterTemplate>
    </asp:Repeater>
    <p id="tdError" runat="server" class="errorLabel" visible="false">
    </p>
    <asp:SqlDataSource ID="dtSrcExternalDocuments" runat="server" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
