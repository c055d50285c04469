<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../CrrListAndCollations.aspx.cs" Inherits="CrrListAndCollations" %>
<%@ Register Src="~/UserControls/Filter.ascx" TagName="Filter" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
	<asp:HyperLink ID="hlImportFromCsv" runat="server" Text="Importavimas iš .csv bylos" />
	<uc:Filter ID="filter" runat="server">
<FieldsTemplate>
			<table>
				<tr ID="accounts" runat="server"><td runat="server" class="label">
						Sąskaita:
					</td><td runat="server" class="input">
						<torbeto:FDropDownList ID="ddlAccounts" runat="server" DataSourceID="dtSrcAccounts" DataValueField="value" DataTextField="text" CssClass="input globalText" EmptyValue="-1" />
					</td></tr>
				<tr ID="blnProfits" runat="server"><td runat="server" class="label lastCell">
						Finansinių ataskaitų eilutė:
					</td><td runat="server" class="input lastCell">
						<torbeto:FDropDownList ID="ddlBlnProfits" runat="server" DataSourceID="dtSrcBlnProfits" DataValueField="value" DataTextField="text" CssClass="input globalText" EmptyValue="-1" />
					</td></tr>
			</table>
		</FieldsTemplate></uc:Filter>
	<asp:UpdatePanel ID="rptUpdatePanel" runat="server" UpdateMode="Conditional">
<ContentTemplate>
			<asp:Repeater ID="rptAccTurnovers" runat="server" DataSourceID="dtSrcAccTurnovers" OnItemDataBound="rptAccTurnovers_ItemDataBound">
<HeaderTemplate>
					<table class="dataTable">
						<thead>
							<tr>
								<th rowspan="3">
									<asp:Literal ID="ltrNo" runat="server" Text="Nr." />
								</th>
								<th rowspan="3">
									<asp:Literal ID="ltrDescription" runat="server" Text="Pavadinimas" /></HeaderTemplate>
<ItemTemplate><tr runat="server"><td runat="server" class="tableText">
							<asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl='<%# (System.Convert.ToString(Eval("WebFrmFlName"))+"&AccountId=")+Eval("Id") %>' Enabled='<%# (Eval("WebFrmFlName") is System.DBNull) == false %>' Text='<%# Eval("No") %>' />
						</td><td runat="server" class="tableText" style="white-space: nowrap">
							<%# Eval("Name") %>
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcRemainderD" runat="server" FieldType="Number" TableId="Accounts" ColumnId="IntBalance" CallFunction="getIntBalance" Text='<%# Eval("IntBalance", CrrListAndCollations.DebitFormat(Eval("Debit"))) %>' RowId='<%# Eval("Id") %>' FormatExpression='<%# CrrListAndCollations.DebitFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcRemainderC" runat="server" FieldType="Number" TableId="Accounts" ColumnId="IntBalance" CallFunction="getIntBalance" WriteNegative="True" Text='<%# Eval("IntBalance", CrrListAndCollations.CreditFormat(Eval("Debit"))) %>' RowId='<%# Eval("Id") %>' FormatExpression='<%# CrrListAndCollations.CreditFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit1" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit1", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id1") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit1" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit1", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id1") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit2" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit2", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id2") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit2" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit2", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id2") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit3" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit3", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id3") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit3" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit3", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id3") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit4" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit4", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id4") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit4" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit4", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id4") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit5" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit5", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id5") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit5" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit5", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id5") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit6" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit6", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id6") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit6" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit6", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id6") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit7" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit7", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id7") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit7" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit7", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id7") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit8" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit8", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id8") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit8" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit8", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id8") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit9" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit9", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id9") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit9" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit9", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id9") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit10" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit10", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id10") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit10" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit10", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id10") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit11" runat="server" FieldType="Number" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit11", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id11") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit11" runat="server" FieldType="Label" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit11", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id11") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcDebit12" runat="server" FieldType="Label" TableId="AccMonthTrnDC" ColumnId="Debit" Text='<%# Eval("Debit12", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id12") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcCredit12" runat="server" FieldType="Label" TableId="AccMonthTrnDC" ColumnId="Credit" WriteNegative="True" Text='<%# Eval("Credit12", "{0:#,##0.00; ; }") %>' RowId='<%# Eval("Id12") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcYrDebitSum" runat="server" FieldType="Label" CallFunction="getDebitSum" TableId="Accounts" ColumnId="YrDebitSum" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("yrDebitSum", "{0:#,##0.00; ;#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00; ;#,##0.00}" %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcYrCreditSum" runat="server" FieldType="Label" CallFunction="getCreditSum" TableId="Accounts" ColumnId="YrCreditSum" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("yrCreditSum", "{0: ;#,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0: ;#,##0.00;#,##0.00}" %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcRmnLstDayD" runat="server" FieldType="Label" CallFunction="LastDayRemaining" TableId="Accounts" ColumnId="rmnLstDay" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("rmnLstDay", CrrListAndCollations.DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.DebitFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcRmnLstDayC" runat="server" FieldType="Label" CallFunction="LastDayRemaining" TableId="Accounts" ColumnId="rmnLstDay" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("rmnLstDay", CrrListAndCollations.CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.CreditFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcClnCorrectionsD" runat="server" FieldType="Label" TableId="Accounts" ColumnId="ClnCorrectionD" RowId='<%# Eval("Id") %>' Text='<%# Eval("ClnCorrectionD", CrrListAndCollations.DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.DebitFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableEditableNumeric">
							<torbeto:Cell ID="fcClnCorrectionsC" runat="server" FieldType="Label" TableId="Accounts" ColumnId="ClnCorrectionC" WriteNegative="True" RowId='<%# Eval("Id") %>' Text='<%# Eval("ClnCorrectionC", CrrListAndCollations.DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.DebitFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcRmnAftClnCorrectionsD" runat="server" FieldType="Label" CallFunction="AfterClientCorrectionsRemaining" TableId="Accounts" ColumnId="RmnAftClnCrrAdtTime" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftClnCrrAdtTime", CrrListAndCollations.DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.DebitFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcRmnAftClnCorrectionsC" runat="server" FieldType="Label" CallFunction="AfterClientCorrectionsRemaining" TableId="Accounts" ColumnId="RmnAftClnCrrAdtTime" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftClnCrrAdtTime", CrrListAndCollations.CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.CreditFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcAccAnlDtSumCrrRcrSumD" runat="server" FieldType="Label" CallFunction="AccAnlDataCrcAmount" TableId="Accounts" ColumnId="accAnlDtSumCrrRcrSum" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("accAnlDtSumCrrRcrSum", CrrListAndCollations.DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.DebitFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcAccAnlDtSumCrrRcrSumC" runat="server" FieldType="Label" CallFunction="AccAnlDataCrcAmount" TableId="Accounts" ColumnId="accAnlDtSumCrrRcrSum" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("accAnlDtSumCrrRcrSum", CrrListAndCollations.CreditFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.CreditFormat(Eval("Debit")) %>' />
						</td><td runat="server" class="tableNumeric">
							<torbeto:Cell ID="fcOthFldCorrectionsAmountD" runat="server" FieldType="Label" CallFunction="OtherCorrectionsAmount" TableId="Accounts" ColumnId="othFldCorrectionsAmount" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("othFldCorrectionsAmount", CrrListAndCollations.DebitFormat(Eval("Debit"))) %>' FormatExpression='<%# CrrListAndCollations.DebitFormat(Eval("Debit")) %>' />
						</td></tr></ItemTemplate>
<FooterTemplate>
					<asp:Repeater ID="rptAccTurnoversSum" runat="server" DataSourceID="dtSrcAccTurnoversSum" OnItemDataBound="rptAccTurnoversSum_ItemDataBound">
<ItemTemplate>
							 <tr ID="trEditable" runat="server"><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit1" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Credit1" WriteNegative="True" Text='<%# Eval("Credit1", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit2" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Debit2" Text='<%# Eval("Debit2", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit2" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Credit2" WriteNegative="True" Text='<%# Eval("Credit2", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit3" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Debit3" Text='<%# Eval("Debit3", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit3" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Credit3" WriteNegative="True" Text='<%# Eval("Credit3", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit4" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Debit4" Text='<%# Eval("Debit4", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit4" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Credit4" WriteNegative="True" Text='<%# Eval("Credit4", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit5" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Debit5" Text='<%# Eval("Debit5", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit5" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Credit5" WriteNegative="True" Text='<%# Eval("Credit5", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit6" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Debit6" Text='<%# Eval("Debit6", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit6" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Credit6" WriteNegative="True" Text='<%# Eval("Credit6", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit7" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Debit7" Text='<%# Eval("Debit7", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit7" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Credit7" WriteNegative="True" Text='<%# Eval("Credit7", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit8" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Debit8" Text='<%# Eval("Debit8", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit8" runat="server" Editable="False" FieldType="LookupControl" CallFunction="AccTurnoversSum" ColumnId="Credit8" WriteNegative="True" Text='<%# Eval("Credit8", "{0:#,##0.00; ; }") %>' FormatExpression='<%# "{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit9" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="Debit9" Text='<%# Eval("Debit9", @"{0:#,##0.00; ; }") %>' FormatExpression='<%# @"{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit9" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="Credit9" WriteNegative="True" Text='<%# Eval("Credit9", @"{0:#,##0.00; ; }") %>' FormatExpression='<%# @"{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit10" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="Debit10" Text='<%# Eval("Debit10", @"{0:#,##0.00; ; }") %>' FormatExpression='<%# @"{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit10" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="Credit10" WriteNegative="True" Text='<%# Eval("Credit10", @"{0:#,##0.00; ; }") %>' FormatExpression='<%# @"{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit11" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="Debit11" Text='<%# Eval("Debit11", @"{0:#,##0.00; ; }") %>' FormatExpression='<%# @"{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit11" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="Credit11" WriteNegative="True" Text='<%# Eval("Credit11", @"{0:#,##0.00; ; }") %>' FormatExpression='<%# @"{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDebit12" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="Debit12" Text='<%# Eval("Debit12", @"{0:#,##0.00; ; }") %>' FormatExpression='<%# @"{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcCredit12" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="Credit12" WriteNegative="True" Text='<%# Eval("Credit12", @"{0:#,##0.00; ; }") %>' FormatExpression='<%# @"{0:#,##0.00; ; }" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcYrDebitSum" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="YrDebitSum" Text='<%# Eval("yrDebitSum", @"{0:#,##0.00; ;#,##0.00}") %>' FormatExpression='<%# @"{0:#,##0.00; ;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcYrCreditSum" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="YrCreditSum" Text='<%# Eval("yrCreditSum", @"{0: ;#,##0.00;#,##0.00}") %>' FormatExpression='<%# @"{0: ;#,##0.00;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcRmnLstDayD" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="rmnLstDayD" Text='<%# Eval("rmnLstDayD", @"{0:#,##0.00; ;#,##0.00}") %>' FormatExpression='<%# @"{0:#,##0.00; ;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcRmnLstDayC" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="rmnLstDayC" Text='<%# Eval("rmnLstDayC", @"{0: ;#,##0.00;#,##0.00}") %>' FormatExpression='<%# @"{0: ;#,##0.00;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcClnCorrectionsD" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="ClnCorrectionsD" FormatExpression='<%# @"{0:#,##0.00; ;#,##0.00}" %>' Text='<%# Eval("ClnCorrectionsD", @"{0:#,##0.00; ;#,##0.00}") %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcClnCorrectionsC" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="ClnCorrectionsC" FormatExpression='<%# @"{0: ;#,##0.00;#,##0.00}" %>' Text='<%# Eval("ClnCorrectionsC", @"{0: ;#,##0.00;#,##0.00}") %>' />
										
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcRmnAftClnCorrectionsD" runat="server" Editable="False" FieldType="FreeText" CallFunction="AccTurnoversSum" ColumnId="RmnAftClnCrrAdtTimeD" Text='<%# Eval("RmnAftClnCrrAdtTimeD", @"{0:#,##0.00; ;#,##0.00}") %>' FormatExpression='<%# @"{0:#,##0.00; ;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcRmnAftClnCorrectionsC" runat="server" Editable="False" FieldType="GridRadioDownClean" CallFunction="AccTurnoversSum" ColumnId="RmnAftClnCrrAdtTimeC" WriteNegative="True" Text='<%# Eval("RmnAftClnCrrAdtTimeC", "{0: ;#,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0: ;#,##0.00;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcAccAnlDtSumCrrRcrSumD" runat="server" Editable="False" FieldType="GridRadioDownClean" CallFunction="AccTurnoversSum" ColumnId="AccAnlDtSumCrrRcrSumD" Text='<%# Eval("AccAnlDtSumCrrRcrSumD", "{0:#,##0.00; ;#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00; ;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcAccAnlDtSumCrrRcrSumC" runat="server" Editable="False" FieldType="GridRadioDownClean" CallFunction="AccTurnoversSum" ColumnId="AccAnlDtSumCrrRcrSumC" Text='<%# Eval("AccAnlDtSumCrrRcrSumC", "{0: ;#,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0: ;#,##0.00;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcOthFldCorrectionsAmountD" runat="server" Editable="False" FieldType="GridRadioDownClean" CallFunction="AccTurnoversSum" ColumnId="othFldCorrectionsAmountD" Text='<%# Eval("othFldCorrectionsAmountD", "{0:#,##0.00; ;#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00; ;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcOthFldCorrectionsAmountC" runat="server" Editable="False" FieldType="GridRadioDownClean" CallFunction="AccTurnoversSum" ColumnId="othFldCorrectionsAmountC" Text='<%# Eval("othFldCorrectionsAmountC", "{0: ;#,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0: ;#,##0.00;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcRmnAftCrrAdtTimeD" runat="server" Editable="False" FieldType="GridRadioDownClean" CallFunction="AccTurnoversSum" ColumnId="rmnAftCrrAdtTimeD" Text='<%# Eval("rmnAftCrrAdtTimeD", "{0:#,##0.00; ;#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00; ;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcRmnAftCrrAdtTimeC" runat="server" Editable="False" FieldType="GridRadioDownClean" CallFunction="AccTurnoversSum" ColumnId="RmnAftCrrAdtTimeC" Text='<%# Eval("RmnAftCrrAdtTimeC", "{0: ;#,##0.00;#,##0.00}") %>' FormatExpression='<%# "{0: ;#,##0.00;#,##0.00}" %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcEndBalanceD" runat="server" Editable="False" CallFunction="AccTurnoversSum" ColumnId="EndBalanceD" FieldType="GridRadioDownClean" FormatExpression='<%# "{0:#,##0.00; ;#,##0.00}" %>' Text='<%# Eval("EndBalanceD", "{0:#,##0.00; ;#,##0.00}") %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcEndBalanceC" runat="server" Editable="False" CallFunction="AccTurnoversSum" ColumnId="EndBalanceC" FieldType="GridRadioDownClean" WriteNegative="True" FormatExpression='<%# "{0: ;#,##0.00;#,##0.00}" %>' Text='<%# Eval("EndBalanceC", "{0: ;#,##0.00;#,##0.00}") %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDiffAftCorrectionsD" runat="server" CallFunction="AccTurnoversSum" ColumnId="dfrAftCorrectionsD" Editable="False" Text='<%# Eval("dfrAftCorrectionsD", "{0:#,##0.00; ;#,##0.00}") %>' />
								</td><td runat="server" class="tableNumeric em0">
									<torbeto:Cell ID="fcDiffAftCorrectionsC" runat="server" CallFunction="AccTurnoversSum" ColumnId="dfrAftCorrectionsC" WriteNegative="True" Editable="False" FormatExpression='<%# "{0: ;#,##0.00;#,##0.00}" %>' Text='<%# Eval("dfrAftCorrectionsC", "{0: ;#,##0.00;#,##0.00}") %>' />
								</td><td runat="server" class="tableText">
								</td></tr>
						</ItemTemplate></asp:Repeater>
					</tbody></table>
				</FooterTemplate></asp:Repeater>
		</ContentTemplate></asp:UpdatePanel>
	<asp:SqlDataSource ID="dtSrcAccounts" runat="server" />
	<asp:SqlDataSource ID="dtSrcBlnProfits" runat="server" />
	<asp:SqlDataSource ID="dtSrcAccTurnovers" runat="server" />
	<asp:SqlDataSource ID="dtSrcAccTurnoversSum" runat="server" />
</asp:Content>
