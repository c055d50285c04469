<%@ Page Title="" Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true"
    CodeBehind="FldAudit.aspx.cs" Inherits="FldAudit" StylesheetTheme="Torbeto" %>

<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="FlowNetMessage" %>
<%@ Register Src="~/Dialogs/AddCellComment.ascx" TagName="AddCellComment" TagPrefix="FlowNetLogComment" %>
<%@ Register Src="~/Dialogs/CellComments.ascx" TagName="Comments" TagPrefix="FlowNetComments" %>
<%@ Register Src="~/Dialogs/CellLog.ascx" TagName="Log" TagPrefix="FlowNetLog" %>
<%@ Register Src="~/UserControls/CellsContextMenu.ascx" TagName="CellsContextMenu" TagPrefix="FlowNetCellsContextMenu" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="LantaVio" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="Server">
    <FlowNetMessage:Message ID="ErrorMsg" runat="server" />
    <asp:FormView ID="formview1">
        <HeaderTemplate>
            <table id="tbFormHeader" class="table">
                <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <table class="table">
                <tbody>
            <asp:Repeater runat="server" ID="rptBlnProfit" OnItemDataBound="rptBlnProfit_ItemDataBound"
                DataSourceID="dtSrcBlnProfit">
                <ItemTemplate>
                    <tr>
                        <td colspan="8" class="em0 tableText noBcColor noBorder" style="padding-top: 10px;">
                            <%#HttpUtility.HtmlEncode(Convert.ToString(Eval("Name")))%>
                        </td>
                    </tr>
                    <asp:Repeater runat="server" ID="rptBlnProfitItems" OnItemDataBound="rptBlnProfitItems_ItemDataBound"
                        DataSourceID="dtSrcBlnProfitItems">
                        <ItemTemplate>
                            <tr runat="server"
                                visible='<%#(Int32)Eval("RowType")==(Int32)Constants.Row.Regular ?false:true%>'>
                                <td colspan="8" class="em0 tableText">
                                    <%#HttpUtility.HtmlEncode(Convert.ToString(Eval("Name")))%>
                                    <asp:HiddenField runat="server" ID="hfParentId"
                                        Value='<%#Eval("AdtPrgSmrGroupId")%>' />
                                </td>
                            </tr>
                            <tr runat="server"
                                visible='<%#(Int32)Eval("RowType")==(Int32)Constants.Row.Regular ?true:false%>'>
                                <td class="tableText">
                                    <%#HttpUtility.HtmlEncode(Convert.ToString(Eval("No")))%>
                                </td>
                                <td class="tableText">
                                    <%#HttpUtility.HtmlEncode(Convert.ToString(Eval("Name")))%>
                                </td>
                                <td class="tableNumeric">
                                    <%#Eval("AcnData" , "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}")%>
                                </td>
                                <td class="tableNumeric">
                                    <%#Eval("AdtResults" , "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}")%>
                                </td>
                                <td class="tableNumeric">
                                    <%#Eval("Dfr" , "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}")%>
                                </td>
                                <td class="tableNumeric">
                                    <%#Eval("VrfAmount" , "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}")%>
                                </td>
                                <td class="tableNumeric">
                                    <%#Eval("VrfPercents" , "{0:P2}")%>
                                </td>
                                <td class="tableText">
                                    <asp:BulletedList runat="server" ID="blComments"
                                        Style="padding: 0 0 0 15px; margin: 0;"
                                        DataSourceID="dtSrcBlnProfitComments" DataTextField="Comment"
                                        DisplayMode="Text">
                                    </asp:BulletedList>
                                </td>
                            </tr>
                            <asp:SqlDataSource runat="Server" ID="dtSrcBlnProfitComments">
                            </asp:SqlDataSource>
                        </ItemTemplate>
                        <FooterTemplate>
                            <tr>
                                <td class="em0 tableText">
                                </td>
                                <td class="em0 tableText">
                                </td>
                                <td id="tdAcnData" runat="server"
                                    class="tableNumeric em0">
                                </td>
                                <td id="tdAdtResults" runat="server"
                                    class="tableNumeric em0">
                                </td>
                                <td id="tdDfr" runat="server"
                                    class="tableNumeric em0">
                                </td>
                                <td id="tdVrfAmount" runat="server" class="tableNumeric em0">
                                </td>
                                <td id="tdVrfPercents" runat="server"
                                    class=" tableNumeric em0">
                                </td>
                                <td class="em0 tableText">
                                </td>
                            </tr>
                            <tr>
                                <td colspan="4" class="em0 tableText">
                                </td>
                                <td class="noWrap tableNumeric" id="tdVerification" runat="server">
                                </td>
                                <td colspan="2">
                                </td>
                                <td class="tableEditableText" runat="server">
                                    <LantaVio:Cell runat="server"
                                        ID="fcAdtPrgSmrComment"
                                        TableId="BlnProfit" ColumnId="AdtPrgSmrComment"
                                        FieldType="TextArea" Text='<%#Bind("AdtPrgSmrComment")%>' />
                                </td>
                            </tr>
                        </FooterTemplate>
                    </asp:Repeater>
                    <asp:SqlDataSource runat="Server" ID="dtSrcBlnProfitItems">
                    </asp:SqlDataSource>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
        </ItemTemplate>
        <FooterTemplate>
            </tbody></table>
        </FooterTemplate>
    </asp:FormView>
    <asp:SqlDataSource runat="Server" ID="dtSrcBlnProfit">
    </asp:SqlDataSource>
</asp:Content>
