<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../AdtRslSummaries.aspx.cs" Inherits="AdtRslSummaries" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:Repeater ID="rptAdtRslSummaries" runat="server" DataSourceID="dtSrcAdtRslSummaries" OnItemDataBound="rptAdtRslSummaries_ItemDataBound">
<HeaderTemplate></HeaderTemplate>
<ItemTemplate>
            <tr>
                <td colspan="18" class="tableText em0 noBorder noBcColor" style="padding-top: 10px; text-transform: uppercase;">
                    <%# HttpUtility.HtmlEncode(Eval("Description")) %>
                </td>
            </tr>
            <asp:Repeater ID="rptAdtRslSummariesItems1" runat="server" DataSourceID="dtSrcAdtRslSummariesItems1">
<ItemTemplate><asp:HyperLink ID="hlDocument" runat="server" Text='<%# HttpUtility.HtmlEncode(Eval("DocDescription")) %>' NavigateUrl='<%# Eval("WebFrmFlName") %>' ToolTip='<%# Eval("AltDescription") %>' />
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcRslSmrDescription" runat="server" TableId="AdtFields" ColumnId="RslSmrDescription" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrDescription") %>' />
                        </td>
                        <td colspan="8">
                        </td>
                        <td>
                            <%# HttpUtility.HtmlEncode(Eval("Comment")) %>
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcRslSmrMstAgreed" runat="server" TableId="AdtFields" ColumnId="RslSmrMstAgreed" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrMstAgreed") %>' />
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcRslSmrCrcAgreed" runat="server" TableId="AdtFields" ColumnId="RslSmrCrcAgreed" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrCrcAgreed") %>' />
                        </td>
                        <td runat="server" class="tableEditableDate">
                            <torbeto:Cell ID="fcRslSmrCrcDate" runat="server" TableId="AdtFields" ColumnId="RslSmrCrcDate" FieldType="Date" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrCrcDate", "{0:d}") %>' FormatExpression='<%# "{0:d}" %>' />
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcRslSmrCorrected" runat="server" TableId="AdtFields" ColumnId="RslSmrCorrected" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrCorrected") %>' />
                        </td>
                        <td runat="server" class="tableEditableDate">
                            <torbeto:Cell ID="fcRslSmrCrcVrfDate" runat="server" TableId="AdtFields" ColumnId="RslSmrCrcVrfDate" FieldType="Date" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrCrcVrfDate", "{0:d}") %>' FormatExpression='<%# "{0:d}" %>' />
                        </td>
                    </tr>
                </ItemTemplate></asp:Repeater>
            <asp:Repeater ID="rptAdtRslSummariesItems2" runat="server" DataSourceID="dtSrcAdtRslSummariesItems2" OnItemDataBound="rptAdtRslSummariesItems2_ItemDataBound">
<HeaderTemplate>
                </HeaderTemplate>
<ItemTemplate>
                    <tr>
                        <td class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("FllCode")) %>
                        </td>
                        <td class="tableText noWrap">
                            <asp:HyperLink ID="hlSgnLvlEstDocument" runat="server" Text='<%# HttpUtility.HtmlEncode(Eval("SgnLvlEstDocDesc")) %>' NavigateUrl='<%# Eval("SgnLvlEstDocUrl") %>' ToolTip='<%# Eval("SgnLvlEstAltDsc") %>' />
                        </td>
                        <td class="tableText noWrap">
                            <asp:HyperLink ID="hlAdtPrgSmrDocument" runat="server" Text='<%# HttpUtility.HtmlEncode(Eval("AdtPrgSmrDocDesc")) %>' NavigateUrl='<%# Eval("AdtPrgSmrDocUrl") %>' ToolTip='<%# Eval("AdtPrgSmrAltDsc") %>' />
                        </td>
                        <td class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("Name")) %>
                        </td>
                        <td class="tableNumeric">
                            <%# HttpUtility.HtmlEncode(Eval("AcnData", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}")) %>
                        </td>
                        <td class="tableNumeric">
                            <%# HttpUtility.HtmlEncode(Eval("VrfAmount", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}")) %>
                        </td>
                        <td ID="tdFoundDfr" runat="server" class="tableNumeric">
                        </td>
                        <td ID="tdTotalPrc1" runat="server" class="tableNumeric">
                        </td>
                        <td class="tableNumeric">
                            <%# HttpUtility.HtmlEncode(Eval("Dfr", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}")) %>
                        </td>
                        <td class="tableNumeric">
                            <%# HttpUtility.HtmlEncode(Eval("TotalPrc2", "{0:P2}")) %>
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcRslSmrExpSelection" runat="server" TableId="BlnProfit" ColumnId="RslSmrExpSelection" DataName="yesNo" FieldType="Text" RowId='<%# Eval("Id") %>' Value='<%# Eval("RslSmrExpSelection") %>' />
                        </td>
                        <td runat="server" class="tableEditableNumeric">
                            <torbeto:Cell ID="fcRslSmrExpSlcAmount" runat="server" TableId="BlnProfit" ColumnId="RslSmrExpSlcAmount" FieldType="Numeric" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrExpSlcAmount") %>' FormatExpression='<%# "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}" %>' />
                        </td>
                        <td class="tableText">
                            <%# HttpUtility.HtmlEncode(Eval("AdtPrgSmrComment")) %>
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcRslSmrMstAgreed" runat="server" TableId="BlnProfit" ColumnId="RslSmrMstAgreed" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrMstAgreed") %>' />
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcRslSmrCrcAgreed" runat="server" TableId="BlnProfit" ColumnId="RslSmrCrcAgreed" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrCrcAgreed") %>' />
                        </td>
                        <td runat="server" class="tableEditableDate">
                            <torbeto:Cell ID="fcRslSmrCrcDate" runat="server" TableId="BlnProfit" ColumnId="RslSmrCrcDate" FieldType="Date" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrCrcDate", "{0:d}") %>' FormatExpression='<%# "{0:d}" %>' />
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcRslSmrCorrected" runat="server" TableId="BlnProfit" ColumnId="RslSmrCorrected" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrCorrected") %>' />
                        </td>
                        <td runat="server" class="tableEditableDate">
                            <torbeto:Cell ID="fcRslSmrCrcVrfDate" runat="server" TableId="BlnProfit" ColumnId="RslSmrCrcVrfDate" FieldType="Date" RowId='<%# Eval("Id") %>' Text='<%# Eval("RslSmrCrcVrfDate", "{0:d}") %>' FormatExpression='<%# "{0:d}" %>' />
                        </td>
                    </tr>
                </ItemTemplate></asp:Repeater>
            <asp:SqlDataSource ID="dtSrcAdtRslSummariesItems1" runat="server" />
            <asp:SqlDataSource ID="dtSrcAdtRslSummariesItems2" runat="server" />
        </ItemTemplate>
<FooterTemplate>
            </tbody> </table>
        </FooterTemplate></asp:Repeater>
    <asp:SqlDataSource ID="dtSrcAdtRslSummaries" runat="server" />
</asp:Content>
