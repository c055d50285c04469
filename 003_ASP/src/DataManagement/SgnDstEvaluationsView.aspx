<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" CodeBehind="../DataManagement_SgnDstEvaluationsView.aspx.cs" Inherits="DataManagement_SgnDstEvaluationsView" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Reikšmingo iškraipymo grupės
</asp:Content>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upSgnDstEvaluations" runat="server">
<ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/SgnDstEvaluationsEdit.aspx" />
            <asp:Repeater ID="rSgnDstEvaluations" runat="server" DataSourceID="dtSrcSgnDstEvaluations">
<HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <Expander:HeaderExpander runat="server" /></HeaderTemplate>
<ItemTemplate>
                    <tr runat="server"><td runat="server" class="tableImage">
                             <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as System.Nullable<int>).Value %>' ParentId='<%# Eval("ParentId") as System.Nullable<int> %>' Group='<%# Eval("Group") %>' />
                        </td><td runat="server" class='<%# ((bool)(Eval("Group"))) ? "tableText em0" : "tableText" %>'>
                            <%# Eval("ReqNo") %>
                        </td><td runat="server" class='<%# ((bool)(Eval("Group"))) ? "tableText em0" : "tableText" %>'>
                            <%# Eval("Name") %>
                        </td><td runat="server" class='<%# ((bool)(Eval("Group"))) ? "tableText em0" : "tableText" %>'>
                            <%# Eval("HdrDescription") %>
                        </td><td runat="server" class='<%# ((bool)(Eval("Group"))) ? "tableText em0" : "tableText" %>'>
                            <%# Eval("Description") %>
                        </td><td runat="server" class="tableImage">
                            <asp:Image ID="imgRskLvlEstimated" runat="server" ImageUrl='<%# ((bool)(Eval("RskLvlEstimated"))) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' AlternateText='<%# ((bool)(Eval("RskLvlEstimated"))) ? "Rizikos lygis vertinamas individualiai" : "Rizikos lygis nevertinamas individualiai" %>' />
                        </td><td runat="server" class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png" NavigateUrl='<%# "~/DataManagement/SgnDstEvaluationsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');" AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png" OnClick="DeleteClicked" CommandArgument='<%# Eval("Id") %>' />
                        </td></tr>
                </ItemTemplate>
<FooterTemplate>
                    </tbody> </table>
                </FooterTemplate></asp:Repeater>
            <p ID="tdError" runat="server" Visible="False" class="errorLabel">
            </p>
        </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcSgnDstEvaluations" runat="server" />
</asp:Content>
