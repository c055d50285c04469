<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="Content.aspx.cs" Inherits="Content" %>

<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="uc1" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="uc1" %>

<asp:Content ContentPlaceHolderID="content" runat="Server">
    <asp:UpdatePanel ID="upMainRepeater" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rptContent" runat="server" DataSourceID="sdsContent" OnItemDataBound="rptDocuments_ItemDataBound">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                   <uc1:HeaderExpander runat="server" />
                                </td>
                                <td runat="server">
                                    ADD<br />
                                    Nr.
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr runat="server">
                        <td class="tableImage" runat="server">
                             <uc1:ItemExpander runat="server"
                                 NodeId='<%# (int?)Eval("IdT") %>'
                                 ParentId='<%# Eval("ParentIdT") as int? %>'
                                 Group='<%# (int)Eval("Group") == 1 %>' />
                        </td>
                        <td id="tdDocCode" runat="server">
                            <asp:Literal ID="ltrGrpNo" runat="server" Visible="false" Mode="Encode" Text='<%# Eval("docCode") %>' />
                            <asp:HyperLink ID="lnkForm" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("docCode"))) %>' NavigateUrl='<%# Eval("webFrmFlName") %>' />
                        </td>
                        <td id="tdDescription" runat="server">
                            <asp:Literal ID="ltrDescription" runat="server" Mode="Encode" Text='<%# Eval("description") %>' />
                        </td>
                        <td id="Td1" class="tableText" runat="server">
                            <asp:BulletedList ID="blExcUsers" runat="server" CssClass="userList" DataTextField="UsrFllName" DataSourceID="sdsExcUsers" />
                        </td>
                        <td id="Td2" class="tableText" runat="server">
                            <asp:BulletedList ID="blVrfUsers" runat="server" CssClass="userList" DataTextField="UsrFllName" DataSourceID="sdsVrfUsers" />
                        </td>
                        <td id="Td3" class="tableDate" runat="server">
                            <%# Eval("ExcDate", "{0:d}") %>
                        </td>
                        <td id="Td4" class="tableDate" runat="server">
                            <%# Eval("VrfDate", "{0:d}") %>
                        </td>
                        <td id="Td5" class="tableText" runat="server">
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Comment"))) %>
                        </td>
                        <td id="Td6" class="tableText" runat="server">
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Conclusion"))) %>
                        </td>
                    </tr>
                    <asp:SqlDataSource ID="sdsExcUsers" runat="server"></asp:SqlDataSource>
                    <asp:SqlDataSource ID="sdsVrfUsers" runat="server"></asp:SqlDataSource>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <div id="emptyData" runat="server" class="emptyData" visible="false">
        Jums nėra priskirtų audito darbo dokumentų.
    </div>
    <asp:SqlDataSource ID="sdsContent" runat="server"></asp:SqlDataSource>
</asp:Content>
