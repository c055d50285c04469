<%@ Page Title="" Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true"
    CodeBehind="CrrListAndCollations.aspx.cs" Inherits="CrrListAndCollations" %>

<%@ Register Src="~/UserControls/filter.ascx" TagName="filter" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:HyperLink ID="hlImportFromCsv" runat="server">Importuoti apyvartas</asp:HyperLink>
    <uc1:filter ID="filter" runat="server" Title="Filter" DefaultButton="btnSubmit" LabelCountInRow="6">
        <acs:DropDownFilter ID="acc" runat="server" Title="Balansinė sąskaita" ColumnId="FllCodeFrom"
            FilterDataType="Int32" FilterDataField="Value" FilterMode="Equals" ColumnWidth="250px"
            DataTextField="Text" DataValueField="Value" DataSourceID="dtSrcAccounts">
        </acs:DropDownFilter>
        <acs:DropDownFilter ID="blnProfit" Title="Pelno (nuostolių) ataskaitos eilutė" runat="server"
            ColumnId="FllCodeFrom" FilterDataType="Int32" FilterDataField="Value" FilterMode="Equals"
            ColumnWidth="250px" DataTextField="Text" DataValueField="Value" DataSourceID="dtSrcBlnProfits">
        </acs:DropDownFilter>
    </uc1:filter>
    
    <asp:UpdatePanel ID="rptUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
        <asp:Repeater ID="rptAccTurnovers" runat="server" DataSourceID="dtSrcAccTurnovers"
            OnItemDataBound="rptAccTurnovers_ItemDataBound">
            <HeaderTemplate>
                <table id="documents" class="table rows collapse resizable printReport" cellpadding="0" cellspacing="0">
                    <tbody>
            </HeaderTemplate>
            <ItemTemplate>
                      
                <tr>
                    <td>
                        <acs:StaticTextControl ID="StaticText2" runat="server" ApplyStylesheetSkin="true" columnID="No" Text='<%# Eval("No") %>' style="display:none"/>
                        <acs:Cell runat="server" columnID="No"  ColumnWidth="200px"
                            FieldType="DropDownList" Text='<%# Eval("FllCodeFrom") %>' Editable="true" 
                            DataSourceID="dtSrcAccounts" DataValueField="Value" DataTextField="text" Render="false" 
                            TableId="Documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:Cell ID="fldDebit" runat="server" ColumnId="Debit" 
                            FieldType="Text" Text='<%# Eval("Debit") %>' Editable="true" 
                            TableId="Documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:Cell ID="fldCredit" runat="server" ColumnId="Credit"
                            FieldType="Text" Text='<%# Eval("Credit") %>' Editable="true" 
                            TableId="Documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:StaticTextControl ID="StaticText3" runat="server" ApplyStylesheetSkin="true" columnID="ProfitBlnReport" Text='<%# Eval("ProfitBlnReport") %>' style="display:none"/>
                        <acs:Cell runat="server" Editable="true"
                            TableId="documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx"
                            FieldType="DropDownList" ColumnId="ProfitFllBlnCode" ColumnWidth="250px" 
                            DataSourceID="dtSrcBlnProfits" DataValueField="Value" DataTextField="text" 
                            Text='<%# Eval("ProfitFllBlnCode") %>' Render="false">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:StaticTextControl ID="StaticText4" runat="server" ApplyStylesheetSkin="true" columnID="ProfitBlnReport" Text='<%# Eval("ProfitBlnReport") %>' style="display:none"/>
                        <acs:Cell runat="server" Editable="true"
                            TableId="documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx"
                            FieldType="DropDownList" ColumnId="ProfitBlnReport" ColumnWidth="250px" 
                            DataSourceID="dtSrcBlnProfits" DataValueField="Value" DataTextField="text" 
                            Text='<%# Eval("ProfitBlnReport") %>' Render="false">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:StaticTextControl ID="StaticText1" runat="server" ApplyStylesheetSkin="true" columnID="FinanceBlnReport" Text='<%# Eval("FinanceBlnReport") %>' style="display:none"/>
                        <acs:Cell runat="server" Editable="true"
                            TableId="documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx"
                            FieldType="DropDownList" ColumnId="FinanceBlnReport" ColumnWidth="250px" 
                            DataSourceID="dtSrcBlnProfits" DataValueField="Value" DataTextField="text" 
                            Text='<%# Eval("FinanceBlnReport") %>' Render="false">
                        </acs:Cell>
                    </td>
                    <td>
                        
                    </td>
                </tr>
            </ItemTemplate>
            <AlternatingItemTemplate >
                <tr>
                    <td>
                        <acs:StaticTextControl ID="StaticText2" runat="server" ApplyStylesheetSkin="true" columnID="No" Text='<%# Eval("No") %>' style="display:none"/>
                        <acs:Cell runat="server" columnID="No"  ColumnWidth="200px"
                            FieldType="DropDownList" Text='<%# Eval("FllCodeFrom") %>' Editable="true" 
                            DataSourceID="dtSrcAccounts" DataValueField="Value" DataTextField="text" Render="false" 
                            TableId="Documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:Cell ID="fldDebit" runat="server" ColumnId="Debit" 
                            FieldType="Text" Text='<%# Eval("Debit") %>' Editable="true" 
                            TableId="Documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:Cell ID="fldCredit" runat="server" ColumnId="Credit"
                            FieldType="Text" Text='<%# Eval("Credit") %>' Editable="true" 
                            TableId="Documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:StaticTextControl ID="StaticText3" runat="server" ApplyStylesheetSkin="true" columnID="ProfitBlnReport" Text='<%# Eval("ProfitBlnReport") %>' style="display:none"/>
                        <acs:Cell runat="server" Editable="true"
                            TableId="documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx"
                            FieldType="DropDownList" ColumnId="ProfitFllBlnCode" ColumnWidth="250px" 
                            DataSourceID="dtSrcBlnProfits" DataValueField="Value" DataTextField="text" 
                            Text='<%# Eval("ProfitFllBlnCode") %>' Render="false">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:StaticTextControl ID="StaticText4" runat="server" ApplyStylesheetSkin="true" columnID="ProfitBlnReport" Text='<%# Eval("ProfitBlnReport") %>' style="display:none"/>
                        <acs:Cell runat="server" Editable="true"
                            TableId="documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx"
                            FieldType="DropDownList" ColumnId="ProfitBlnReport" ColumnWidth="250px" 
                            DataSourceID="dtSrcBlnProfits" DataValueField="Value" DataTextField="text" 
                            Text='<%# Eval("ProfitBlnReport") %>' Render="false">
                        </acs:Cell>
                    </td>
                    <td>
                        <acs:StaticTextControl ID="StaticText1" runat="server" ApplyStylesheetSkin="true" columnID="FinanceBlnReport" Text='<%# Eval("FinanceBlnReport") %>' style="display:none"/>
                        <acs:Cell runat="server" Editable="true"
                            TableId="documents" RowId='<%# Eval("Id") %>' ExportUrl="DataExport.aspx"
                            FieldType="DropDownList" ColumnId="FinanceBlnReport" ColumnWidth="250px" 
                            DataSourceID="dtSrcBlnProfits" DataValueField="Value" DataTextField="text" 
                            Text='<%# Eval("FinanceBlnReport") %>' Render="false">
                        </acs:Cell>
                    </td>
                    <td></td>
                </tr>
            </AlternatingItemTemplate>
            <FooterTemplate>
                    </tbody>
                </table>
            </FooterTemplate>
        </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    
    <asp:SqlDataSource ID="dtSrcAccounts" runat="server"></asp:SqlDataSource>
    <asp:SqlDataSource ID="dtSrcBlnProfits" runat="server"></asp:SqlDataSource>
    <asp:SqlDataSource ID="dtSrcAccTurnovers" runat="server"></asp:SqlDataSource>
    <asp:SqlDataSource ID="dtSrcAccTurnoversSum" runat="server"></asp:SqlDataSource>
</asp:Content>
