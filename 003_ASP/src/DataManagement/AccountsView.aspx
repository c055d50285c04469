<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" CodeBehind="AccountsView.aspx.cs" Inherits="AccountsView" EnableEventValidation="false" Debug="true" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="uc" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="uc" %>
<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Sąskaitų planas
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updGrdAccounts" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/AccountsEdit.aspx" />
            <asp:Repeater ID="rAccounts" runat="server" DataSourceID="dtSrcAccounts">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                   <uc:HeaderExpander runat="server" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                            <uc:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Accumulative") ? "GroupText tableText" : "tableText" %>'>
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("FllCode"))) %>
                        </td>
                        <td class='<%# (bool)Eval("Accumulative") ? "GroupText tableText noWrap" : "tableText noWrap" %>'>
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("No"))) %>
                        </td>
                        <td class='<%# (bool)Eval("Accumulative") ? "GroupText tableText" : "tableText" %>'>
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Name"))) %>
                        </td>
                        <td class="tableImage">
                            <asp:Image ID="imgDebit" runat="server" ImageUrl='<%# (bool)Eval("Debit") ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' AlternateText='<%# (bool)Eval("Debit") ? "Taip" : "Ne" %>' />
                        </td>
                        <td class="tableImage">
                            <asp:Image ID="imgCrossable" runat="server" Visible='<%# !(Eval("Crossable") == DBNull.Value) %>' ImageUrl='<%# Eval("Crossable") != DBNull.Value && (bool)Eval("Crossable") ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' AlternateText='<%# Eval("Crossable") != DBNull.Value && (bool)Eval("Crossable") ? "Taip" : "Ne" %>' />
                        </td>
                        <td class='<%# (bool)Eval("Accumulative") ? "GroupText tableText" : "tableText" %>'>
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("AcnAnlDtType"))) %>
                        </td>
                        <td class='<%# (bool)Eval("Accumulative") ? "GroupText tableText" : "tableText" %>'>
                            <%# HttpUtility.HtmlEncode(Eval("SgnDstEvaluations", "{0:#,##0.00}")) %>
                        </td>
                        <td class='<%# (bool)Eval("Accumulative") ? "GroupText tableText" : "tableText" %>'>
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("AdtField"))) %>
                        </td>
                        <td class='<%# (bool)Eval("Accumulative") ? "GroupText tableText" : "tableText" %>'>
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("BlnProfit"))) %>
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png" NavigateUrl='<%# "~/DataManagement/AccountsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');" AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png" CommandArgument='<%# Eval("Id") %>' OnClick="DeleteClicked" />
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody></table></FooterTemplate>
            </asp:Repeater>
            <p id="tdError" runat="server" visible="false" class="errorLabel">
            </p>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcAccounts" runat="server" />
</asp:Content>
