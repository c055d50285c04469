<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true"
    CodeBehind="SgnDstEvlItems.2.aspx.cs" Inherits="DataManagement_SgnDstEvlItemsView" %>
<%@ Register Src="~/UserControls/EmbeddedExpander.ascx" TagName="Expander" TagPrefix="uc" %>
<%@ Register Src="~/UserControls/Filter.ascx" TagName="Filter" TagPrefix="uc" %>

<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="Server">
    Riziką vertinančių požymių klasifikatoriaus vienetų suvestinės
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="Server">
    <uc:Filter ID="filter" runat="server" Entity="SgnDstEvlItems" EntityFriendlyName="riziką vertinančių požymių klasifikatoriaus vienetų suvestinės"
        tableWidth="1000px" DefaultExpand="false" SearchLabelText="Pagal nr. ir požymį:" />
    <br />
    <table class="search" width="1000px">
        <tr>
            <td colspan="2" style="text-align: left;">
                <span style="left">
                    <asp:HyperLink ID="hlView" runat="server" NavigateUrl="~/DataManagement/EvlSgnDstEdit.aspx?Back=SgnDstEvlItems">
                        <img src="../Images/View.png" alt="" style="border:0" /> Pereiti į kortelę
                    </asp:HyperLink>
                </span>
            </td>
        </tr>
        <tr>
            <td id="tdError" runat="server" style="color: red; text-align: left;" colspan="2">
                &nbsp;
            </td>
        </tr>
        <tr>
            <td colspan="2" style="text-align: right">
                <asp:UpdatePanel ID="updSgnDstEvlItems" runat="server">
                    <ContentTemplate>
                        <asp:Repeater ID="rSgnDstEvlItems" runat="server" DataSourceID="dtSrcSgnDstEvlItems"
                            OnItemDataBound="rSgnDstEvlItems_ItemDataBound">
                            <HeaderTemplate>
                                <table class="resultTable">
                                    <tr class="resultHeader">
                                        <th style="display: none;">
                                            Id
                                        </th>
                                        <th style="display: none;">
                                            ParentId
                                        </th>
                                        <th style="width:5px;padding: 0"></th>
                                              <th style="width:5px;padding: 0"></th>
                                                    <th style="width:5px;padding: 0"></th>
                                                          <th style="width:5px;padding: 0"></th>

                                                                <th style="width:5px;padding: 0"></th>

                                        <th>
                                            Eil. nr.
                                        </th>
                                        <th>
                                            Nr
                                        </th>
                                        <th>
                                            Bendras rizikos veiksnys
                                        </th>
                                        <th>
                                            Rizikos veiksnys
                                        </th>
                                        <th>
                                            Suvestinė
                                        </th>
                                        <th style="text-align: center">
                                            Redag.
                                        </th>
                                        <th style="text-align: center">
                                            Trynimas
                                        </th>
                                    </tr>
                            </HeaderTemplate>
                            <ItemTemplate>
                                    <tr>
                                        <td style="display: none;">
                                            <asp:Label ID="lblId" runat="server" Text='<%# Eval("Id") %>' Width="100%"></asp:Label>
                                        </td>
                                        <td style="display: none;">
                                            <asp:Label ID="lblParentId" runat="server" Text='<%# Eval("ParentId") %>' Width="100%"></asp:Label>
                                        </td>
                                        <td style="width:5px;padding: 0">
                                          </td>
                                        <td colspan="2">
                                            <uc:Expander ID="expand" runat="server" Entity="rSgnDstEvlItems" IdField='<%#Eval("Id") %>'
                                                ServerId="rSgnDstEvlItems" />
                                            <%#GetEmpty(1)%>
                                            (<%#Eval("ReqNo") %>)
                                        </td>
                                        <td style="width:5px;padding: 0"></td>
                                        <td style="width:5px;padding: 0">
                                          </td>
                                        <td style="width:5px;padding: 0">
                                          </td>
                                        <td>
                                            <%#Server.HtmlEncode(Convert.ToString(Eval("Group"))) %>
                                        </td>
                                        <td>
                                            <%#Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                                        </td>
                                        <td>
                                            <%#Server.HtmlEncode(Convert.ToString(Eval("SgnDstEvaluationsName"))) %>
                                        </td>
                                        <td style="text-align: center;">
                                            <asp:ImageButton ID="ibEdit" runat="server" ImageUrl="~/Images/edit.png" AlternateText="Edit"
                                                OnClick="ItemsEdit" CommandArgument='<%#Eval("Id") %>' BorderWidth="0" />
                                        </td>
                                        
                                        <td style="text-align: center">
                                     <asp:ImageButton ID="ibtnDelete" runat="server" ImageUrl="~/Images/delete.png" AlternateText="Delete" OnClick="DeleteClicked" 
                                        CommandArgument='<%#Eval("Id") %>'  BorderWidth="0" />
                                   
                                    </td>
                                    </tr>
                            </ItemTemplate>
                            <FooterTemplate>
                                </table>
                            </FooterTemplate>
                        </asp:Repeater>
                    </ContentTemplate>
                </asp:UpdatePanel>
                <asp:SqlDataSource ID="dtSrcSgnDstEvlItems" runat="server" ConnectionString="<%$ ConnectionStrings:db %>"
                    ProviderName="System.Data.SqlClient" SelectCommand="" />
                <asp:SqlDataSource ID="dtSrcSgnDstEvlItemsFilter" runat="server" ConnectionString="<%$ ConnectionStrings:db %>"
                    ProviderName="System.Data.SqlClient" SelectCommand="" />
            </td>
        </tr>
    </table>
</asp:Content>
