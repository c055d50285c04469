<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/AccountsMaster.master" CodeBehind="../Turnovers.aspx.cs" Inherits="Turnovers" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="content" ContentPlaceHolderID="AccountsMaster" runat="server">
    <div ID="divForms" runat="server">
        <asp:UpdatePanel ID="updAccAnlData" runat="server" UpdateMode="Conditional">
<ContentTemplate>
                <div ID="divFrmAcnTurnovers" runat="server" class="formDiv">
                    <asp:FormView ID="frmAccTurnovers" runat="server" DataSourceID="dtSrcAcnTurnovers" OnDataBound="frmAccTurnovers_DataBound">
<ItemTemplate>
                            <table class="dataTable">
                                <caption>
                                    <asp:Label ID="lblfrmAccAnlDataCaption" runat="server" Text='<%# Eval("name") %>' /><asp:Literal ID="ltrDebit" runat="server" Text="Debetas" />
                                        </td>
                                        <td class="Credit">
                                            <asp:Literal ID="ltrCredit" runat="server" Text="Kreditas" /><td runat="server" class="tableEditableNumeric">
                                            <torbeto:Cell ID="fldRemainderDByDocs" runat="server" ColumnId="IntBalance" CallFunction="getRemainderIntBalance" TableId="Accounts" FieldType="Numeric" RowId='<%# Eval("Id") %>' Text='<%# Eval("IntBalance", DebitFormat( Eval("Debit"))) %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' />
                                        </td>
                                        <td runat="server" class="tableEditableNumeric">
                                            <torbeto:Cell ID="fldRemainderCByDocs" runat="server" ColumnId="IntBalance" CallFunction="getRemainderIntBalance" TableId="Accounts" FieldType="Numeric" WriteNegative="True" RowId='<%# Eval("Id") %>' Text='<%# Eval("IntBalance", CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CreditFormat( Eval("Debit")) %>' />
                                        </td><asp:Repeater ID="accTurnoversMonthDC" runat="server" DataSourceID="dtSetTurnoversByMonth" OnItemDataBound="rptAccTurnovers_ItemDataBound">
<ItemTemplate>
                                            <tr>
                                                <td class="noTopBorder">
                                                    <asp:Literal ID="ltrMonthName" runat="server" Text='<%# Eval("MonthName") %>' />
                                                </td>
                                                <td runat="server" class="tableEditableNumeric noTopBorder">
                                                    <torbeto:Cell ID="fldDebit" runat="server" ColumnId="Debit" TableId="AccMonthTrnDC" FieldType="Numeric" RowId='<%# Eval("Id") %>' Text='<%# Eval("Debit", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
                                                </td>
                                                <td runat="server" class="tableEditableNumeric noTopBorder">
                                                    <torbeto:Cell ID="fldCredit" runat="server" ColumnId="Credit" TableId="AccMonthTrnDC" FieldType="Numeric" WriteNegative="True" RowId='<%# Eval("Id") %>' Text='<%# Eval("Credit", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
                                                </td>
                                            </tr>
                                        </ItemTemplate></asp:Repeater>
                                    <asp:SqlDataSource ID="dtSetTurnoversByMonth" runat="server" /><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fldTtlDebit" runat="server" ColumnId="ttlDebit" TableId="Accounts" Editable="False" FieldType="Numeric" CallFunction="getDebitSum" RowId='<%# Eval("Id") %>' Text='<%# Eval("YrDebitSum", "{0:#,##0.00; ;#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00; ;#,##0.00}" %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fldTtlCredit" runat="server" ColumnId="ttlCredit" TableId="Accounts" Editable="False" FieldType="Numeric" CallFunction="getCreditSum" WriteNegative="True" RowId='<%# Eval("Id") %>' Text='<%# Eval("YrCreditSum", "{0: ;#,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0: ;#,##0.00;#,##0.00}" %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fldRemainderDF" runat="server" ColumnId="remainderDF" TableId="Accounts" Editable="False" FieldType="Numeric" CallFunction="getRemainderLstDay" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnLstDay", DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fldRemainderCF" runat="server" ColumnId="remainderCF" TableId="Accounts" Editable="False" FieldType="Numeric" CallFunction="getRemainderLstDay" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnLstDay", CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CreditFormat( Eval("Debit")) %>' />
                                        </td><td runat="server" class="tableEditableNumeric">
                                            <torbeto:Cell ID="fldClnCorrectionD" runat="server" ColumnId="clnCorrectionD" TableId="Accounts" FieldType="Numeric" RowId='<%# Eval("Id") %>' Text='<%# Eval("ClnCorrectionsD", DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' />
                                        </td>
                                        <td runat="server" class="tableEditableNumeric">
                                            <torbeto:Cell ID="fldClnCorrectionC" runat="server" ColumnId="clnCorrectionC" TableId="Accounts" FieldType="Numeric" WriteNegative="True" RowId='<%# Eval("Id") %>' Text='<%# Eval("ClnCorrectionsC", DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fldRmnAftCorrectionsD" runat="server" ColumnId="rmnAftCorrectionD" TableId="Accounts" FieldType="Numeric" CallFunction="getRmnAftClientCorrection" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftClnCrrAdtTime", DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fldRmnAftCorrectionsC" runat="server" ColumnId="rmnAftCorrectionC" TableId="Accounts" FieldType="Numeric" CallFunction="getRmnAftClientCorrection" Editable="False" WriteNegative="True" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftClnCrrAdtTime", CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CreditFormat( Eval("Debit")) %>' />
                                        </td><td runat="server" class="tableNumeric noTopBorder">
                                            <torbeto:Cell ID="fcAccAnlDtSumCrrRcrSumD" runat="server" FieldType="Numeric" Editable="False" Text='<%# Eval("accAnlDtSumCrrRcrSum", DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric noTopBorder">
                                            <torbeto:Cell ID="fcAccAnlDtSumCrrRcrSumC" runat="server" FieldType="Numeric" Editable="False" Text='<%# Eval("accAnlDtSumCrrRcrSum", CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CreditFormat( Eval("Debit")) %>' />
                                        </td><td runat="server" class="tableNumeric noTopBorder">
                                            <torbeto:Cell ID="fcOthFldCorrectionsAmountD" runat="server" FieldType="Numeric" Editable="False" Text='<%# Eval("othFldCorrectionsAmount", DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric noTopBorder">
                                            <torbeto:Cell ID="fcOthFldCorrectionsAmountC" runat="server" FieldType="Numeric" Editable="False" Text='<%# Eval("othFldCorrectionsAmount", CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CreditFormat( Eval("Debit")) %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcRmnAftCrrAdtTimeD" runat="server" FieldType="Numeric" CallFunction="AftClnCrcLstDayRemaining" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftCrrAdtTime", DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcRmnAftCrrAdtTimeC" runat="server" FieldType="Numeric" CallFunction="AftClnCrcLstDayRemaining" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftCrrAdtTime", CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CreditFormat( Eval("Debit")) %>' />
                                        </td><td runat="server" class="tableEditableNumeric">
                                            <torbeto:Cell ID="fcEndBalanceD" runat="server" TableId="Accounts" ColumnId="EndBalance" CallFunction="getEndBalanceD" FieldType="Numeric" RowId='<%# Eval("id") %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' Text='<%# Eval("EndBalance", DebitFormat(Eval("Debit"))) %>' />
                                        </td>
                                        <td runat="server" class="tableEditableNumeric">
                                            <torbeto:Cell ID="fcEndBalanceC" runat="server" TableId="Accounts" ColumnId="EndBalance" CallFunction="getEndBalanceD" FieldType="Numeric" WriteNegative="True" RowId='<%# Eval("id") %>' FormatExpression='<%# CreditFormat( Eval("Debit")) %>' Text='<%# Eval("EndBalance", CreditFormat(Eval("Debit"))) %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcDfrAftCorrectionsD" runat="server" FieldType="Numeric" CallFunction="getDiff" Editable="False" RowId='<%# Eval("id") %>' FormatExpression='<%# DebitFormat( Eval("Debit")) %>' Text='<%# Eval("dfrAftCorrections", DebitFormat(Eval("Debit"))) %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcDfrAftCorrectionsC" runat="server" FieldType="Numeric" CallFunction="getDiff" Editable="False" RowId='<%# Eval("Id") %>' FormatExpression='<%# CreditFormat( Eval("Debit")) %>' Text='<%# Eval("dfrAftCorrections", CreditFormat(Eval("Debit"))) %>' />
                                        </td><td runat="server" ColSpan="2" class="tableEditableText comment">
                                            <torbeto:Cell ID="FieldControl1" runat="server" ColumnId="trnComment" TableId="Accounts" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("TrnComment", "{0:N2}") %>' />
                                        </td>
                                    </tr>
                                </tbody>
                            </table>
                        </ItemTemplate></asp:FormView>
                    <asp:SqlDataSource ID="dtSrcAcnTurnovers" runat="server" />
                </div>
                <div ID="divSumAccounts" runat="server" class="formDiv">
                    <asp:FormView ID="fvSumAccounts" runat="server" DataSourceID="dtSrcSumAccounts">
<ItemTemplate><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcEndBalance" runat="server" FieldType="Numeric" Text='<%# Eval("IntBalance", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}" %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcRmnLstDay" runat="server" FieldType="Numeric" Text='<%# Eval("RmnLstDay", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}" %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcRmnAftClnCrrAdtLstDay" runat="server" FieldType="Numeric" Text='<%# Eval("RmnAftClnCrrAdtTime", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}" %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcDfrAftClnCrrAdtLstDay" runat="server" FieldType="Numeric" Text='<%# Eval("Dfr1", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}" %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcRmnAftCrrAdtLstDay" runat="server" FieldType="Numeric" Text='<%# Eval("RmnAftCrrAdtTime", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}" %>' />
                                        </td><td runat="server" class="tableNumeric">
                                            <torbeto:Cell ID="fcRmnDfrAftCrrAdtLstDay" runat="server" FieldType="Numeric" Text='<%# Eval("Dfr2", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}" %>' />
                                        </td><td runat="server" class="tableEditableText">
                                            <torbeto:Cell ID="fcComment" runat="server" FieldType="Text" TableId="Accounts" ColumnId="AnlDtGnrComment" Text='<%# Eval("AnlDtGnrComment") %>' RowId='<%# Eval("Id") %>' />
                                        </td>
                                    </tr>
                                </tbody>
                            </table>
                        </ItemTemplate></asp:FormView>
                    <asp:SqlDataSource ID="dtSrcSumAccounts" runat="server" />
                </div>
            </ContentTemplate></asp:UpdatePanel>
    </div>
</asp:Content>
