<%@ Page AutoEventWireup="true" CodeBehind="CrrListAndCollationsImport.aspx.cs" Language="C#"
    MasterPageFile="~/Master/MasterPage.master" Inherits="Add_CrrListAndCollationsImport" Title="" %>

<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc1" %>
<asp:Content ID="contentas" ContentPlaceHolderID="content" runat="server">
    <table class="importTable frame">
        <tr>
            <th class="tableHeader ">
                1.
            </th>
            <td class="noLeftBorder padding">
                Finansinių apskaitos registrų (sąskaitų balansinė ataskaita) <b>9.4.3.20</b> arba registrų, suformuotų <b>apskaitos programoje</b> import failai CSV formatu
                <br />
                <asp:FileUpload ID="fuCrrAndCllImport" runat="server" Width="500px" />
            </td>
        </tr>
        <tr>
            <td class="tableHeader  ">
                2.
            </td>
            <td>
                <asp:Button ValidationGroup="CSVAttach" ID="btnAttach" runat="server" Width="160px"
                    Text="Bylos nuskaitymas" OnClick="btnAttach_Click" />
            </td>
            <td>
            </td>
        </tr>
        <tr>
            <td class="tableHeader ">
                3.
            </td>
            <td class="noLeftBorder ">
                <asp:Button ValidationGroup="CSVAttach" ID="btnImport" runat="server" Width="160px"
                    Text="Bylos importavimas" OnClick="btnImport_Click" />
            </td>
            <td>
            </td>
        </tr>
         <tr>
            <td colspan="3">
                <uc1:Message ID="errorMessage" runat="server" />
            </td>
        </tr>
    </table>
    <asp:Repeater ID="rptAccDebitCredit" runat="server" EnableViewState="True">
        <HeaderTemplate>
            <table>
                <thead class="main" style="text-align: center">
                    <tr>
                        <th rowspan="3">
                        </th>
                        <th rowspan="3">
                        </th>
                        <th rowspan="3">
                            Konto
                        </th>
                        <th rowspan="3">
                            Analitiškumas
                        </th>
                        <th rowspan="3">
                            Pavadinimas
                        </th>
                        <asp:Repeater ID="rptDebitCreditHeader" runat="server">
                            <ItemTemplate>
                                <th class="tableText noRightBorder">
                                    <asp:CheckBox ID="cbDebitOverrideColumn" CssClass="cbClm" ToolTip="Užrašyti stulpelį ant viršaus"
                                        runat="server">
                                    </asp:CheckBox>Debetas<asp:CheckBox ID="cbCreditOverrideColumn" CssClass="cbClm" ToolTip="Užrašyti stulpelį ant viršaus"
                                        runat="server"></asp:CheckBox>
                                </th>
                                <th class="tableText noLeftBorder">
                                    Kreditas
                                </th>
                            </ItemTemplate>
                        </asp:Repeater>
                    </tr>
                </thead>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td>
                     <asp:CheckBox ID="cbOverwriteRow"  CssClass="cbRow" ToolTip="Užrašyti eilutę ant viršaus"
                            runat="server"></asp:CheckBox>
                </td>
                <td title='<%# HttpUtility.HtmlEncode(Convert.ToString(((AccountItem)Container.DataItem).ToolTipAccount)) %>' class="<%# HttpUtility.HtmlEncode(Convert.ToString(((AccountItem)Container.DataItem).CssAccount)) %>">
                    <%# HttpUtility.HtmlEncode(Convert.ToString(((AccountItem)Container.DataItem).LocalAccNum)) %>
                </td>
                <td class="tableText noWrap">
                    <%# HttpUtility.HtmlEncode(Convert.ToString(((AccountItem)Container.DataItem).CustomerAccNum)) %>
                </td>
                <td class="tableText noWrap">
                    <%# HttpUtility.HtmlEncode(Convert.ToString(((AccountItem)Container.DataItem).AccName)) %>
                </td>
                <asp:Repeater ID="rptDebitCredits" runat="server">
                    <ItemTemplate>
                        <td class="<%# HttpUtility.HtmlEncode(Convert.ToString("tableText noRightBorder " + ((Turnover)Container.DataItem).Debit.CssClass)) %>">
                            <asp:CheckBox ID="cbDebitOverride" ToolTip="Užrašyti ant viršaus" Visible='<%# ((Turnover)Container.DataItem).Debit.Status == SumStatus.NumberAlreadyExist %>'
                                runat="server"></asp:CheckBox>
                        </td>
                        <td title='<%# HttpUtility.HtmlEncode(Convert.ToString(((Turnover)Container.DataItem).Debit.ToolTip))%>' class="<%# HttpUtility.HtmlEncode(Convert.ToString("tableNumeric noLeftBorder " + ((Turnover)Container.DataItem).Debit.CssClass)) %>">
                            <%# HttpUtility.HtmlEncode(Convert.ToString(((Turnover)Container.DataItem).Debit.Value.HasValue ? ((Turnover)Container.DataItem).Debit.Formated : ((Turnover)Container.DataItem).Debit.Text))%>
                        </td>
                        <td class=" <%# HttpUtility.HtmlEncode(Convert.ToString("tableText noRightBorder " + ((Turnover)Container.DataItem).Credit.CssClass)) %>">
                            <asp:CheckBox ID="cbCreditOverride" ToolTip="Užrašyti ant viršaus" Visible='<%# ((Turnover)Container.DataItem).Credit.Status == SumStatus.NumberAlreadyExist %>'
                                runat="server"></asp:CheckBox>
                        </td>
                        <td title='<%# HttpUtility.HtmlEncode(Convert.ToString(((Turnover)Container.DataItem).Credit.ToolTip))%>' class=" <%# HttpUtility.HtmlEncode(Convert.ToString("tableNumeric noLeftBorder " + ((Turnover)Container.DataItem).Credit.CssClass)) %>">
                            <%# HttpUtility.HtmlEncode(Convert.ToString(((Turnover)Container.DataItem).Credit.Value.HasValue ? ((Turnover)Container.DataItem).Credit.Formated : ((Turnover)Container.DataItem).Credit.Text))%>
                        </td>
                    </ItemTemplate>
                </asp:Repeater>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </table>
        </FooterTemplate>
    </asp:Repeater>
</asp:Content>
