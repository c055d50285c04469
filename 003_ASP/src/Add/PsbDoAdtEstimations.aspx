<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../PsbDoAdtEstimations.aspx.cs" Inherits="PsbDoAdtEstimations" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upMainRepeater" runat="server" UpdateMode="Conditional">
<ContentTemplate>
            <asp:Repeater ID="rptPsbDoAdtEstimations" runat="server" DataSourceID="dtSrcPsbDoAdtEstimations">
<HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <Expander:HeaderExpander runat="server" /></HeaderTemplate>
<ItemTemplate>
                    <tr runat="server"><td runat="server" class="tableImage">
                            <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td><td runat="server" class='<%# (bool)Eval("Group") ? "em0 tableText" : "tableText" %>'>
                            <%# Eval("No") %>
                        </td><td runat="server" class='<%# (bool)Eval("Group") ? "em0 tableText" : "tableText" %>' ColSpan='<%# (bool)Eval("Group") ? 2 : 1 %>'>
                            <%# Eval("Description") %>
                        </td><td runat="server" class="tableEditableText" Visible='<%# ((bool)Eval("Group")) == false ? true : false %>'>
                            <torbeto:Cell ID="fldEstimation" runat="server" TableId="PsbDoAdtEstimations" ColumnId="Estimation" FieldType="String" RowId='<%# Eval("Id") %>' Text='<%# Eval("Estimation") %>' />
                        </td></tr>
                </ItemTemplate>
<FooterTemplate>
                    </tbody> </table>
                </FooterTemplate></asp:Repeater>
        </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcPsbDoAdtEstimations" runat="server" />
</asp:Content>
