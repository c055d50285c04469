<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="../SgnLvlGroupsView.aspx.cs" Inherits="DataManagement_SgnLvlGroupsView" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="server">
    Reikšmingumo grupės
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upSgnLvlGroups" runat="server">
        <ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/SgnLvlGroupsEdit.aspx" />
            <asp:Repeater ID="rSgnLvlGroups" runat="server" DataSourceID="dtSrcSgnLvlGroups">
                <HeaderTemplate>
                    <table class="dataTable">
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("No"))) %>
                        </td>
                        <td class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class="tableNumeric">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("MinRate"))) %>
                        </td>
                        <td class="tableNumeric">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("MaxRate"))) %>
                        </td>
                        <td class="tableNumeric">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("RtIncrement"))) %>
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png"
                                NavigateUrl='<%# "~/DataManagement/SgnLvlGroupsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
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
            <p id="tdError" runat="server" visible="false" class="errorLabel">
            </p>
            <asp:SqlDataSource ID="dtSrcSgnLvlGroups" runat="server"></asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
