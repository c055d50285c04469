<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true"
    CodeBehind="BlnPrfAnalysis.aspx.cs" Inherits="BlnPrfAnalysis" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="ac" %>
<asp:Content ID="blnPrfAnalysisContent" ContentPlaceHolderID="content" runat="server">
    <asp:Repeater ID="rptBlnProfitReport" runat="server" DataSourceID="dtSrcBlnProfitReport"
        OnItemDataBound="rptBlnProfitReport_ItemDataBound">
        <HeaderTemplate>
            <table class="dataTable">
                <thead>
                    <tr>
                        <td rowspan="2">
                            Eil. Nr.
                        </td>
                        <td rowspan="2">
                            Balanso straipsnis
                        </td>
                        <td colspan="2">
                            <%# (Settings.Year - 3).ToString() + " metai" %>
                        </td>
                        <td colspan="2">
                            <%# "Pokytis " + (Settings.Year - 3).ToString() + " metais" %>
                        </td>
                        <td colspan="2">
                            <%# (Settings.Year - 2).ToString() + " metai" %>
                        </td>
                        <td colspan="2">
                            <%# "Pokytis " + (Settings.Year - 2).ToString() + " metais" %>
                        </td>
                        <td colspan="2">
                            <%# (Settings.Year - 1).ToString() + " metai" %>
                        </td>
                        <td colspan="2">
                            <%# "Pokytis " + (Settings.Year - 1).ToString() + " metais" %>
                        </td>
                        <td colspan="2">
                            <%# Settings.Year.ToString() + " metai" %>
                        </td>
                        <td colspan="2">
                            <%# "Prognozuojamas pokytis " + (Settings.Year + 1).ToString() + " metais" %>
                        </td>
                        <td colspan="2">
                            <%# "Prognozuojama " + (Settings.Year + 1).ToString() + " metai" %>
                        </td>
                        <td rowspan="2">
                            Komentaras
                        </td>
                    </tr>
                    <tr>
                        <td>
                            Lt.
                        </td>
                        <td>
                            %
                        </td>
                        <td class="Difference">
                            Lt.
                        </td>
                        <td class="Difference">
                            %
                        </td>
                        <td>
                            Lt.
                        </td>
                        <td>
                            %
                        </td>
                        <td class="Difference">
                            Lt.
                        </td>
                        <td class="Difference">
                            %
                        </td>
                        <td>
                            Lt.
                        </td>
                        <td>
                            %
                        </td>
                        <td class="Difference">
                            Lt.
                        </td>
                        <td class="Difference">
                            %
                        </td>
                        <td>
                            Lt.
                        </td>
                        <td>
                            %
                        </td>
                        <td class="Difference">
                            Lt.
                        </td>
                        <td class="Difference">
                            %
                        </td>
                        <td>
                            Lt.
                        </td>
                        <td>
                            %
                        </td>
                    </tr>
                </thead>
                <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td colspan="9" class="em1 noLeftBorder noRightBorder noTopBorder noBottomBorder noBcColor">
                    <%# Eval("Description") %>
                </td>
            </tr>
            <asp:Repeater ID="rptBlnProfitReportItems" runat="server" DataSourceID="dtSrcBlnProfitReportItems"
                OnItemDataBound="rptBlnProfitReportItems_ItemDataBound">
                <ItemTemplate>
                    <tr >
                        <td class="tableText">
                            <%# Eval("FllCode") %>
                        </td>
                        <td class="tableText">
                            <%# Eval("Name") %>
                        </td>
                        <td runat="server" class='<%# (bool)Eval("Accumulative") ? "tableNumeric" : "tableEditableNumeric" %>'>
                             <ac:Cell ID="fcSumBfr3" runat="server" TableId="BlnProfit" RowId='<%# (int)Eval("Id") %>'
                                ColumnId="SumBfr3" FieldType="Text" FormatExpression='<%# "{0:#,##0.00}" %>'
                                Text='<%# Eval("SumBfr3", "{0:#,##0.00}") %>'
                                CallFunction='<%# (bool)Eval("Accumulative") ? "ReadData2" : "WriteData" %>'
                                Editable='<%# !(bool)Eval("Accumulative") %>' Type='<%# Eval("Type") %>'
                                WriteNegative='<%# !(bool)Eval("Accumulative") && !(bool)Eval("Debit") %>' />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <ac:Cell ID="fcSumBfr3Percent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="SumBfr3Percent"
                                Text='<%# Eval("SumBfr3Percent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric Difference">
                            <ac:Cell ID="fcSumBfr3Dfr" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="DiffBfr3"
                                Text='<%# Eval("DiffBfr3", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric Difference">
                            <ac:Cell ID="fcSumBfr3DfrPercent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="DiffBfr3Percent"
                                Text='<%# Eval("DiffBfr3Percent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class='<%# (bool)Eval("Accumulative") ? "tableNumeric" : "tableEditableNumeric" %>'>
                            <ac:Cell ID="fcSumBfr2" runat="server" TableId="BlnProfit" RowId='<%# (int)Eval("Id") %>'
                                ColumnId="SumBfr2" FieldType="Text" FormatExpression='<%# "{0:#,##0.00}" %>'
                                Text='<%# Eval("SumBfr2", "{0:#,##0.00}") %>'
                                CallFunction='<%# (bool)Eval("Accumulative") ? "ReadData2" : "WriteData" %>'
                                Editable='<%# !(bool)Eval("Accumulative") %>'
                                WriteNegative='<%# !(bool)Eval("Accumulative") && !(bool)Eval("Debit") %>' />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <ac:Cell ID="fcSumBfr2Percent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="SumBfr2Percent"
                                Text='<%# Eval("SumBfr2Percent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric Difference">
                            <ac:Cell ID="fcSumBfr2Dfr" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="DiffBfr2"
                                Text='<%# Eval("DiffBfr2", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric Difference">
                            <ac:Cell ID="fcSumBfr2DfrPercent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="DiffBfr2Percent"
                                Text='<%# Eval("DiffBfr2Percent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class='<%# (bool)Eval("Accumulative") ? "tableNumeric" : "tableEditableNumeric" %>'>
                            <ac:Cell ID="fcSumBfr1" runat="server" TableId="BlnProfit" RowId='<%# (int)Eval("Id") %>'
                                ColumnId="SumBfr1" FieldType="Text" FormatExpression='<%# "{0:#,##0.00}" %>'
                                Text='<%# Eval("SumBfr1", "{0:#,##0.00}") %>'
                                CallFunction='<%# (bool)Eval("Accumulative") ? "ReadData2" : "WriteData" %>'
                                Editable='<%# !(bool)Eval("Accumulative") %>'
                                WriteNegative='<%# !(bool)Eval("Accumulative") && !(bool)Eval("Debit") %>' />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <ac:Cell ID="fcSumBfr1Percent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="SumBfr1Percent"
                                Text='<%# Eval("SumBfr1Percent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric Difference">
                            <ac:Cell ID="fcSumBfr1Dfr" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="DiffBfr1"
                                Text='<%# Eval("DiffBfr1", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric Difference">
                            <ac:Cell ID="fcSumBfr1DfrPercent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="DiffBfr1Percent"
                                Text='<%# Eval("DiffBfr1Percent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <ac:Cell ID="fcSumCurrent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="SumCurrent"
                                Text='<%# Eval("SumCurrent", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <ac:Cell ID="fcSumCrrPercent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="SumCrrPercent"
                                Text='<%# Eval("SumCrrPercent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric Difference">
                            <ac:Cell ID="fcDiffCurrent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="DiffCurrent"
                                Text='<%# Eval("DiffCurrent", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class="tableNumeric Difference">
                            <ac:Cell ID="fcDiffCrrPercent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="DiffCrrPercent"
                                Text='<%# Eval("DiffCrrPercent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class='<%# (bool)Eval("Accumulative") ? "tableNumeric" : "tableEditableNumeric" %>'>
                            <ac:Cell ID="fcSumPrognosis" runat="server" TableId="BlnProfit" ColumnId="SumPrognosis" FieldType="Text"
                                CallFunction='<%# (bool)Eval("Accumulative") ? "ReadData2" : "WriteData" %>'
                                RowId='<%# (int)Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>'
                                Text='<%# Eval("SumPrognosis", "{0:#,##0.00}") %>'
                                WriteNegative='<%# !(bool)Eval("Debit") %>'
                                Editable='<%# !(bool)Eval("Accumulative") %>' />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <ac:Cell ID="fcSumPrgPercent" runat="server" RowId='<%# (int)Eval("Id") %>' ColumnId="SumPrgPercent"
                                Text='<%# Eval("SumPrgPercent", "{0:P2}") %>' FormatExpression='<%# "{0:P2}" %>'
                                CallFunction="ReadData2" Editable="false" />
                        </td>
                        <td runat="server" class='<%# (bool)Eval("Accumulative") ? "tableEditableText" : "tableText" %>'>
                            <ac:Cell ID="fcPrgComment" runat="server" TableId="BlnProfit" RowId='<%# (int)Eval("Id") %>'
                                ColumnId="PrgComment" FieldType="TextArea" Visible='<%# (bool)Eval("Accumulative") %>'
                                Editable='<%# (bool)Eval("Accumulative") %>' />
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                </FooterTemplate>
            </asp:Repeater>
            <asp:SqlDataSource ID="dtSrcBlnProfitReportItems" runat="server" />
            <tr runat="server" class="em0" visible='<%# (int)Eval("Type") != 2 %>'>
                <td class="tableNumeric" colspan="2">
                    Iš viso:
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumBfr3" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumBfr3" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("SumBfr3", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumBfr3Percent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumBfr3Percent" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("SumBfr3Percent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric Difference">
                    <ac:Cell ID="fcDiffBfr3" runat="server" TableId='<%# Eval("Type") %>' ColumnId="DiffBfr3" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("DiffBfr3", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric Difference">
                    <ac:Cell ID="fcDiffBfr3Percent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="DiffBfr3Percent" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("DiffBfr3Percent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumBfr2" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumBfr2" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("SumBfr2", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumBfr2Percent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumBfr2Percent" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("SumBfr2Percent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric Difference">
                    <ac:Cell ID="fcDiffBfr2" runat="server" TableId='<%# Eval("Type") %>' ColumnId="DiffBfr2" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("DiffBfr2", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric Difference">
                    <ac:Cell ID="fcDiffBfr2Percent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="DiffBfr2" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("DiffBfr2Percent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumBfr1" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumBfr1" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("SumBfr1", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumBfr1Percent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumBfr1Percent" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("SumBfr1Percent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric Difference">
                    <ac:Cell ID="fcDiffBfr1" runat="server" TableId='<%# Eval("Type") %>' ColumnId="DiffBfr1" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("DiffBfr1", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric Difference">
                    <ac:Cell ID="fcDiffBfr1Percent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="DiffBfr1Percent" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("DiffBfr1Percent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumCurrent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumCurrent" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("SumCurrent", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumCrrPercent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumCrrPercent" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("SumCrrPercent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric Difference">
                    <ac:Cell ID="fcDiffCurrent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="DiffCurrent" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("DiffCurrent", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric Difference">
                    <ac:Cell ID="fcDiffCrrPercent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="DiffCrrPercent" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("DiffCrrPercent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumPrognosis" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumPrognosis" FieldType="Text"
                        FormatExpression='<%# "{0:#,##0.00}" %>' Text='<%# Eval("SumPrognosis", "{0:#,##0.00}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableNumeric">
                    <ac:Cell ID="fcSumPrgPercent" runat="server" TableId='<%# Eval("Type") %>' ColumnId="SumPrgPercent" FieldType="Text"
                        FormatExpression='<%# "{0:P2}" %>' Text='<%# Eval("SumPrgPercent", "{0:P2}") %>'
                        CallFunction="ReadData" Editable="false" />
                </td>
                <td class="tableText">
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </tbody> </table>
        </FooterTemplate>
    </asp:Repeater>
    <asp:SqlDataSource ID="dtSrcBlnProfitReport" runat="server" />
</asp:Content>
