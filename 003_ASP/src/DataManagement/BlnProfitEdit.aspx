<%@ Page Title="" Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true"
    Inherits="DataManagement_BlnProfitEdit" CodeBehind="BlnProfitEdit.aspx.cs" %>

<asp:Content ID="Content3" ContentPlaceHolderID="cphDocTitle" runat="server">
    Finansinių ataskaitų eilutės
</asp:Content>
<asp:Content ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updBlnProfit" runat="server">
        <ContentTemplate>
            <table class="dataEntryTable">
                <tr>
                    <td colspan="2" class="caption">
                        <asp:Label ID="lblTitle" runat="server" Text="Naujo įrašo įrašymas"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pagrindas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlParentId" runat="server" CssClass="Nullable" DataSourceID="dtSrcParent"
                            DataTextField="Text" DataValueField="Value">
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Kodas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtCode" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Numeris:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNo" runat="server"></asp:TextBox>
                        <LantaVio:FormatExtender ID="feNo" runat="server" TargetControlID="txtNo" FormatType="Integer"
                            FormatExpression='<%# Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture) %>' />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Pavadinimas:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtDescription" CssClass="Description" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Tipas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlType" runat="server">
                            <asp:ListItem Value=""></asp:ListItem>
                            <asp:ListItem Value="0" Text="Turtas"></asp:ListItem>
                            <asp:ListItem Value="1" Text="Nuosavybė"></asp:ListItem>
                            <asp:ListItem Value="2" Text="Pelnas"></asp:ListItem>
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Kodo tipas:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlCodeType" runat="server">
                            <asp:ListItem Value=""></asp:ListItem>
                            <asp:ListItem Value="0" Text="Dinaminis"></asp:ListItem>
                            <asp:ListItem Value="1" Text="Statinis"></asp:ListItem>
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Subeilučių vieta:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlSortType" runat="server">
                            <asp:ListItem Value=""></asp:ListItem>
                            <asp:ListItem Value="0" Text="Prieš suminę"></asp:ListItem>
                            <asp:ListItem Value="1" Text="Po suminės"></asp:ListItem>
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar suminė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbGroup" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Ar debetinė:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbDebit" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Buhalterinio audito laukas:
                    </td>
                    <td class="input">
                        <asp:CheckBox ID="cbAdtPrgSmrGroup" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Reikšmingumo grupė:
                    </td>
                    <td class="input">
                        <asp:DropDownList ID="ddlSgnLvlGroups" CssClass="Nullable" runat="server" DataSourceID="dtSrcSgnLvlGroups"
                            DataTextField="Text" DataValueField="Value">
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button ID="btnSubmit" runat="server" Text="Įrašymas" OnClick="SubmitClicked" />
                        <asp:Button ID="btnCancel" runat="server" Text="Atsisakymas" OnClick="CancelClicked" />
                    </td>
                </tr>
            </table>
            <cc1:message id="myErrMsg" runat="server">
            </cc1:message>
            <asp:SqlDataSource ID="dtSrcParent" runat="server">
            </asp:SqlDataSource>
            <asp:SqlDataSource ID="dtSrcSgnLvlGroups" runat="server">
            </asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
