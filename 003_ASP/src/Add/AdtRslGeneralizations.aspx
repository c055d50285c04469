<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="FnlIndex.2.aspx.cs" Inherits="AdtRslGeneralizations" %>

<asp:Content ID="Content1" runat="server" ContentPlaceHolderID="content">
    <asp:Repeater ID="rptAdtRslGeneralizations" runat="server" DataSourceID="dtSrcAdtRslGeneralizations" OnItemDataBound="rptAdtRslGeneralizations_ItemDataBound">
        <HeaderTemplate>
            <table class="tableMain" style="border-spacing:0;" ID="TblEcqProcedures">
            
            <tr class="general">
                <th class="tableTitle general">
                    Eil
                </th>
                <th class="tableTitle general">
                    Įvertinimo aspektas
                </th>
            </tr>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td rowspan='<%# RowSpan(Eval("AssertionId")) %>' class="em0">
                    <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                </td>
            </tr>
            <asp:Repeater ID="rptAdtRslGnrPrgProceduresItems" runat="server" DataSourceID="dtSrcAdtProcedures"
                OnItemDataBound="rptAdtRslGnrPrgProcedures_ItemDataBound">
                <ItemTemplate>
                    <tr>
                        <td class="noTopBorder">
                            <asp:HyperLink ID="hlDocument" runat="server" NavigateUrl='<%# "~/Add/" + Eval("DocWebFrmFlName") %>' Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("DocDescription"))) %>'></asp:HyperLink>
                        </td>
                        <td class="noTopBorder">
                            <asp:Label ID="ltrComment" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Comment"))) %>'></asp:Label>
                        </td>
                        <td class="noTopBorder tableNumeric">
                            <asp:Label ID="ltrSum" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Sum"))) %>'></asp:Label>
                        </td>
                        <td class="noTopBorder">
                            <asp:Label ID="ltrConclusion" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Conclusion"))) %>'></asp:Label>
                        </td>
                    </tr>
                </ItemTemplate>
            </asp:Repeater>
            <asp:SqlDataSource ID="dtSrcAdtProcedures" runat=server />
            <tr>
                <td>
                    Bendra išvada įvertinimo aspektui
                </td>
                <td class="tableEditableText" colspan="3" runat="server">
                    <torbeto:Cell ID="fcConclusion" RowId='<%# Eval("Id") %>' Text='<%# Eval("Conclusion") %>' runat="server"
                        TableId="AdtFldAssertions" ColumnId="Conclusion" FieldType="Memo"/>
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </tbody> </table>
        </FooterTemplate>
    </asp:Repeater>
    <asp:Repeater ID="grdAdtPrgSummaries" 
        runat="server" DataSourceID="dtSrcAdtPrgSummaries">
    <HeaderTemplate>
        <table class="tableMain" style="border-spacing:0;" id="TblNotesSummary">
        
        <tr class="general">
            <th class="tableTitle general">
                Eil
            </th> 
            <th class="tableTitle general">
                Rinkiniai
            </th>
            <th class="tableTitle general">
                Komentaras
            </th>
        </tr>
    </HeaderTemplate>
    <ItemTemplate>
        <tr>
            <td class="tableText no">
                <%# rowNo++ %>
            </td>
            <td class="tableText description">
                <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("description"))) %>
            </td>
            <td class="tableEditableText" runat="server">
                <torbeto:Cell ID="fldComment" RowId='<%# Eval("id") %>' Text='<%# Eval("Comment") %>' runat="server" TableId="AdtPrgSummary" ColumnId="Comment" FieldType="Memo"/>
            </td>
        </tr>
    </ItemTemplate>
    <FooterTemplate>
        </tbody> </table>
    </FooterTemplate>
    </asp:Repeater>
    <asp:SqlDataSource ID="dtSrcAdtPrgSummaries" runat=server/>
    <asp:SqlDataSource ID="dtSrcAdtRslGeneralizations" runat=server/>
</asp:Content>
