<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="Themes.aspx.cs" Inherits="DataManagement_Themes" %>
<%@ Register Src="~/UserControls/Message.ascx" TagPrefix="uc" TagName="Message" %>

<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="server">
    Aplinkos pritaikymas
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upThemes" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <table>
                <tr>
                    <td>
                        <asp:TextBox ID="glbFontSize" runat="server" Width="20px" MaxLength="3" Text="8"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:TextBox ID="hdrFontSize" runat="server" Width="20px" MaxLength="3" Text="12"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td>
                                    <asp:TextBox ID="bgR" runat="server" Width="20px" MaxLength="3" Text="255"></asp:TextBox>
                                    <asp:TextBox ID="bgG" runat="server" Width="20px" MaxLength="3" Text="255"></asp:TextBox>
                                    <asp:TextBox ID="bgB" runat="server" Width="20px" MaxLength="3" Text="240"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td>
                                    <asp:TextBox ID="dtR" runat="server" Width="20px" MaxLength="3" Text="248"></asp:TextBox>
                                    <asp:TextBox ID="dtG" runat="server" Width="20px" MaxLength="3" Text="248"></asp:TextBox>
                                    <asp:TextBox ID="dtB" runat="server" Width="20px" MaxLength="3" Text="206"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td>
                                    <asp:TextBox ID="dtbR" runat="server" Width="20px" MaxLength="3" Text="255"></asp:TextBox>
                                    <asp:TextBox ID="dtbG" runat="server" Width="20px" MaxLength="3" Text="255"></asp:TextBox>
                                    <asp:TextBox ID="dtbB" runat="server" Width="20px" MaxLength="3" Text="212"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td>
                                    <asp:TextBox ID="fcR" runat="server" Width="20px" MaxLength="3" Text="255"></asp:TextBox>
                                    <asp:TextBox ID="fcG" runat="server" Width="20px" MaxLength="3" Text="255"></asp:TextBox>
                                    <asp:TextBox ID="fcB" runat="server" Width="20px" MaxLength="3" Text="255"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td>
                                    <asp:TextBox ID="crR" runat="server" Width="20px" MaxLength="3" Text="203"></asp:TextBox>
                                    <asp:TextBox ID="crG" runat="server" Width="20px" MaxLength="3" Text="217"></asp:TextBox>
                                    <asp:TextBox ID="crB" runat="server" Width="20px" MaxLength="3" Text="240"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td>
                                    <asp:TextBox ID="crfcR" runat="server" Width="20px" MaxLength="3" Text="229"></asp:TextBox>
                                    <asp:TextBox ID="crfcG" runat="server" Width="20px" MaxLength="3" Text="236"></asp:TextBox>
                                    <asp:TextBox ID="crfcB" runat="server" Width="20px" MaxLength="3" Text="248"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Button ID="btnSubmit" runat="server" Text="Pritaikymas" OnClick="btnSubmit_Click" />
                    </td>
                </tr>
            </table>
            <uc:Message ID="themeError" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
