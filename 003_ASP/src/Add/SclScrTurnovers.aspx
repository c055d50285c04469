<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../Add_SclScrTurnovers.aspx.cs" Inherits="Add_SclScrTurnovers" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:Repeater ID="rptMain" runat="server" OnItemDataBound="rptMain_ItemDataBound">
<HeaderTemplate></HeaderTemplate>
<ItemTemplate>
            <tr>
                <td class="tableText">
                    <%# Eval("MonthName", "{0:#,##0.00}") %>
                </td>
                <td class="tableNumeric">
                    <%# Eval("Credit", "{0:#,##0.00}") %>
                </td>
                <td runat="server" class='<%# (Eval("Id") is System.DBNull) ? ((object)("tableNumeric")) : ((object)("tableEditableNumeric")) %>'>
                    <torbeto:Cell ID="fcCredit" runat="server" FieldType="Number" TableId="SclScrTurnovers" ColumnId="Credit" CallFunction="WriteData" WriteNegative="True" Text='<%# Eval("SclScrCredit", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' RowId='<%# (Eval("Id") is System.DBNull) ? 1 : (Eval("Id")) %>' Editable='<%# System.Convert.ToBoolean(((Eval("Id") is System.DBNull) ? 0 : 1)) %>' />
                </td>
                <td runat="server" class="tableNumeric">
                    <torbeto:Cell ID="fcCreditDfr" runat="server" ColumnId="Dfr" Editable="False" FieldType="Number" CallFunction="ReadData" RowId='<%# (Eval("Id") is System.DBNull) ? 1 : (Eval("Id")) %>' Text='<%# Eval("Dfr", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                </td>
                <td class="tableNumeric">
                    <%# Eval("Debit", "{0:#,##0.00}") %>
                </td>
                <td runat="server" class='<%# (Eval("Id") is System.DBNull) ? ((object)("tableNumeric")) : ((object)("tableEditableNumeric")) %>'>
                    <torbeto:Cell ID="fcDebit" runat="server" FieldType="Number" TableId="SclScrTurnovers" ColumnId="Debit" CallFunction="WriteData" Text='<%# Eval("SclScrDebit", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' RowId='<%# (Eval("Id") is System.DBNull) ? 1 : (Eval("Id")) %>' Editable='<%# System.Convert.ToBoolean(((Eval("Id") is System.DBNull) ? 0 : 1)) %>' />
                </td>
                <td runat="server" class="tableNumeric">
                    <torbeto:Cell ID="fcDebitDfr" runat="server" ColumnId="Dfr2" Editable="False" FieldType="Number" CallFunction="ReadData" RowId='<%# (Eval("Id") is System.DBNull) ? 1 : (Eval("Id")) %>' Text='<%# Eval("Dfr2", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                </td>
                <td class="tableNumeric">
                    <%# Eval("IntBalance", "{0:#,##0.00}") %>
                </td>
                <td runat="server" class='<%# (Eval("Id") is System.DBNull) ? ((object)("tableEditableNumeric")) : ((object)("tableNumeric")) %>'>
                    <torbeto:Cell ID="fcSclScrIntBalance" runat="server" TableId="Settings" ColumnId="SclScrIntBalance" FieldType="Number" RowId='<%# (Eval("Id") is System.DBNull) ? 1 : (Eval("Id")) %>' Text='<%# Eval("SclScrIntBalance", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' Editable='<%# System.Convert.ToBoolean(((Eval("Id") is System.DBNull) ? 1 : 0)) %>' CallFunction='<%# (Eval("Id") is System.DBNull) ? ((object)("WriteData")) : ((object)("ReadData")) %>' />
                </td>
                <td runat="server" class="tableNumeric">
                    <torbeto:Cell ID="fcDfrGrowing" runat="server" ColumnId="DfrGrowing" FieldType="Number" Editable="False" CallFunction="ReadData" RowId='<%# (Eval("Id") is System.DBNull) ? 0 : (Eval("Id")) %>' Text='<%# Eval("DfrGrowing", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                </td>
                <td runat="server" class="tableNumeric">
                    <torbeto:Cell ID="fcMthDfr" runat="server" ColumnId="MthDfr" FieldType="Number" Editable="False" CallFunction="ReadData" RowId='<%# (Eval("Id") is System.DBNull) ? 0 : (Eval("Id")) %>' Text='<%# Eval("MthDfr", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                </td>
            </tr>
        </ItemTemplate>
<FooterTemplate><td runat="server" class="tableEditableNumeric">
                        <torbeto:Cell ID="fcSclScrEndBalance" runat="server" TableId="Settings" RowId="1" ColumnId="SclScrEndBalance" CallFunction="WriteData" FieldType="Number" />
                    </td><td runat="server" class="tableNumeric">
                        <torbeto:Cell ID="fcDfr" runat="server" ColumnId="Dfr" Editable="False" FieldType="Number" CallFunction="ReadSum" FormatExpression='<%# "{0:#,##0.00}" %>' />
                    </td>
                    <td>
                    </td>
                    <td>
                    </td>
                    <td>
                    </td>
                </tr>
            </tfoot>
            </table>
        </FooterTemplate></asp:Repeater>
</asp:Content>
