<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../SgnDstEvaluations.aspx.cs" Inherits="SgnDstEvaluations" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:Repeater ID="rptSgnDstEvaluations" runat="server" DataSourceID="dtSrcSgnDstEvaluations" OnItemDataBound="rptSgnDstEvaluations_ItemDataBound">
<HeaderTemplate>
            <table class="dataTable">
                <tbody>
        </HeaderTemplate>
<ItemTemplate>
            <tr>
                <td colspan="2" style="padding-top: 5px;" class='<%# ((bool)(Eval("Group"))) ? "em0 tableText noBcColor noBorder" : "noBcColor noBorder" %>'>
                    <asp:HyperLink ID="lnkTitle" runat="server" Visible='<%# !((bool)(Eval("Group"))) %>' Text='<%# Eval("Name") %>' NavigateUrl='<%# (bool)(Eval("Group")) ? "" : ("~/Add/SgnDstEvlItems.aspx?docCode=7.2&SgnDstEvaluationId=" + Eval("Id")) %>' />
                    <asp:Literal ID="ltrName" runat="server" Text='<%# Eval("Name") %>' Visible='<%# Eval("Group") %>' />
                </td>
            </tr>
            <tr>
                <td class="width15">
                    Aprašas
                </td>
                <td>
                    <asp:Label ID="lblHdrDescription" runat="server" Text='<%# Eval("HdrDescription") %>' />
                </td>
            </tr>
            <tr>
                <td>
                    Sudėtinės dalys
                </td>
                <td>
                    <asp:Label ID="lblDescription" runat="server" Text='<%# Eval("Description") %>' />
                </td>
            </tr>
            <tr ID="tr2" runat="server" Visible='<%# ((bool)(Eval("RskLvlEstimated")) ? 0 : 1) == 1 %>'><td runat="server" ColSpan="2" class="noMrgPdg"><td runat="server" class="tableEditableText noRightBorder" style="width: 31em;">
                                <torbeto:Cell ID="fldInbComment" runat="server" TableId="SgnDstEvaluations" ColumnId="InbComment" Text='<%# Eval("InbComment") %>' RowId='<%# Eval("Id") %>' />
                            </td>
                        </tr>
                        <tr>
                            <td class="noLeftBorder">
                                Įgimtos rizikos išvada
                            </td>
                            <td runat="server" class="tableEditableText noRightBorder">
                                <torbeto:Cell ID="fldInbConclusion" runat="server" TableId="SgnDstEvaluations" ColumnId="InbConclusion" Text='<%# Eval("InbConclusion") %>' RowId='<%# Eval("Id") %>' />
                            </td><td runat="server" class="tableEditableText noRightBorder">
                                <torbeto:Cell ID="fldCntComment" runat="server" TableId="SgnDstEvaluations" ColumnId="CntComment" Text='<%# Eval("CntComment") %>' RowId='<%# Eval("Id") %>' />
                            </td>
                        </tr>
                        <tr>
                            <td class="noLeftBorder noBottomBorder">
                                Kontrolės rizikos išvada
                            </td>
                            <td runat="server" class="tableEditableText noBottomBorder noRightBorder">
                                <torbeto:Cell ID="fldCntConclusion" runat="server" TableId="SgnDstEvaluations" ColumnId="CntConclusion" Text='<%# Eval("CntConclusion") %>' RowId='<%# Eval("Id") %>' />
                            </td>
                        </tr>
                    </table>
                </td></tr>
            <tr ID="Tr1" runat="server" Visible='<%# Eval("RskLvlEstimated") %>'><td runat="server" ColSpan="2" class="noMrgPdg"><td runat="server" class="tableEditableText width70">
                                <torbeto:Cell ID="FieldControl1" runat="server" TableId="SgnDstEvaluations" ColumnId="InbComment" Text='<%# Eval("InbComment") %>' RowId='<%# Eval("Id") %>' />
                            </td>
<asp:Literal runat="server" Text='
                            <td rowspan="2">
                                <table style="width: 200px; height:15px; margin: 0px" class="dataTable">
                                    <tr>
' />                                        <td runat="server" class="tableText noLeftBorder noTopBorder tableEditableText" style="width: 100px">
                                            <torbeto:Cell ID="fcInbRskLevelSelect" runat="server" TableId="SgnDstEvaluations" ColumnId="InbRskLevel" FieldType="Select" DataName="RiskLevel" RowId='<%# Eval("Id") %>' Value='<%# Eval("InbRskLevel") %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric noRightBorder noTopBorder">
                                            <torbeto:Cell ID="fcRskLevel" runat="server" TableId="SgnDstEvaluations" ColumnId="InbRskLevel" FieldType="Select" Editable="False" FormatExpression="{0:P0}" CallFunction="getRskValue" RowId='<%# Eval("Id") %>' Text='<%# Eval("InbRskLevelText", "{0:P0}") %>' />
                                        </td><td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="FieldControl2" runat="server" TableId="SgnDstEvaluations" ColumnId="InbConclusion" Text='<%# Eval("InbConclusion") %>' RowId='<%# Eval("Id") %>' />
                            </td><td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="FieldControl3" runat="server" TableId="SgnDstEvaluations" ColumnId="CntComment" Text='<%# Eval("CntComment") %>' RowId='<%# Eval("Id") %>' />
                            </td><td runat="server" class="tableText noLeftBorder noTopBorder tableEditableText" style="width: 100px">
                                            <torbeto:Cell ID="fcSelectCntRskLevel" runat="server" TableId="SgnDstEvaluations" ColumnId="CntRskLevel" FieldType="Select" DataName="RiskLevel" Value='<%# Eval("CntRskLevel") %>' RowId='<%# Eval("Id") %>' />
                                        </td>
                                        <td runat="server" class="tableNumeric noRightBorder noTopBorder">
                                            <torbeto:Cell ID="fcCntRskLevel" runat="server" TableId="SgnDstEvaluations" ColumnId="CntRskLevel" FieldType="Select" Editable="False" FormatExpression="{0:P0}" CallFunction="getRskValue" RowId='<%# Eval("Id") %>' Text='<%# Eval("CntRskLevelText", "{0:P0}") %>' />
                                        </td><td runat="server" class="tableEditableText noBottomBorder">
                                <torbeto:Cell ID="FieldControl4" runat="server" TableId="SgnDstEvaluations" ColumnId="CntConclusion" Text='<%# Eval("CntConclusion") %>' RowId='<%# Eval("Id") %>' />
                            </td>
                        </tr>
                    </table>
                </td></tr>
        </ItemTemplate>
<FooterTemplate>
            </tbody> </table>
        </FooterTemplate></asp:Repeater>
    <asp:SqlDataSource ID="dtSrcSgnDstEvaluations" runat="server" />
</asp:Content>
