<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="BlnOpening.aspx.cs"
    Inherits="BlnOpening" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="uc" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="uc" %>

<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upMainRepeater" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rptBlnOpening" runat="server"
            DataSourceID="dtSrcBlnOpening" OnItemDataBound="rptBlnOpening_ItemDataBound">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <uc:HeaderExpander runat="server" />
                                </td>
                                <td id="extTd0">
                                </td>
                                <td id="extTd1">
                                </td>
                                <td id="extTd2">
                                </td>
                                <td title="Ataskaitos metai." id="extTd3" class="noDisplay">
                                </td>
                                <td title="Kaip yra" id="extTd4" class="noDisplay">
                                </td>
                                <td title="Skiriamasis balansas" id="extTd5" class="noDisplay">
                                </td>
                            </tr>
                        </thead>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td colspan="6" class="em1 noLeftBorder noRightBorder noTopBorder noBottomBorder noBcColor">
                            <asp:Literal ID="ltrPartDescription" runat="server" Text='<%# Eval("Description") %>' />
                        </td>
                    </tr>
                    <tr class="noLeftBorder noRightBorder noTopBorder noBottomBorder noBcColor" style="visibility: hidden">
                    </tr>
                    <asp:Repeater ID="rptBlnOpeningItems" runat="server" DataSourceID="dtSrcBlnOpeningItems" OnItemDataBound="rptBlnOpeningItems_ItemDataBound">
                        <ItemTemplate>
                            <tr runat="server">
                                <td runat="server" class="tableImage">
                                    <uc:ItemExpander runat="server" NodeId='<%# Eval("Id") %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%#Eval("Group") %>' />
                                </td>
                                <td runat="server" class='<%# (bool)Eval("Accumulative") ? "em0 tableText" : "tableText" %>' >
                                    <asp:Literal ID="ltrFllCode" runat="server" Text='<%# Eval("FllCode") %>' />
                                </td>
                                <td runat="server" class='<%# (bool)Eval("Accumulative") ? "em0 tableText" : "tableText" %>' >
                                    <asp:Literal ID="ltrName" runat="server" Text='<%# Eval("Name") %>' />
                                </td>
                                <td runat="server" class='<%# (bool)Eval("Accumulative") ? "em0 tableNumeric" : "tableEditableNumeric" %>'>
                                    <LantaVio:Cell ID="fcLstYrFnnDtSum" TableId="BlnProfit" RowId='<%# Eval("Id") %>' Text='<%# Eval("LstYrFnnDtSum", "{0:#,##0.00}") %>' 
                                        FieldType="DecimalField" runat="server" ColumnId="LstYrFnnDtSum"
                                        FormatExpression='<%# "{0:#,##0.00}" %>' Editable='<%# (bool)Eval("Accumulative") ? false : true %>' WriteNegative='<%# (bool)Eval("Debit") ? false : true %>' CallFunction='<%# (bool)Eval("Accumulative") ? "ReadData" : "WriteData" %>'>
                                    </LantaVio:Cell>
                                </td>
                                <td runat="server" class='<%# (bool)Eval("Accumulative") ? "em0 tableNumeric" : "tableNumeric" %>'>
                                    <LantaVio:Cell ID="fcRemainderDiff" RowId='<%# Eval("Id") %>' Text='<%# Eval("IntBalance", "{0:#,##0.00}") %>' 
                                        runat="server" ColumnId="IntBalance"
                                        FormatExpression='<%# "{0:#,##0.00}" %>' Editable="false" CallFunction="ReadData">
                                    </LantaVio:Cell>
                                </td>
                                <td runat="server" class='<%# (bool)Eval("Accumulative") ? "em0 tableNumeric" : "tableNumeric" %>'>
                                    <LantaVio:Cell ID="fcDiff" RowId='<%# Eval("Id") %>' Text='<%# Eval("Dfr", "{0:#,##0.00}") %>' 
                                        runat="server" ColumnId="Dfr"
                                        FormatExpression='<%# "{0:#,##0.00}" %>' Editable="false" CallFunction="ReadData">
                                    </LantaVio:Cell>
                                </td>
                            </tr>
                        </ItemTemplate>
                        <FooterTemplate>
                        </FooterTemplate>
                    </asp:Repeater>
                    <asp:SqlDataSource ID="dtSrcBlnOpeningItems" runat="server">
                    </asp:SqlDataSource>
                    <tr class="em1" visible='<%# ((int)Eval("Type") == 2) ? false : true %>'>
                        <td colspan="3" class="tableText">
                            <asp:Literal ID="ltrTotal" runat="server" Text='<%# Eval("Description") %>' />
                            iš viso:
                        </td>
                        <td class="tableNumeric" runat="server">
                            <LantaVio:Cell ID="fcLstYrFnnDtSum" RowId='<%# Eval("Type") %>' Text='<%# Eval("LstYrFnnDtSum", "{0:#,##0.00}") %>' Editable="false"
                                runat="server" ColumnId="LstYrFnnDtSum"
                                FormatExpression='<%# "{0:#,##0.00}" %>' CallFunction="ReadFooter">
                            </LantaVio:Cell>
                        </td>
                        <td class="tableNumeric" runat="server">
                            <LantaVio:Cell ID="fcRemainderDiff" RowId='<%# Eval("Type") %>' Text='<%# Eval("IntBalance", "{0:#,##0.00}") %>' Editable="false"
                                runat="server" ColumnId="IntBalance"
                                FormatExpression='<%# "{0:#,##0.00}" %>' CallFunction="ReadFooter">
                            </LantaVio:Cell>
                        </td>
                        <td class="tableNumeric" runat="server">
                            <LantaVio:Cell ID="fcDiff" RowId='<%# Eval("Type") %>' Text='<%# Eval("Dfr", "{0:#,##0.00}") %>' Editable="false"
                                runat="server" ColumnId="Dfr"
                                FormatExpression='<%# "{0:#,##0.00}" %>' CallFunction="ReadFooter">
                            </LantaVio:Cell>
                        </td>
                    </tr>
                    <tr class="noLeftBorder noRightBorder noTopBorder noBottomBorder noBcColor" style="visibility: hidden">
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcBlnOpening" runat="server">
    </asp:SqlDataSource>
</asp:Content>
