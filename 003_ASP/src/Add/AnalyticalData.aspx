<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/AccountsMaster.master" EnableEventValidation="False" CodeBehind="../AnalyticalData.aspx.cs" Inherits="AnalyticalData" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<asp:Content ID="content" ContentPlaceHolderID="AccountsMaster" runat="server">
    <asp:UpdatePanel ID="updAccAnlData" runat="server" UpdateMode="Conditional">
<ContentTemplate>
            <div ID="divAccAnlData" runat="server" Visible="False">
                <table class="dataTable">
                    <caption>
                        <asp:Label ID="lblfrmAccAnlDataCaption" runat="server" Text='<%# Eval("Name") %>' /><th ID="thBgnDate" runat="server" RowSpan="2">
                                Operacijos (operacijų grupės) pradžios data / turto ar įsipareigojimų atsiradimo
                                data
                            </th>
                            <th ID="thEndDate" runat="server" RowSpan="2">
                                Operacijos (operacijų grupės), turto ar įsipareigojimų pabaigos data
                            </th>
                            <th ID="thPercent" runat="server" RowSpan="2">
                                Buvimo ar įvykimo patvirtinimas (yra / nėra / negalimas / netaikytinas)
                            </th><asp:Repeater ID="rptAccAnlDataGroups" runat="server" DataSourceID="dtSrcAcnAnlDataGroups" OnItemDataBound="rptAccAnlDataGroups_ItemDataBound">
<ItemTemplate>
                                <tr ID="trDescription" runat="server" Visible='<%# ((int)(Eval("Id"))) != 1 %>'><td runat="server" ColSpan="17" class="em0">
                                        <%# Eval("Description") %>
                                    </td></tr>
                                <asp:Repeater ID="rptAcnAnlDataGroupsItems" runat="server" DataSourceID="dtSrcAcnAnlDataGroupsItems" OnItemDataBound="rptAcnAnlDataGroupsItems_ItemDataBound" OnItemCommand="rptAcnAnlDataGroupsItems_ItemCommand">
<HeaderTemplate>
                                    </HeaderTemplate>
<ItemTemplate>
                                        <tr>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText description" : "tableEditableText description" %>'>
                                                <torbeto:Cell ID="fldDescription" runat="server" TableId="AccAnlData" ColumnId="Description" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("Description") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText description" : "tableEditableText description" %>'>
                                                <torbeto:Cell ID="fldNotes" runat="server" TableId="AccAnlData" ColumnId="Notes" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("Notes") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableDate" : "tableEditableDate" %>'>
                                                <torbeto:Cell ID="fldBgnDate" runat="server" TableId="AccAnlData" FormatExpression="{0:d}" ColumnId="BgnDate" FieldType="Date" RowId='<%# Eval("Id") %>' Text='<%# Eval("BgnDate", "{0:d}") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableDate" : "tableEditableDate" %>'>
                                                <torbeto:Cell ID="fldEndDate" runat="server" TableId="AccAnlData" FormatExpression="{0:d}" ColumnId="EndDate" FieldType="Date" RowId='<%# Eval("Id") %>' Text='<%# Eval("EndDate", "{0:d}") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText" : "tableEditableText" %>'>
                                                <torbeto:Cell ID="fldExistende" runat="server" TableId="AccAnlData" ColumnId="Existence" FieldType="Text" DataName="yesNo" RowId='<%# Eval("Id") %>' Value='<%# Eval("Existence") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableNumeric" : "tableEditableNumeric" %>'>
                                                <torbeto:Cell ID="fldSumRegistered" runat="server" TableId="AccAnlData" ColumnId="SumRegistered" FieldType="Money" RowId='<%# Eval("Id") %>' Text='<%# Eval("SumRegistered", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' WriteNegative='<%# ((bool)(Eval("Debit"))) != true %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableNumeric" : "tableEditableNumeric" %>'>
                                                <torbeto:Cell ID="fldSumByDocs" runat="server" TableId="AccAnlData" ColumnId="SumByDocs" FieldType="Money" RowId='<%# Eval("Id") %>' Text='<%# Eval("SumByDocs", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' WriteNegative='<%# ((bool)(Eval("Debit"))) != true %>' />
                                            </td>
                                            <td runat="server" class="tableNumeric">
                                                <torbeto:Cell ID="fldSumDiff" runat="server" TableId="AccAnlData" ColumnId="SumDiff" Editable="False" FieldType="Money" CallFunction="getRowDfr" RowId='<%# Eval("Id") %>' Text='<%# Eval("SumDiff", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' WriteNegative='<%# ((bool)(Eval("Debit"))) != true %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText" : "tableEditableText" %>'>
                                                <torbeto:Cell ID="fldAllDcsPresent" runat="server" TableId="AccAnlData" ColumnId="AllDcsPresent" FieldType="Text" DataName="yesNo" RowId='<%# Eval("Id") %>' Value='<%# Eval("AllDcsPresent") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText" : "tableEditableText" %>'>
                                                <torbeto:Cell ID="fldDcsCpPresent" runat="server" TableId="AccAnlData" ColumnId="DcsCpPresent" FieldType="Text" DataName="yesNo" RowId='<%# Eval("Id") %>' Value='<%# Eval("DcsCpPresent") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText" : "tableEditableText" %>'>
                                                <torbeto:Cell ID="fldDcsCpArchivesNo" runat="server" TableId="AccAnlData" ColumnId="DcsCpArchivesNo" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("DcsCpArchivesNo") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText" : "tableEditableText" %>'>
                                                <torbeto:Cell ID="fldCrrRcrNeeded" runat="server" TableId="AccAnlData" ColumnId="CrcNeeded" FieldType="Text" DataName="yesNo" RowId='<%# Eval("Id") %>' Value='<%# Eval("CrcNeeded") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableNumeric" : "tableEditableNumeric" %>'>
                                                <torbeto:Cell ID="fldCrrRcrSum" runat="server" TableId="AccAnlData" ColumnId="CrcAmount" FieldType="Money" RowId='<%# Eval("Id") %>' Text='<%# Eval("CrcAmount", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' WriteNegative='<%# ((bool)(Eval("Debit"))) != true %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText" : "tableEditableText" %>'>
                                                <torbeto:Cell ID="fldCrsAccountId" runat="server" TableId="AccAnlData" ColumnId="CrcCrsAccountId" FieldType="Money" DataName="accounts" RowId='<%# Eval("Id") %>' Value='<%# Eval("CrcCrsAccountId") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText" : "tableEditableText" %>'>
                                                <torbeto:Cell ID="fldSystematic" runat="server" TableId="AccAnlData" ColumnId="CrcSystematic" FieldType="Text" DataName="yesNo" RowId='<%# Eval("Id") %>' Value='<%# Eval("CrcSystematic") %>' />
                                            </td>
                                            <td runat="server" class='<%# !(Eval("ParentId") is System.DBNull) ? "tableText" : "tableEditableText" %>'>
                                                <torbeto:Cell ID="fldOthNotes" runat="server" TableId="AccAnlData" ColumnId="OthNotes" FieldType="Text" RowId='<%# Eval("Id") %>' Text='<%# Eval("OthNotes") %>' />
                                            </td>
                                            <td class="tableImage">
                                                <asp:ImageButton ID="imgBtnDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');" CommandName="Delete" ImageUrl="~/images/Delete.png" ToolTip="Panaikinimas" CommandArgument='<%# Eval("Id") %>' />
                                                <asp:ImageButton ID="imgBtnCrrAccounts" runat="server" CommandName="cross" ImageUrl="~/images/Crossable.png" ToolTip="Korespondencijos" CommandArgument='<%# Eval("Id") %>' />
                                            </td>
                                        </tr>
                                    </ItemTemplate></asp:Repeater>
                                <asp:SqlDataSource ID="dtSrcAcnAnlDataGroupsItems" runat="server" />
                                <tr runat="server" Visible='<%# ((int)(Eval("Id"))) != 1 %>'><td runat="server" ColSpan="5" class="tableNumeric">
                                        Iš viso (audituota suma):
                                    </td><td runat="server" class="tableNumeric">
                                        <torbeto:Cell ID="fldSumRegisteredSum" runat="server" ColumnId="SumRegistered" Editable="False" FieldType="Money" CallFunction="getFirstSums" Text='<%# Eval("SumRegistered", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' TableId='<%# Eval("accountId") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                                    </td><td runat="server" class="tableNumeric">
                                        <torbeto:Cell ID="fldSumByDocsSum" runat="server" ColumnId="SumByDocs" Editable="False" FieldType="Money" CallFunction="getFirstSums" Text='<%# Eval("SumByDocs", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' TableId='<%# Eval("accountId") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                                    </td><td runat="server" class="tableNumeric">
                                        <torbeto:Cell ID="fldSumDiffSum" runat="server" ColumnId="SumDiff" Editable="False" FieldType="Money" CallFunction="getFirstSums" Text='<%# Eval("SumDiff", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' TableId='<%# Eval("accountId") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                                    </td><td runat="server" ColSpan="4" class="tableNumeric">
                                        Iš viso:
                                    </td><td runat="server" class="tableNumeric">
                                        <torbeto:Cell ID="fldCrrRcrSumSum" runat="server" ColumnId="CrcAmount" Editable="False" FieldType="Money" CallFunction="getFirstSums" Text='<%# Eval("CrcAmount", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' TableId='<%# Eval("accountId") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                                    </td><td runat="server" ColSpan="4">
                                    </td></tr>
                                <tr>
                                    <td colspan="17">
                                        <asp:Button ID="btnAccAnlDataInsert" runat="server" Text="Įrašymas" OnClick="btnAccAnlDataInsert_OnClick" CommandArgument='<%# Eval("Id") %>' /></ItemTemplate>
<FooterTemplate>
                            </FooterTemplate></asp:Repeater><td runat="server" class="tableNumeric" style="font-weight: normal;">
                                <torbeto:Cell ID="fcFooterSumRegisteredSum" runat="server" ColumnId="SumRegistered" Editable="False" FieldType="Money" CallFunction="getSecondSums" TableId='<%# Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                            </td>
                            <td runat="server" class="tableNumeric" style="font-weight: normal;">
                                <torbeto:Cell ID="fcFooterSumByDocsSum" runat="server" ColumnId="SumByDocs" Editable="False" FieldType="Money" CallFunction="getSecondSums" TableId='<%# Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                            </td>
                            <td runat="server" class="tableNumeric" style="font-weight: normal;">
                                <torbeto:Cell ID="fcFooterSumDiffSum" runat="server" ColumnId="SumDiff" Editable="False" FieldType="Money" CallFunction="getSecondSums" TableId='<%# Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                            </td>
                            <td colspan="4" class="tableNumeric">
                                Iš viso:
                            </td>
                            <td runat="server" class="tableNumeric" style="font-weight: normal;">
                                <torbeto:Cell ID="fcFooterCrrRcrSumSum" runat="server" ColumnId="CrcAmount" Editable="False" FieldType="Money" CallFunction="getSecondSums" TableId='<%# Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                            </td><td runat="server" class="tableEditableNumeric" style="font-weight: normal;">
                                <torbeto:Cell ID="fcFooterAccAnlDtSumNotAudited" runat="server" TableId="Accounts" ColumnId="anlDtNtAdtSum" CallFunction="getSecondSums" FieldType="Money" FormatExpression='<%# "{0:#,##0.00}" %>' />
                            </td>
                            <td class="tableNumeric" colspan="3">
                                Komentaras, kodėl neaudituota:
                            </td>
                            <td runat="server" ColSpan="8" class="tableEditableText" style="font-weight: normal;">
                                <torbeto:Cell ID="fcFooterAccAnlDtCmmRsnNotAudited" runat="server" TableId="Accounts" ColumnId="anlDtRsnNtAdtComment" />
                            </td><td runat="server" class="tableNumeric" style="font-weight: normal;">
                                <torbeto:Cell ID="fcFooterTtlSum" runat="server" ColumnId="TtlSum" Editable="False" FieldType="Money" CallFunction="getTotalSum" FormatExpression='<%# "{0:#,##0.00}" %>' />
                            </td>
                            <td class="tableNumeric" colspan="3">
                                Bendras komentaras:
                            </td>
                            <td runat="server" ColSpan="8" class="tableEditableText" style="font-weight: normal;">
                                <torbeto:Cell ID="fcFooterAccAnlDtGnrComment" runat="server" TableId="Accounts" ColumnId="anlDtGnrComment" FieldType="Text" />
                            </td>
                        </tr>
                    </tfoot>
                </table>
                <uc:Message ID="errMsgAnlData" runat="server" />
            </div>
            <asp:SqlDataSource ID="dtSrcAcnAnlDataGroups" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
</asp:Content>
