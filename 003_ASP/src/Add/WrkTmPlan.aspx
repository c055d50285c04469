<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="../Add_WrkTmPlan.aspx.cs" Inherits="Add_WrkTmPlan" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upWrkTmPlan" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rptWrkTmPlan" runat="server" DataSourceID="dtSrcWrkTmPlan" OnItemDataBound="rptWrkTmPlan_ItemDataBound">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <Expander:HeaderExpander runat="server" />
                                </td>
                            </tr>
                        </thead>
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                            <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                            <asp:HiddenField ID="hdnIsGroup" runat="server" Value='<%# Eval("Group") %>' />
                        </td>
                        <td class='<%# (bool)Eval("Group") ? "tableText em0" : "tableText" %>'>
                            <%# Eval("RecursiveNumber") %>
                        </td>
                        <td id="tdDescription" runat="server" class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td id="tdAuditField" runat="server" class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("AuditField"))) %>
                        </td>
                        <td id="tdExcUser" runat="server" class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("ExcUser"))) %>
                        </td>
                        <td id="tdVrfUser" runat="server" class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("VrfUser"))) %>
                        </td>
                        <td id="tdTrgDuration" runat="server" class="tableNumeric">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("TrgDuration", "{0:#,##0.00}"))) %>
                        </td>
                        <td id="tdTrgDurationGroup" runat="server" class="tableNumeric em0" visible="false">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("SumTrgDuration", "{0:#,##0.00}"))) %>
                        </td>
                        <td id="tdTrgDate" runat="server" class="tableDate">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("TrgDate", "{0:d}"))) %>
                        </td>
                        <td id="tdTrgDateGroup" runat="server" class="tableDate em0" visible="false">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("MaxTrgDate", "{0:d}"))) %>
                        </td>
                        <td id="tdimgExecuted" runat="server" class="tableImage">
                            <asp:Image ID="imgExecuted" runat="server" ImageUrl='<%# Convert.ToString(Eval("Executed")) == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td>
                        <td id="tdimgGroupExecuted" runat="server" class="tableImage" visible="false">
                            <asp:Image ID="imgGroupExecuted" runat="server" ImageUrl='<%# Convert.ToString(Eval("MinExecuted")) == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td>
                        <td id="tdfcExcDuration" runat="server" class="tableEditableNumeric">
                            <torbeto:Cell ID="fcExcDuration" runat="server" TableId="AdtProcedures" ColumnId="ExcDuration" FieldType="Numeric" FormatExpression="{0:#,##0.00}" RowId='<%# Eval("Id") %>' Text='<%# Eval("ExcDuration", "{0:#,##0.00}") %>' />
                        </td>
                        <td id="tdSumExcDuration" runat="server" class="tableNumeric em0" visible="false">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("SumExcDuration", "{0:#,##0.00}"))) %>
                        </td>
                        <td id="tdfcExcDate" runat="server" class="tableEditableDate">
                            <torbeto:Cell ID="fcExcDate" runat="server" TableId="AdtProcedures" ColumnId="ExcDate" FieldType="Date" FormatExpression="{0:d}" RowId='<%# Eval("Id") %>' Text='<%# Eval("ExcDate", "{0:d}") %>' />
                        </td>
                        <td id="tdMaxExcDate" runat="server" class="tableDate em0" visible="false">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("MaxExcDate", "{0:d}"))) %>
                        </td>
                        <td id="tdimgVerified" runat="server" class="tableImage">
                            <asp:Image ID="imgVerified" runat="server" ImageUrl='<%# Convert.ToString(Eval("Verified")) == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td>
                        <td id="tdimgGroupVerified" runat="server" class="tableImage" visible="false">
                            <asp:Image ID="imgGroupVerified" runat="server" ImageUrl='<%# Convert.ToString(Eval("MinVerified")) == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td>
                        <td id="tdfcVrfDuration" runat="server" class="tableEditableNumeric">
                            <torbeto:Cell ID="fcVrfDuration" runat="server" TableId="AdtProcedures" ColumnId="VrfDuration" FieldType="Numeric" FormatExpression="{0:#,##0.00}" RowId='<%# Eval("Id") %>' Text='<%# Eval("VrfDuration", "{0:#,##0.00}") %>' />
                        </td>
                        <td id="tdSumVrfDuration" runat="server" class="tableNumeric em0" visible="false">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("SumVrfDuration", "{0:#,##0.00}"))) %>
                        </td>
                        <td id="tdfcVrfDate" runat="server" class="tableEditableDate">
                            <torbeto:Cell ID="fcVrfDate" runat="server" TableId="AdtProcedures" ColumnId="VrfDate" FieldType="Date" FormatExpression="{0:d}" RowId='<%# Eval("Id") %>' Text='<%# Eval("VrfDate", "{0:d}") %>' />
                        </td>
                        <td id="tdMaxVrfDate" runat="server" class="tableDate em0" visible="false">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("MaxVrfDate", "{0:d}"))) %>
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody>
                    <tfoot>
                        <tr>
                            <td colspan="6" class="tableNumeric em0">
                                Iš viso:
                            </td>
                            <td class="tableNumeric em0"><torbeto:Cell ID="fcTotalTrgDuration" runat="server" Editable="false" FormatExpression="{0:#,##0.00}" /></td>
                            <td class="tableDate em0"><torbeto:Cell ID="fcTotalTrgDate" runat="server" Editable="false" FormatExpression="{0:d}" /></td>
                            <td class="tableImage"><asp:Image ID="TotalExecuted" runat="server" /></td>
                            <td class="tableNumeric em0"><torbeto:Cell ID="fcTotalExcDuration" runat="server" Editable="false" FormatExpression="{0:#,##0.00}" /></td>
                            <td class="tableDate em0"><torbeto:Cell ID="fcTotalExcDate" runat="server" Editable="false" FormatExpression="{0:d}" /></td>
                            <td class="tableImage"><asp:Image ID="TotalVerified" runat="server" /></td>
                            <td class="tableNumeric em0"><torbeto:Cell ID="fcTotalVrfDuration" runat="server" Editable="false" FormatExpression="{0:#,##0.00}" /></td>
                            <td class="tableDate em0"><torbeto:Cell ID="fcTotalVrfDate" runat="server" Editable="false" FormatExpression="{0:d}" /></td>
                        </tr>
                    </tfoot>
                    </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcWrkTmPlan" runat="server"></asp:SqlDataSource>
</asp:Content>
