<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true"
    CodeBehind="SgnDstEvlItems.2.aspx.cs" Inherits="DataManagement_SgnDstEvlItemsView" %>

<%@ Register Src="~/UserControls/Filter.ascx" TagName="Filter" TagPrefix="uc" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="uc" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="ac" %>
<asp:Content ID="cDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Reikšmingo iškraipymo grupių klausimai
</asp:Content>
<asp:Content ID="cContent" ContentPlaceHolderID="content" runat="server">
    <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/SgnDstEvlItemsEdit.aspx" />
    <uc:Filter ID="filter" runat="server">
        <FieldsTemplate>
            <table>
                <tr>
                    <td>
                        <ac:FDropDownList ID="ddlFilter" runat="server" DataSourceID="dtSrcSgnDstEvlItemsFilter"
                            DataTextField="Text" DataValueField="Value" EnableViewState="true" CssClass="input globalText" />
                    </td>
                </tr>
            </table>
        </FieldsTemplate>
    </uc:Filter>
    <asp:UpdatePanel ID="updSgnDstEvlItems" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <p id="tdError" runat="server" visible="false" class="errorLabel">
            </p>
            <asp:Repeater ID="rSgnDstEvlItems" runat="server" DataSourceID="dtSrcSgnDstEvlItems">
                <HeaderTemplate>
                    <table id="extTableSgnDstEvlItems" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                      <uc:HeaderExpander runat="server" />
                                </td>
                                <td></td>
                                <td></td>
                                <td></td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                             <uc:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>'
                                 ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "GroupText tableText" : "tableText" %>'>
                            <%# Eval("ReqNo") %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "GroupText tableText" : "tableText" %>'>
                            <%# Eval("Description") %>
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png"
                                NavigateUrl='<%# "~/DataManagement/SgnDstEvlItemsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');"
                                AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png"
                                CommandArgument='<%# Eval("Id") %>' OnClick="DeleteClicked" />
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody></table></FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcSgnDstEvlItems" runat="server" />
    <asp:SqlDataSource ID="dtSrcSgnDstEvlItemsFilter" runat="server" />
</asp:Content>
