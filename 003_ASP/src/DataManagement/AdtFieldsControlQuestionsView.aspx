<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="AdtFieldsControlQuestionsView.aspx.cs" Inherits="DataManagement_AdtFieldsControlQuestionsView" %>

<asp:Content ID="cntDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Kontroliniai audito sričių klausimai
</asp:Content>
<asp:Content ID="cntContent" ContentPlaceHolderID="content" runat="server">
    <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/AdtFieldsControlQuestionsEdit.aspx" />
    <asp:UpdatePanel ID="updAdtFieldsControlQuestions" runat="server">
        <ContentTemplate>
            <asp:Repeater ID="rAdtFieldsControlQuestions" runat="server" DataSourceID="dtSrcAdtFieldsControlQuestions">
                <HeaderTemplate>
                    <table>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableText">
                            <%# Eval("Description") %>
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png"
                                NavigateUrl='<%# "~/DataManagement/AdtFieldsControlQuestionsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');"
                                AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png" CommandArgument='<%# Eval("Id") %>' OnClick="DeleteClicked" />
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </table>
                </FooterTemplate>
            </asp:Repeater>
            <p id="tdError" runat="server" class="errorLabel" visible="false">
            </p>
            <asp:SqlDataSource ID="dtSrcAdtFieldsControlQuestions" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
