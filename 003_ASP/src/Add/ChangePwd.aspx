<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="w_chgpwd.aspx.cs" Inherits="Add_ChangePwd" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="Server">
    <asp:UpdatePanel ID="updChgPwd" runat="server" UpdateMode="Always">
        <ContentTemplate><asp:TextBox ID="txtOldPassword" runat="server" CssClass="globalText" TextMode="Password" />
                    </td>
                </tr>
                <tr>
                    <td class="label">
                        Naujas slaptažodis:
                    </td>
                    <td class="input">
                        <asp:TextBox ID="txtNewPassword" runat="server" CssClass="globalText" TextMode="Password" /><asp:TextBox ID="txtCnfNewPassword" runat="server" CssClass="globalText" TextMode="Password" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2" class="buttons">
                        <asp:Button ID="btnSubmint" runat="server" Text="Pakeitimas" UseSubmitBehavior="false" OnClick="btnSubmint_Click" />
                    </td>
                </tr>
            </table>
            <uc:Message ID="errMsg" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
