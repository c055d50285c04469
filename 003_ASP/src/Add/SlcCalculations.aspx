<%@ Page Language="C#" MasterPageFile="~/Master/AccountsMaster.master" AutoEventWireup="true" CodeBehind="SlcCalculations.aspx.cs" Inherits="SlcCalculations" EnableEventValidation="false" %>
<%@ Register src="../Dialogs/AddCellComment.ascx" tagname="AddCellComment" tagprefix="uca" %>
<%@ Register Src="../Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="ucexp" %>
<%@ Register src="../Dialogs/CellComments.ascx" tagname="CellComments" tagprefix="uc" %>

<asp:Content ID="Content1" Runat="Server" ContentPlaceHolderID="AccountsMaster">
<div id="divForms" runat="server">
        <asp:UpdatePanel ID="updAccAnlData" 
        UpdateMode="Conditional" runat="server">
            <ContentTemplate>
                <div id="divSlcCalculations" class="formDiv" runat="server">
                    <asp:FormView ID="frmSlcCalculations" 
                        DataSourceID="dtSrcSlcCalculations" runat="server">
                        <ItemTemplate>
                            <div style="font-weight: bold; padding: 0; margin:0; padding-top: 15px; font-size: 10pt; text-align: left;">
                                <%#Eval("Name") %>
                            </div>
                            <table class="dataTable" style="margin:0; margin-top: 5px;">
                                <thead>
                                    <tr>
                                        <td>
                                            Pavadinimas
                                        </td>
                                        <td>
                                            Reikšmė
                                        </td>
                                    </tr>
                                </thead>
                                <tbody>
                                    <tr>
                                        <td>
                                            R Faktorius
                                        </td>
                                        
                                        <td class="tableNumeric" runat="server">
                                            <ad:Cell ID="fldRFactor" ColumnId="RFactor" Editable="false" runat="server" Text='<%#Eval("RFactor", "{0:#,##0.00}") %>' RowId='<%#Eval("Id") %>' FieldType="Numeric" FormatExpression='<%# "{0:#,##0.00}" %>'></ad:Cell>
                                        </td>
                                        
                                        <td class="tableNumeric" runat="server">
                                            <ad:Cell ID="fldTlrMistake" ColumnId="TlrMistake" FieldType="Numeric" Editable="false" runat="server" Text='<%#Eval("TlrMistake", "{0:#,##0.00}") %>' RowId='<%#Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>'></ad:Cell>
                                        </td>
                                        
                                        <td class="tableNumeric" runat="server">
                                            <ad:Cell ID="fldTotality" ColumnId="Totality" FieldType="Numeric" Editable="false" runat="server" Text='<%#Eval("Totality", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}") %>' RowId='<%#Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>'></ad:Cell>
                                        </td>
                                        
                                        <td class="tableNumeric" runat="server">
                                            <ad:Cell ID="fldSlcSize" ColumnId="SlcSize" FieldType="Numeric" Editable="false" runat="server" Text='<%#Eval("SlcSize", "{0:#,##0.00}") %>' RowId='<%#Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>'></ad:Cell>
                                        </td>
                                        
                                        <td class="tableEditableNumeric" runat="server">
                                            <ad:Cell ID="fldFctChcUntCount" ColumnId="FctChcUntCount" TableId="Accounts" FieldType="Numeric" runat="server" Text='<%#Eval("FctChcUntCount", "{0:#,##0.00}") %>' RowId='<%#Eval("Id") %>' FormatExpression='<%# "{0:#,##0.00}" %>'></ad:Cell>
                                        </td>

                                        <td class="tableEditableText" runat="server">
                                            <ad:Cell ID="FieldControl1" ColumnId="SlcClcComment" TableId="Accounts" FieldType="Input" runat="server" Text='<%#Eval("SlcClcComment") %>' RowId='<%#Eval("Id") %>'></ad:Cell>
                                        </td>
                                        
                                        <td class="tableEditableText" runat="server">
                                            <ad:Cell ID="fldSlcClcConclusion" ColumnId="SlcClcConclusion" TableId="Accounts" FieldType="Input" runat="server" Text='<%#Eval("SlcClcConclusion") %>' RowId='<%#Eval("Id") %>'></ad:Cell>
                                        </td>
                                    </tr>
                                </tbody>
                            </table>
                        </ItemTemplate>
                    </asp:FormView>
                    <asp:SqlDataSource ID="dtSrcSlcCalculations" runat="server"></asp:SqlDataSource>
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
