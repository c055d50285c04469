<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" Inherits="Add_FnlIndex" CodeBehind="FnlIndex.aspx.cs" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" Runat="Server">
    <uc:Message ID="emFnlIndex" runat="server" />
    <asp:Repeater ID="FnlIndex" runat="server" DataSourceID="dtSrcFnlIndex" OnItemDataBound="FnlIndex_ItemDataBound">
        <HeaderTemplate>
            <table class="dataTable">
                <thead>
                    <tr>
                        <td colspan="3"></td>
                        <td colspan="3"><%# Settings.Year.ToString() + " metai" %></td>
                        <td colspan="3"><%# (Settings.Year - 1).ToString() + " metai" %></td>
                    </tr>
                    <tr>
                        <td>
                            Rodiklių grupė
                        </td>
                        <td>
                            Rodiklio pavadinimas
                        </td>
                        <td>
                            Rodiklio pavadinimas
                        </td>
                        <td>
                            Reikšmė
                        </td>
                        <td>
                            Įvertinimas
                        </td>
                        <td>
                            Labai geri ir geri rodikliai
                        </td>
                        <td>
                            Reikšmė
                        </td>
                        <td>
                            Įvertinimas
                        </td>
                        <td>
                            Labai geri ir geri rodikliai
                        </td>
                    </tr>
                </thead>
                <tbody>
        </HeaderTemplate>
        <ItemTemplate>
        <tr>
            <td id="tdGroupName" runat="server" class="tableText noWrap"><%# Eval("GroupName") %></td>
            <td class="tableText"><%# Eval("Name") %></td>
            <td class="tableText"><%# Eval("Description") %></td>
            <td id="tdValue" runat="server" class="tableNumeric"><%# Eval("Value", "{0:#,##0.00}") %></td>
            <td id="tdEstimation" runat="server" class="tableText"><%# Eval("Estimation") %></td>
            <td id="tdGoodIndex" runat="server" class="tableText"><%# Eval("GoodIndex") %></td>
            <td id="tdValue1" runat="server" class="tableNumeric"><%# Eval("Value1", "{0:#,##0.00}") %></td>
            <td id="tdEstimation1" runat="server" class="tableText"><%# Eval("Estimation1") %></td>
            <td id="tdGoodIndex1" runat="server" class="tableText"><%# Eval("GoodIndex1") %></td>
        </tr>
        </ItemTemplate>
        <FooterTemplate>
            </tbody> </table>
        </FooterTemplate>
    </asp:Repeater>
    <asp:SqlDataSource ID="dtSrcFnlIndex" runat="server"></asp:SqlDataSource>
</asp:Content>
