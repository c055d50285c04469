<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../RskCalculations.aspx.cs" Inherits="RskCalculations" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:Repeater ID="RptRskCalculations" runat="server" DataSourceID="dtSrcRskCalculations" OnItemDataBound="RptRskCalculations_ItemDataBound">
<HeaderTemplate></HeaderTemplate>
<ItemTemplate>
            <tr>
                <td rowspan="2" class='<%# ((bool)(Eval("Group"))) ? "tableText em0" : "tableText" %>'>
                    <%# Eval("Name") %>
                </td>
                <td colspan="2" class="textSmaller tableText center">
                    Leistina
                </td>
                <td colspan="2" class="textSmaller tableText center">
                    Bendras įvertinimas
                </td>
                <td colspan="2" class="textSmaller tableText center">
                    Apskaičiuota
                </td>
            </tr>
            <tr>
                <td class="tableNumeric center percent">
                    <asp:Literal ID="ltrAdtRskLevel" runat="server" Text='<%# Eval("AdtRskLevel", "{0:P0}") %>' />
                </td>
                <td class="tableNumeric center rFactor">
                    <asp:Literal ID="ltrAdtRskRFactor" runat="server" Text='<%# Eval("AdtRskRFactor", "{0:N1}") %>' />
                </td>
                <td class="tableNumeric center percent">
                    <asp:Literal ID="ltrSgnDstRskPercent" runat="server" Text='<%# Eval("SgnDstLevel", "{0:P0}") %>' />
                </td>
                <td class="tableNumeric center rFactor">
                    <asp:Literal ID="ltrSgnDstRskFactor" runat="server" Text='<%# Eval("SgnDstRFactor", "{0:N1}") %>' />
                </td>
                <td class="tableNumeric center percent">
                    <asp:Literal ID="ltrEnvRskLevel" runat="server" Text='<%# Eval("EnvRskLevel", "{0:P0}") %>' />
                </td>
                <td class="tableNumeric center rFactor">
                    <asp:Literal ID="ltrEnvRskRFactor" runat="server" Text='<%# Eval("EnvRskRFactor", "{0:N1}") %>' />
                </td>
            </tr>
        </ItemTemplate>
<FooterTemplate>
            </tbody> </table>
        </FooterTemplate></asp:Repeater>
    <asp:SqlDataSource ID="dtSrcRskCalculations" runat="server" />
</asp:Content>
