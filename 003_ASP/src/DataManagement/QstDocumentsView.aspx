<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" CodeBehind="../MngQuestionaries.aspx.cs" Inherits="DataManagement_MngGnrQstDocuments" %>
<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Klausimynai
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updGrdDocuments" runat="server">
<ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/QstDocumentsEdit.aspx" />
            <asp:Repeater ID="rQstDocuments" runat="server" DataSourceID="dtSrcQstDocuments">
<HeaderTemplate></HeaderTemplate>
<ItemTemplate>
                    <tr>
                        <td class="tableText">
                            <%# System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("DocCode"), System.Globalization.CultureInfo.CurrentCulture)) %>
                        </td>
                        <td class="tableText">
                            <%# System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Description"), System.Globalization.CultureInfo.CurrentCulture)) %>
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png" NavigateUrl='<%# "~/DataManagement/QstDocumentsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');" AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png" OnClick="DeleteClicked" CommandArgument='<%# Eval("Id") %>' />
                        </td>
                    </tr>
                </ItemTemplate>
<FooterTemplate>
                    </tbody> </table>
                </FooterTemplate></asp:Repeater>
            <p ID="tdError" runat="server" Visible="False" class="errorLabel">
            </p>
            <asp:SqlDataSource ID="dtSrcQstDocuments" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
</asp:Content>
