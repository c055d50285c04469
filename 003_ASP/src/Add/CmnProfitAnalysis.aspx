<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" Title="Untitled Page" CodeBehind="../CmnProfitAnalysis.aspx.cs" Inherits="Add_CmnProfitAnalysis" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:Repeater ID="rptCmnProfitAnalysis" runat="server" DataSourceID="dtSrcCmnProfitAnalysis" OnItemDataBound="rptCmnProfitAnalysis_ItemDataBound">
<HeaderTemplate></HeaderTemplate>
<ItemTemplate>
            <tr>
                <td class="tableText"><%# Eval("MonthName") %></td>
                <td class="tableNumeric"><%# Eval("Income", "{0:#,##0.00}") %></td>
                <td class="tableNumeric"><%# Eval("Cost", "{0:#,##0.00}") %></td>
                <td class="tableNumeric"><%# Eval("CmnIncome", "{0:#,##0.00}") %></td>
                <td class="tableNumeric"><%# Eval("CmnIncPercents", "{0:P2}") %></td>
            </tr>
        </ItemTemplate>
<FooterTemplate>
            </tbody>
            <tfoot>
                <tr>
                    <td class="tableNumeric em0">Iš viso:</td>
                    <td class="tableNumeric"><asp:Label ID="lblDebit" runat="server" /></td>
                    <td class="tableNumeric"><asp:Label ID="lblCredit" runat="server" /></td>
                    <td class="tableNumeric"><asp:Label ID="lblCmnIncome" runat="server" /></td>
                    <td class="tableNumeric"><asp:Label ID="lblCmnIncPercents" runat="server" /></td>
                </tr>
            </tfoot>
            </table>
        </FooterTemplate></asp:Repeater>
    <asp:SqlDataSource ID="dtSrcCmnProfitAnalysis" runat="server" />
</asp:Content>
