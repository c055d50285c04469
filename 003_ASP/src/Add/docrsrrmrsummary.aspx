<%@ Page Title="" Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" 
    CodeBehind="DocRsrRmrSummary.aspx.cs" Inherits="DocRsrRmrSummary" %>

<asp:Content ID="Content1" ContentPlaceHolderID="content" Runat="Server">
    <asp:Repeater ID="rptDocuments" runat="server" DataSourceID="dtSrcRptDocuments"
        OnItemDataBound="rptDocuments_ItemDataBound">
        <HeaderTemplate>
            <table id="documents" class="printReport" cellpadding="0" style="border-collapse: collapse; width: 736px;">
                <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td class="tableText noWrap">
                    <asp:HyperLink ID="lnkRsrRmrSource" runat="server" 
                        Text='<%# Eval("Description") %>' 
                        NavigateUrl='<%# "~/Add/" + (Eval("WebFrmFlName") == System.DBNull.Value ? "" : Eval("WebFrmFlName").ToString()) %>'>
                    </asp:HyperLink>
                </td>
                <td id="tdComment" class="tableText comment">
                </td>
            </tr>
            <asp:Repeater ID="rptDocRsrRmr" runat="server" DataSourceID="dtSrcRptDocumentsItems"
                OnItemDataBound="rptDocRsrRmr_ItemDataBound">
                <ItemTemplate>
                    <tr>
                        <td class="noWrap">
                            <asp:Literal ID="ltrDescription" runat="server"
                                Text='<%# Eval("Description") %>'>
                            </asp:Literal>
                        </td>
                        <td id="tdComment" class="tableEditableText comment">
                            <acs:Cell ID="fldComment" runat="server" 
                                TableId="documents"
                                ColumnId='<%# Eval("ColumName") %>'
                                Text='<%# Eval("Comment") %>'
                                RowId='<%# Eval("docId") %>'
                                FieldType="Text">
                            </acs:Cell>
                        </td>
                    </tr>
                </ItemTemplate>
            </asp:Repeater>
            <asp:SqlDataSource ID="dtSrcRptDocumentsItems" runat="server">
            </asp:SqlDataSource>
        </ItemTemplate>
        <FooterTemplate>
            </tbody> </table>
        </FooterTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptAdtConclusions" runat="server" DataSourceID="dtSrcRptAdtConclusions">
        <HeaderTemplate>
            <table id="AdtConclusions" class="printReport" cellpadding="0" style="border-collapse: collapse; width: 736px;">
                <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td class="field tableText">
                    <asp:Literal ID="ltrDescription" runat="server"  Text='<%# Eval("description") %>' />
                </td>
                <td class="tableEditableText comment">
                    <acs:Cell ID="fldComment" runat="server"
                        TableId="AdtConclusions"
                        ColumnId="comment"
                        Text='<%# Eval("comment") %>'
                        RowId='<%# Eval("id") %>'
                        FieldType="Text">
                    </acs:Cell>
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </tbody> </table>
        </FooterTemplate>
    </asp:Repeater>
    <asp:SqlDataSource ID="dtSrcRptDocuments" runat="server"></asp:SqlDataSource>
    <asp:SqlDataSource ID="dtSrcRptAdtConclusions" runat="server"></asp:SqlDataSource>
</asp:Content>
