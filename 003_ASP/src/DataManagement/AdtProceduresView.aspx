<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" CodeBehind="../MngAdtProceduresView.aspx.cs" Inherits="DataManagement_MngAdtProceduresView" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<%@ Register Src="~/UserControls/Filter.ascx" TagName="Filter" TagPrefix="uc" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Audito procedūros
</asp:Content>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/AdtProceduresEdit.aspx" />
    <uc:Filter ID="filter" runat="server">
<FieldsTemplate>
            <table>
               <tr>
                    <td class="label globalText lastCell">
                        Audito procedūra:
                    </td>
                    <td class="input lastCell">
                        <torbeto:FDropDownList ID="ddlFilter" runat="server" DataSourceID="dtSrcAdtProceduresGroups" DataTextField="Text" DataValueField="Value" CssClass="input globalText" />
                    </td>
                </tr>
            </table>
        </FieldsTemplate></uc:Filter>
    <asp:UpdatePanel ID="updGrdAdtProcedures" runat="server" UpdateMode="Conditional">
<ContentTemplate>
            <asp:Repeater ID="rAdtProcedures" runat="server" DataSourceID="dtSrcAdtProcedures">
<HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                      <Expander:HeaderExpander runat="server" /></HeaderTemplate>
<ItemTemplate>
                    <tr ID="Tr1" runat="server"><td runat="server" class="tableImage">
                             <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td><td runat="server" class='<%# (bool)Eval("Group") ? "GroupText tableText" : "tableText" %>'>
                            <%# HttpUtility.HtmlEncode(Eval("RecursiveNumber")) %>
                        </td><td runat="server" class='<%# (bool)Eval("Group") ? "GroupText tableText" : "tableText" %>'>
                            <%# HttpUtility.HtmlEncode(Eval("Description")) %>
                        </td><td runat="server" class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("AuditField")) %>
                        </td><td runat="server" class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("MtdReference")) %>
                        </td><td runat="server" class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("Document")) %>
                        </td><td runat="server" class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("Assertion")) %>
                        </td><td runat="server" class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("ExcUser")) %>
                        </td><td runat="server" class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("VrfUser")) %>
                        </td><td runat="server" class="tableNumeric">
                            <%# HttpUtility.HtmlEncode(Eval("TrgDuration", "{0:#,##0.00}")) %>
                        </td><td runat="server" class="tableNumeric">
                            <%# HttpUtility.HtmlEncode(Eval("TrgDate", "{0:d}")) %>
                        </td><td runat="server" class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png" NavigateUrl='<%# "~/DataManagement/AdtProceduresEdit.aspx?Id=" + Eval("Id") %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');" AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png" CommandArgument='<%# Eval("Id") %>' OnClick="DeleteClicked" />
                        </td></tr>
                </ItemTemplate>
<FooterTemplate>
                    </tbody></table></FooterTemplate></asp:Repeater>
            <p ID="tdError" runat="server" Visible="False" class="errorLabel">
            </p>
        </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcAdtProcedures" runat="server" />
    <asp:SqlDataSource ID="dtSrcAdtProceduresGroups" runat="server" />
</asp:Content>
