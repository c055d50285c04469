<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="AdtPrograms.aspx.cs" Inherits="AdtPrograms" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagPrefix="uc" TagName="HeaderExpander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagPrefix="uc" TagName="ItemExpander" %>
<%@ Register Src="~/UserControls/ModalPopupEx.ascx" TagPrefix="uc" TagName="ModalPopupEx" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="ac" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upMainRepeater" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Repeater ID="rptAdtProceduresDocument" runat="server" DataSourceID="dtSrcAdtProcedures" OnItemDataBound="rptAdtProceduresDocument_ItemDataBound">
                <HeaderTemplate>
                    <uc:HeaderExpander runat="server" />
                </HeaderTemplate>
                <ItemTemplate>
                    <tr runat="server">
                        <td runat="server" class="tableImage">
                            <uc:ItemExpander ID="ItemExpander1" runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td runat="server" class='<%# (bool)Eval("Group") ? "tableText GroupText" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("RecursiveNumber"))) %>
                            <asp:HiddenField ID="hdnIsGroup" runat="server" Value='<%# Eval("Group") %>' />
                        </td>
                        <td runat="server" ID="tdDescription" class='<%# (bool)Eval("Group") ? "tableText GroupText" : "tableText" %>'>
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>&nbsp;<asp:HyperLink ID="hlDescription" runat="server" Text="M" NavigateUrl="#" ToolTip="Metodinė nuoroda" Visible='<%# Eval("MtdReference") != DBNull.Value && Eval("MtdReference").ToString() != "" %>' />
                            <uc:ModalPopupEx ID="mpMtdReference" runat="server" HeaderText="Metodinė nuoroda" ShowPopupLink='<%# (HyperLink)Container.FindControl("hlDescription") %>' BodyText='<%# Eval("MtdReference") %>' Enabled='<%# !(bool)Eval("Group") && (Eval("MtdReference") != DBNull.Value && Eval("MtdReference").ToString() != "") %>' />
                        </td>
                        <td runat="server" ID="tdhplDocument" class="tableText">
                            <asp:HyperLink ID="hplDocument" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("Document"))) %>' NavigateUrl='<%# "~/Add/" + Eval("WebFrmFlName") %>' />
                        </td>
                        <td runat="server" ID="tdAssertion" class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("Assertion"))) %>
                        </td>
                        <td runat="server" ID="tdExcUser" class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("ExcUser"))) %>
                        </td>
                        <td runat="server" ID="tdVrfUser" class="tableText">
                            <%# Server.HtmlEncode(Convert.ToString(Eval("VrfUser"))) %>
                        </td>
                        <td runat="server" ID="tdTrgDurationGroup" Visible="false" class='<%# (bool)Eval("Group") ? "tableNumeric GroupText" : "tableNumeric" %>'>
                            <%# Eval("SumTrgDuration", "{0:N2}") %>
                        </td>
                        <td runat="server" ID="tdTrgDuration" class='<%# (bool)Eval("Group") ? "tableNumeric GroupText" : "tableNumeric" %>'>
                            <%# Eval("TrgDuration", "{0:N2}") %>
                        </td>
                        <td runat="server" ID="tdTrgDateGroup" Visible="false" class="tableDate">
                            <%# Eval("MaxTrgDate", "{0:d}") %>
                        </td>
                        <td runat="server" ID="tdTrgDate" class="tableDate">
                            <%# Eval("TrgDate", "{0:d}") %>
                        </td>
                        <td runat="server" ID="tdEmpty" colspan="3">
                        </td>
                        <td runat="server" ID="tdfcComment" class="tableEditableText">
                            <ac:Cell ID="fcComment" runat="server" TableId="AdtProcedures" ColumnId="Comment" FieldType="Text" RowId='<%# (int)Eval("Id") %>' Text='<%# Eval("Comment") %>' />
                        </td>
                        <td runat="server" ID="tdfcSum" class="tableEditableNumeric">
                            <ac:Cell ID="fcSum" runat="server" TableId="AdtProcedures" ColumnId="Sum" FieldType="Numeric" RowId='<%# (int)Eval("Id") %>' FormatExpression='<%# "{0:N2}" %>' Text='<%# Eval("Sum", "{0:N2}") %>' />
                        </td>
                        <td runat="server" ID="tdfcConclusion" class='<%# (bool)Eval("Group") ? "tableText" : "tableEditableText" %>'>
                            <ac:Cell ID="fcConclusion" runat="server" TableId="AdtProcedures" ColumnId="Conclusion" FieldType="Text" RowId='<%# (int)Eval("Id") %>' Text='<%# Eval("Conclusion") %>' />
                        </td>
                        <td runat="server" ID="tdimgExecuted" class="tableImage">
                            <asp:Image ID="imgExecuted" runat="server" ImageUrl='<%# (int)Eval("Executed") == 1 ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td>
                        <td runat="server" ID="tdimgGroupExecuted" class="tableImage" Visible="false">
                            <asp:Image ID="imgGroupExecuted" runat="server" ImageUrl='<%# (int)Eval("MinExecuted") == 1 ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td>
                        <td runat="server" ID="tdfcExcDuration" class="tableEditableNumeric">
                            <ac:Cell ID="fcExcDuration" runat="server" TableId="AdtProcedures" ColumnId="ExcDuration" FieldType="Numeric" RowId='<%# (int)Eval("Id") %>' FormatExpression='<%# "{0:N2}" %>' Text='<%# Eval("ExcDuration", "{0:N2}") %>' />
                        </td>
                        <td runat="server" ID="tdSumExcDuration" Visible="false" class='<%# (bool)Eval("Group") ? "tableNumeric GroupText" : "tableNumeric" %>'>
                            <%# Eval("SumExcDuration", "{0:N2}") %>
                        </td>
                        <td runat="server" ID="tdfcExcDate" class="tableEditableDate">
                            <ac:Cell ID="fcExcDate" runat="server" TableId="AdtProcedures" ColumnId="ExcDate" FieldType="Date" RowId='<%# (int)Eval("Id") %>' FormatExpression='<%# "{0:d}" %>' Text='<%# Eval("ExcDate", "{0:d}") %>' />
                        </td>
                        <td runat="server" ID="tdMaxExcDate" Visible="false" class='<%# (bool)Eval("Group") ? "tableDate GroupText" : "tableDate" %>'>
                            <%# Eval("MaxExcDate", "{0:d}") %>
                        </td>
                        <td runat="server" ID="tdimgVerified" class="tableImage">
                            <asp:Image ID="imgVerified" runat="server" ImageUrl='<%# (int)Eval("Verified") == 1 ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td>
                        <td runat="server" ID="tdimgGroupVerified" class="tableImage" Visible="false">
                            <asp:Image ID="imgGroupVerified" runat="server" ImageUrl='<%# (int)Eval("MinVerified") == 1 ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png" %>' />
                        </td>
                        <td runat="server" ID="tdfcVrfDuration" class="tableEditableNumeric">
                            <ac:Cell ID="fcVrfDuration" runat="server" TableId="AdtProcedures" ColumnId="VrfDuration" FieldType="Numeric" RowId='<%# (int)Eval("Id") %>' FormatExpression='<%# "{0:N2}" %>' Text='<%# Eval("VrfDuration", "{0:N2}") %>' />
                        </td>
                        <td runat="server" ID="tdSumVrfDuration" Visible="false" class='<%# (bool)Eval("Group") ? "tableNumeric GroupText" : "tableNumeric" %>'>
                            <%# Eval("SumVrfDuration", "{0:N2}") %>
                        </td>
                        <td runat="server" ID="tdfcVrfDate" class="tableEditableDate">
                            <ac:Cell ID="fcVrfDate" runat="server" TableId="AdtProcedures" ColumnId="VrfDate" FieldType="Date" RowId='<%# (int)Eval("Id") %>' FormatExpression='<%# "{0:d}" %>' Text='<%# Eval("VrfDate", "{0:d}") %>' />
                        </td>
                        <td runat="server" ID="tdMaxVrfDate" Visible="false" class='<%# (bool)Eval("Group") ? "tableDate GroupText" : "tableDate" %>'>
                            <%# Eval("MaxVrfDate", "{0:d}") %>
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                            <td runat="server" class="tableNumeric GroupText">
                                <ac:Cell ID="fcTotalTrgDuration" runat="server" TableId="AdtProcedures" ColumnId="TrgDuration" RowId="-1" Editable="false" FormatExpression='<%# "{0:N2}" %>' />
                            </td>
                            <td runat="server" class="tableDate GroupText">
                                <ac:Cell ID="fcTotalTrgDate" runat="server" TableId="AdtProcedures" ColumnId="TrgDate" RowId="-1" Editable="false" FormatExpression='<%# "{0:d}" %>' />
                            </td>
                            <td colspan="3">
                            </td>
                            <td class="tableImage">
                                <asp:Image ID="TotalExecuted" runat="server" />
                            </td>
                            <td runat="server" class="tableNumeric GroupText">
                                <ac:Cell ID="fcTotalExcDuration" runat="server" TableId="AdtProcedures" ColumnId="ExcDuration" FieldType="Numeric" RowId="-1" Editable="false" FormatExpression='<%# "{0:N2}" %>' />
                            </td>
                            <td runat="server" class="tableDate GroupText">
                                <ac:Cell ID="fcTotalExcDate" runat="server" TableId="AdtProcedures" ColumnId="ExcDate" FieldType="Numeric" RowId="-1" Editable="false" FormatExpression='<%# "{0:d}" %>' />
                            </td>
                            <td class="tableImage">
                                <asp:Image ID="TotalVerified" runat="server" />
                            </td>
                            <td runat="server" class="tableNumeric GroupText">
                                <ac:Cell ID="fcTotalVrfDuration" runat="server" FieldType="Numeric" TableId="AdtProcedures" ColumnId="VrfDuration" RowId="-1" Editable="false" FormatExpression='<%# "{0:N2}" %>' />
                            </td>
                            <td runat="server" class="tableDate GroupText">
                                <ac:Cell ID="fcTotalVrfDate" runat="server" TableId="AdtProcedures" ColumnId="VrfDate" FieldType="Date" RowId="-1" Editable="false" FormatExpression='<%# "{0:d}" %>' />
                            </td>
                        </tr>
                    </tfoot>
                    </table>
                </FooterTemplate>
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcAdtProcedures" runat="server" />
</asp:Content>
