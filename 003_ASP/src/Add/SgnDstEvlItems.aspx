<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../SgnDstEvlItems.aspx.cs" Inherits="SgnDstEvlItems" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upSgnDstEvaluations" runat="server" UpdateMode="Conditional">
<ContentTemplate>
            <asp:Repeater ID="rptSgnDstEvaluations" runat="server" DataSourceID="dtSrcSgnDstEvaluations" OnItemDataBound="itemBound">
<HeaderTemplate>
                    <table class="dataTable" id="myExtTable1">
                        <thead>
                            <tr>
                                <td>
                                    <Expander:HeaderExpander runat="server" /></HeaderTemplate>
<ItemTemplate>
                    <tr style='<%# (((int)(Eval("EvlType"))) != 1) ? "" : "display:none;" %>'>
                        <td class="noBcColor noBorder">
                            &nbsp;
                        </td>
                    </tr>
                    <tr runat="server"><td ID="tdExt" runat="server">
                            <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as System.Nullable<int>).Value %>' ParentId='<%# Eval("ParentId") as System.Nullable<int> %>' Group='<%# Eval("Group") %>' />
                        </td><td ID="tdNo" runat="server">
                            <asp:Literal ID="ltrNo" runat="server" Text='<%# Eval("No") %>' />
                        </td><td ID="tdName" runat="server">
                            <asp:Literal ID="ltrName" runat="server" Text='<%# Eval("Name") %>' />
                        </td><td ID="tdComment" runat="server">
                            <torbeto:Cell ID="fcComment" runat="server" TableId="SgnDstEvlItems" ColumnId="Comment" RowId='<%# System.Math.Abs(((int)(Eval("Id")))) %>' Text='<%# Eval("Comment") %>' />
                        </td></tr>
                    <div runat="server" Visible='<%# ((int)(Eval("EvlType"))) == 0 %>'><td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="FieldControl1" runat="server" TableId="SgnDstEvaluations" ColumnId="InbComment" RowId='<%# Eval("Id") %>' Text='<%# Eval("InbComment") %>' />
                            </td>
                        </tr>
                        <tr>
                            <td class="tableText em0">
                                Išvada dėl įgimtos rizikos
                            </td>
                            <td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="FieldControl2" runat="server" TableId="SgnDstEvaluations" ColumnId="InbConclusion" RowId='<%# Eval("Id") %>' Text='<%# Eval("InbConclusion") %>' />
                            </td>
                        </tr>
                        <tr>
                            <td class="tableText em0">
                                Komentaras dėl kontrolės rizikos
                            </td>
                            <td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="FieldControl3" runat="server" TableId="SgnDstEvaluations" ColumnId="CntComment" RowId='<%# Eval("Id") %>' Text='<%# Eval("CntComment") %>' />
                            </td>
                        </tr>
                        <tr>
                            <td class="tableText em0">
                                Išvada dėl kontrolės rizikos
                            </td>
                            <td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="FieldControl4" runat="server" TableId="SgnDstEvaluations" ColumnId="CntConclusion" RowId='<%# Eval("Id") %>' Text='<%# Eval("CntConclusion") %>' />
                            </td>
                        </tr>
                    </div>
                </ItemTemplate>
<FooterTemplate>
                    </tbody> </table>
                </FooterTemplate></asp:Repeater>
        </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcSgnDstEvaluations" runat="server" />
</asp:Content>
