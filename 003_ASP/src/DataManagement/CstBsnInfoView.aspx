<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="CstBsnInfoView.aspx.cs" Inherits="DataManagement_CstBsnInfoView" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="uc1" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="server">
    Įmonės ir jos aplinkos supratimas
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updCstBsnInfo" runat="server">
        <ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/CstBsnInfoEdit.aspx" />
            <asp:Repeater ID="rCstBsnInfo" runat="server" DataSourceID="dtSrcCstBsnInfo">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <uc1:HeaderExpander ID="HeaderExpander1" runat="server" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                                  <uc1:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>'
                                      ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Eval("ReqNo") %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class="tableImage">
                            <asp:Image ID="imgMemorandum" runat="server"
                                ImageUrl='<%# Eval("Memorandum") is DBNull ? "~/Images/CheckMark0.png" : (bool)Eval("Memorandum") ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>'
                                AlternateText='<%# Eval("Memorandum") is DBNull ? "Nepriklauso audito darbo plano memorandumui" : (bool)Eval("Memorandum") ? "Priklauso audito darbo plano memorandumui" : "Nepriklauso audito darbo plano memorandumui" %>'
                                Visible='<%# !(bool)Eval("Group") %>' />
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png"
                                NavigateUrl='<%# "~/DataManagement/CstBsnInfoEdit.aspx?Id=" + Eval("Id").ToString() %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');"
                                AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png"
                                CommandArgument='<%# Eval("Id") %>' OnClick="DeleteClicked" />
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
            <p id="tdError" runat="server" visible="false" class="errorLabel">
            </p>
            <asp:SqlDataSource ID="dtSrcCstBsnInfo" runat="server"></asp:SqlDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
