<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="../Add_Memorandum.aspx.cs" Inherits="Add_Memorandum" %>
<%@ Register Src="~/Expander/HeaderExpanderIndex.ascx" TagName="HeaderExpanderIndex" TagPrefix="uc1" %>
<%@ Register Src="~/Expander/ItemExpanderIndex.ascx" TagName="ItemExpanderIndex" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upFirstRepeater" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rptIntCstData" runat="server" DataSourceID="dtSrcIntCstData">
                <HeaderTemplate>
                    <table class="dataTable">
                        <caption>
                            Pradiniai duomenys apie klientą
                        </caption>
                        <thead>
                            <tr>
                                <td>
                                    <uc1:HeaderExpanderIndex ID="HeaderExpanderIndex0" runat="server" Index="0" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                            <uc1:ItemExpanderIndex runat="server" Index="0" NodeId='<%# (Eval("Id") as int?).Value %>'
                                ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Eval("No") %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Data"))) %>
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdatePanel ID="upSecondRepeater" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rptPsbDoAdtEstimations" runat="server" DataSourceID="dtSrcPsbDoAdtEstimations">
                <HeaderTemplate>
                    <table class="dataTable">
                        <caption>
                            Galimybės atlikti auditą vertinimas
                        </caption>
                        <thead>
                            <tr>
                                <td>
                                    <uc1:HeaderExpanderIndex ID="HeaderExpanderIndex1" runat="server" Index="1" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                            <uc1:ItemExpanderIndex runat="server" Index="1" NodeId='<%# (Eval("Id") as int?).Value %>'
                                ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Eval("No") %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Data"))) %>
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdatePanel ID="upThirdRepeater" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rptBsnCstInfo" runat="server" DataSourceID="dtSrcBsnCstInfo">
                <HeaderTemplate>
                    <table class="dataTable">
                        <caption>
                            Įmonės ir jos aplinkos supratimas
                        </caption>
                        <thead>
                            <tr>
                                <td>
                                    <uc1:HeaderExpanderIndex ID="HeaderExpanderIndex2" runat="server" Index="2" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                            <uc1:ItemExpanderIndex runat="server" Index="2" NodeId='<%# (Eval("Id") as int?).Value %>'
                                ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Eval("No") %>
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Data"))) %>
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <table id="noDataTable" runat="server" class="dataTable">
        <tr>
            <td class="tableText">
                Nėra duomenų.
            </td>
        </tr>
    </table>
    <asp:SqlDataSource ID="dtSrcIntCstData" runat="server"></asp:SqlDataSource>
    <asp:SqlDataSource ID="dtSrcPsbDoAdtEstimations" runat="server"></asp:SqlDataSource>
    <asp:SqlDataSource ID="dtSrcBsnCstInfo" runat="server"></asp:SqlDataSource>
</asp:Content>
