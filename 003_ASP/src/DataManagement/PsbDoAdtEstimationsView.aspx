<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="PsbDoAdtEstimationsView.aspx.cs" Inherits="DataManagement_PsbDoAdtEstimationsView" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagPrefix="exp" TagName="HeaderExpander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagPrefix="exp" TagName="ItemExpander" %>

<asp:Content ID="cDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Galimybės atlikti auditą vertinimas
</asp:Content>
<asp:Content ID="cContent" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updPsbDoAdtEstimations" runat="server">
        <ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/PsbDoAdtEstimationsEdit.aspx" />
            <asp:Repeater ID="rPsbDoAdtEstimations" runat="server" DataSourceID="dtSrcPsbDoAdtEstimations">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <exp:HeaderExpander runat="server" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                             <exp:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Eval("ReqNo") %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Eval("Description") %>
                        </td>
                        <td class="tableImage">
                            <asp:Image ID="imgMemorandum" runat="server"
                                ImageUrl='<%# Eval("Memorandum") is DBNull ? "~/Images/CheckMark0.png" : (bool)Eval("Memorandum") ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>'
                                AlternateText='<%# Eval("Memorandum") is DBNull ? "Nepriklauso audito darbo plano memorandumui" : (bool)Eval("Memorandum") ? "Priklauso audito darbo plano memorandumui" : "Nepriklauso audito darbo plano memorandumui" %>'
                                Visible='<%# !(bool)Eval("Group") %>' />
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png"
                                NavigateUrl='<%# "~/DataManagement/PsbDoAdtEstimationsEdit.aspx?Id=" + Eval("Id").ToString() %>' />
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
            <asp:SqlDataSource ID="dtSrcPsbDoAdtEstimations" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
