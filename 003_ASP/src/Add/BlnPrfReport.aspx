<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../BlnPrfReport.aspx.cs" Inherits="BlnPrfReport" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upMainRepeater" runat="server" UpdateMode="Conditional">
<ContentTemplate>
            <asp:Repeater ID="rptBlnPrfReport" runat="server" DataSourceID="dtSrcBlnPrfReport" OnItemDataBound="rptBlnPrfReport_ItemDataBound">
<HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <Expander:HeaderExpander runat="server" /></HeaderTemplate>
<ItemTemplate>
                    <tr>
                        <td colspan="8" class="em1 noLeftBorder noRightBorder noTopBorder noBottomBorder noBcColor">
                            <asp:Literal ID="ltrPartDescription" runat="server" Text='<%# Eval("Description") %>' />
                        </td>
                    </tr>
                    <tr class="noLeftBorder noRightBorder noTopBorder noBottomBorder noBcColor" style="visibility: hidden">
                    </tr>
                    <asp:Repeater ID="rptBlnPrfReportItems" runat="server" DataSourceID="dtSrcBlnPrfReportItems" OnItemDataBound="rptBlnPrfReportItems_ItemDataBound">
<HeaderTemplate></HeaderTemplate>
<ItemTemplate>
                            <tr runat="server"><td runat="server" class="tableImage">
                                    <Expander:ItemExpander runat="server" NodeId='<%# Eval("Id") %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# Eval("Group") %>' />
                                </td><td runat="server" class='<%# ((bool)(Eval("Accumulative"))) ? "tableText em0" : "tableText" %>'>
                                    <asp:Literal ID="ltrFllCode" runat="server" Text='<%# Eval("FllCode") %>' />
                                </td><td runat="server" class='<%# ((bool)(Eval("Accumulative"))) ? "tableText em0" : "tableText" %>'>
                                    <asp:Literal ID="ltrName" runat="server" Text='<%# Eval("Name") %>' />
                                </td><td runat="server" class="tableText">
                                    <asp:HyperLink ID="lnkAccAnlData" runat="server" NavigateUrl='<%# Eval("WebFrmFlName") %>' Text='<%# Eval("Description") %>' Visible='<%# !((bool)(Eval("Accumulative"))) %>' />
                                </td><td runat="server" class='<%# ((bool)(Eval("Accumulative"))) ? "tableNumeric em0" : "tableNumeric" %>'>
                                    <torbeto:Cell ID="fcRmnAftClnCrrAdtTime" runat="server" ColumnId="RmnAftClnCrrAdtTime" CallFunction="ReadData" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftClnCrrAdtTime", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                                </td><td runat="server" class='<%# ((bool)(Eval("Accumulative"))) ? "tableNumeric em0" : "tableNumeric" %>'>
                                    <torbeto:Cell ID="fcRmnAftCrrAdtTime" runat="server" ColumnId="RmnAftCrrAdtTime" CallFunction="ReadData" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("RmnAftCrrAdtTime", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                                </td><td runat="server" class='<%# ((bool)(Eval("Accumulative"))) ? "tableNumeric em0" : "tableNumeric" %>'>
                                    <torbeto:Cell ID="fcCrrDiff" runat="server" ColumnId="CrrDfr" CallFunction="ReadData" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("CrrDfr", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                                </td><td runat="server" class='<%# ((bool)(Eval("Accumulative"))) ? "tableNumeric em0" : "tableEditableNumeric" %>'>
                                    <torbeto:Cell ID="fcClnBlnBfrAdtSum" runat="server" ColumnId="ClnBlnBfrAdtSum" TableId="BlnProfit" FieldType="decimal" RowId='<%# Eval("Id") %>' CallFunction='<%# ((bool)(Eval("Accumulative"))) ? "ReadData" : "WriteData" %>' Text='<%# Eval("ClnBlnBfrAdtSum", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' Editable='<%# !((bool)(Eval("Accumulative"))) %>' WriteNegative='<%# !((bool)(Eval("Debit"))) %>' />
                                </td><td runat="server" class='<%# ((bool)(Eval("Accumulative"))) ? "tableNumeric em0" : "tableNumeric" %>'>
                                    <torbeto:Cell ID="fcDiff" runat="server" ColumnId="Dfr" CallFunction="ReadData" FieldType="decimal" Editable="False" RowId='<%# Eval("Id") %>' Text='<%# Eval("Dfr", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                                </td></tr>
                        </ItemTemplate>
<FooterTemplate>
                        </FooterTemplate></asp:Repeater>
                    <asp:SqlDataSource ID="dtSrcBlnPrfReportItems" runat="server" />
                    <tr class="em1" style='<%# ((int)(Eval("Type"))) == 2 ? "display:none;" : "" %>'>
                        <td colspan="4" class="tableText">
                            <asp:Literal ID="ltrTotal" runat="server" Text='<%# Eval("Description") %>' />
                            iš viso:
                        </td>
                        <td runat="server" class="tableNumeric">
                            <torbeto:Cell ID="fcRmnAftClnCrrAdtTime" runat="server" CallFunction="ReadFooterData" ColumnId="RmnAftClnCrrAdtTime" Editable="False" RowId='<%# Eval("Type") %>' Text='<%# Eval("RmnAftClnCrrAdtTime", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <torbeto:Cell ID="fcRmnAftCrrAdtTime" runat="server" CallFunction="ReadFooterData" ColumnId="RmnAftCrrAdtTime" Editable="False" RowId='<%# Eval("Type") %>' Text='<%# Eval("RmnAftCrrAdtTime", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <torbeto:Cell ID="fcCrrDiff" runat="server" ColumnId="CrrDfr" CallFunction="ReadFooterData" Editable="False" RowId='<%# Eval("Type") %>' Text='<%# Eval("CrrDfr", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <torbeto:Cell ID="fcClnBlnBfrAdtSum" runat="server" CallFunction="ReadFooterData" ColumnId="ClnBlnBfrAdtSum" Editable="False" RowId='<%# Eval("Type") %>' Text='<%# Eval("ClnBlnBfrAdtSum", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                        </td>
                        <td runat="server" class="tableNumeric">
                            <torbeto:Cell ID="fcDiff" runat="server" ColumnId="Dfr" CallFunction="ReadFooterData" Editable="False" RowId='<%# Eval("Type") %>' Text='<%# Eval("Dfr", "{0:#,##0.00}") %>' FormatExpression='<%# "{0:#,##0.00}" %>' />
                        </td>
                    </tr>
                    <tr class="noLeftBorder noRightBorder noTopBorder noBottomBorder noBcColor" style="visibility: hidden">
                    </tr>
                </ItemTemplate>
<FooterTemplate>
                    </tbody> </table>
                </FooterTemplate></asp:Repeater>
        </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcBlnPrfReport" runat="server" />
</asp:Content>
