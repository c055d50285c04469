<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" CodeBehind="../BlnProfitView.aspx.cs" Inherits="DataManagement_BlnProfitView" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Finansinių ataskaitų eilutės
</asp:Content>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updBlnProfit" runat="server">
<ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/BlnProfitEdit.aspx" />
            <asp:Repeater ID="rBlnProfit" runat="server" DataSourceID="dtSrcBlnProfit">
<HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                      <Expander:HeaderExpander runat="server" /></HeaderTemplate>
<ItemTemplate>
                    <tr><td runat="server" class="tableImage">
                             <Expander:ItemExpander runat="server" NodeId='<%# ((DataBinder.Eval(Container.DataItem, "Id")) as System.Nullable<int>).Value %>' ParentId='<%# (System.Nullable<int>)(((DataBinder.Eval(Container.DataItem, "ParentId")) as System.Nullable<int>)) %>' Group='<%# DataBinder.Eval(Container.DataItem, "Group") %>' />
                        </td><td runat="server" class='<%# ((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText" %>'>
                            <%# DataBinder.Eval(Container.DataItem, "FllCode") %>
                        </td><td runat="server" class='<%# ((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText" %>'>
                            <%# DataBinder.Eval(Container.DataItem, "No") %>
                        </td><td runat="server" class='<%# ((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText" %>'>
                            <%# DataBinder.Eval(Container.DataItem, "Name") %>
                        </td><td runat="server" class='<%# ((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText" %>'>
                            <%# DataBinder.Eval(Container.DataItem, "Type") %>
                        </td><td runat="server" class='<%# ((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText" %>'>
                            <%# DataBinder.Eval(Container.DataItem, "CodeType") %>
                        </td><td runat="server" class='<%# ((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText" %>'>
                            <%# DataBinder.Eval(Container.DataItem, "SortType") %>
                        </td><td runat="server" class="tableImage">
                            <asp:Image ID="imgDebit" runat="server" ImageUrl='<%# DataBinder.Eval(Container.DataItem, "Debit")==null||((bool)(DataBinder.Eval(Container.DataItem, "Debit"))) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' AlternateText='<%# DataBinder.Eval(Container.DataItem, "Debit")==null||((bool)(DataBinder.Eval(Container.DataItem, "Debit"))) ? "Debetinė" : "Kreditinė" %>' />
                        </td><td runat="server" class="tableImage">
                            <asp:Image ID="imgAdtPrgSmrGroup" runat="server" ImageUrl='<%# DataBinder.Eval(Container.DataItem, "AdtPrgSmrGroup")==null||((bool)(DataBinder.Eval(Container.DataItem, "AdtPrgSmrGroup"))) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td><td runat="server" class='<%# ((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText" %>'>
                            <%# DataBinder.Eval(Container.DataItem, "SgnLvlGrpDescription") %>
                        </td><td runat="server" class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png" NavigateUrl='<%# "~/DataManagement/BlnProfitEdit.aspx?Id=" + DataBinder.Eval(Container.DataItem, "Id").ToString() %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');" AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png" OnClick="DeleteClicked" CommandArgument='<%# DataBinder.Eval(Container.DataItem, "Id") %>' />
                        </td></tr>
                </ItemTemplate>
<FooterTemplate>
                    </table> </tbody>
                </FooterTemplate></asp:Repeater>
            <p ID="tdError" runat="server" Visible="False" class="errorLabel">
            </p>
            <asp:SqlDataSource ID="dtSrcBlnProfit" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
</asp:Content>
