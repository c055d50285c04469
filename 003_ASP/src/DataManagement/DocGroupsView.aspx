<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="../DocGroupsView.aspx.cs" Inherits="DataManagement_DocGroupsView" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="uc1" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="server">
    Dokumentų grupės
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updDocGroups" runat="server">
        <ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/DocGroupsEdit.aspx" />
            <asp:Repeater ID="rDocGroups" runat="server" DataSourceID="dtSrcDocGroups">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <uc1:HeaderExpander ID="HeaderExpander1" runat="server" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                            <uc1:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>'
                                ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("ReqNo"))) %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png"
                                NavigateUrl='<%# "~/DataManagement/DocGroupsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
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
            <asp:SqlDataSource ID="dtSrcDocGroups" runat="server"></asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
