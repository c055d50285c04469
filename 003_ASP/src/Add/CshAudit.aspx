<%@ Page Title="Untitled Page" Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true" CodeBehind="CshAudit.aspx.cs" Inherits="Add_CshAudit" %>
<%@ Reference VirtualPath="~/Master/MasterPage.master" %>

<%@ Register TagPrefix="torbeto" Namespace="LantaVio" Assembly="LantaVio" %>

<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="Server">
    <asp:Repeater ID="rptFirstTable" runat="server" 
        DataSourceID="dtSrcFirstTable" OnItemDataBound="rptFirstTable_ItemDataBound">
<HeaderTemplate>
            <table class="dataTable">
            <thead>
                <tr>
                    <th class="tableHead">
                        Eil. Nr.
                    </th>
                    <th class="tableHead">
                        Apskaičiuojamo tarpsnio pavadinimas
                    </th>
                    <th class="tableHead">
                        Data
                    </th>
                    <th class="tableHead">
                        Įnešta (+)
                    </th>
                    <th class="tableHead">
                        Išmokėta (-)
                    </th>
                    <th class="tableHead">
                        Grynų pinigų likutis
                    </th>
                </tr>
            </thead>
            <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td class="tableText">
                    <%#Eval("No")%>
                </td>
                <td class="tableText">
                    <%#Eval("Description")%>
                </td>
                <td class="tableEditableDate">
                    <torbeto:Cell ID="fcDate" runat="server" TableId="CshAudit" ColumnId="Date" RowId='<%#Eval("Id")%>' FieldType="Date" Text='<%#Eval("Date", "{0:d}")%>' FormatExpression='<%#"{0:d}"%>' />
                </td>
                <td class="tableEditableNumeric">
                    <torbeto:Cell ID="fcIncAmount" runat="server" TableId="CshAudit" ColumnId="IncAmount" RowId='<%#Eval("Id")%>' FieldType="Numeric" Text='<%#Eval("IncAmount", "{0:#,##0.00}")%>' FormatExpression='<%#"{0:#,##0.00}"%>' CallFunction="WriteData" />
                </td>
                <td class="tableEditableNumeric">
                    <torbeto:Cell ID="fcExpAmount" runat="server" TableId="CshAudit" ColumnId="ExpAmount" RowId='<%#Eval("Id")%>' FieldType="Numeric" Text='<%#Eval("ExpAmount", "{0:#,##0.00}")%>' FormatExpression='<%#"{0:#,##0.00}"%>' />
                </td>
                <td class="tableEditableText">
                    <torbeto:Cell ID="fcNotes" runat="server" TableId="CshAudit" ColumnId="Notes" RowId='<%#Eval("Id")%>' Text='<%#Eval("Notes")%>' />
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </tbody>
            <tfoot>
                <tr>
                    <td class="tableNumeric" colspan="3">
                        Grynų pinigų likutis pagal dokumentus (turi būti):
                    </td>
                    <td class="tableNumeric">
                        <torbeto:Cell ID="fcCshAuditSum" runat="server" TableId="CshAudit" ColumnId="CshAuditSum" CallFunction="ReadSum1" Editable="False" FieldType="Numeric" FormatExpression="{0:#,##0.00}" />
                    </td>
                </tr>
                <tr>
                    <td class="tableNumeric" colspan="3">
                        Grynų pinigų likutis kasoje (yra faktiškai):
                    </td>
                    <td class="tableNumeric">
                        <torbeto:Cell ID="fcCshNotesSum" runat="server" TableId="CshAudit" ColumnId="CshNotesSum" CallFunction="ReadSum1" Editable="False" FieldType="Numeric" FormatExpression="{0:#,##0.00}" />
                    </td>
                </tr>
                <tr>
                    <td class="tableNumeric" colspan="3">
                        Skirtumas:
                    </td>
                    <td class="tableNumeric">
                        <torbeto:Cell ID="fcDfr" runat="server" TableId="CshAudit" ColumnId="Dfr" CallFunction="ReadSum1" Editable="False" FieldType="Numeric" FormatExpression="{0:#,##0.00}" />
                    </td>
                </tr>
            </tfoot>
            </table>
        </FooterTemplate>
    </asp:Repeater>
    <asp:SqlDataSource ID="dtSrcFirstTable" runat="server">
    </asp:SqlDataSource>
    <asp:Repeater ID="rptSecondTable" 
        runat="server" DataSourceID="dtSrcSecondTable" OnItemDataBound="rptSecondTable_ItemDataBound">
        <HeaderTemplate>
            <table class="dataTable">
            <thead>
                <tr>
                    <th class="tableHead">
                        Banknotų nominalas
                    </th>
                    <th class="tableHead">
                        Vienetų kiekis
                    </th>
                    <th class="tableHead">
                        Suma, Lt
                    </th>
                </tr>
            </thead>
            <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td class="tableNumeric">
                    <%#Eval("Amount")%>
                </td>
                <td class="tableEditableNumeric">
                    <torbeto:Cell ID="fcQuantity" runat="server" TableId="CshNotes" ColumnId="Quantity" RowId='<%#Eval("Id")%>' FieldType="Numeric" Text='<%#Eval("Quantity", "{0:N0}")%>' FormatExpression='<%#"{0:N0}"%>' CallFunction="WriteData" />
                </td>
                <td class="tableNumeric">
                    <torbeto:Cell ID="fcCshSum" runat="server" TableId="CshNotes" ColumnId="CshSum" RowId='<%#Eval("Id")%>' FieldType="Numeric" FormatExpression='<%#"{0:#,##0.00}"%>' Text='<%#Eval("CshSum", "{0:#,##0.00}")%>' CallFunction="ReadData2" Editable="False" />
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </tbody>
            <tfoot>
                <tr>
                    <td class="tableNumeric em0" colspan="2">
                        Iš viso:
                    </td>
                    <td class="tableNumeric noWrap">
                        <torbeto:Cell ID="fcSum" runat="server" TableId="CshNotes" ColumnId="CshNotesSum" CallFunction="ReadSum2" Editable="False" FieldType="Numeric" FormatExpression="{0:#,##0.00}" />
                    </td>
                </tr>
            </tfoot>
            </table>
        </FooterTemplate>
    </asp:Repeater>
    <asp:SqlDataSource ID="dtSrcSecondTable" runat="server">
    </asp:SqlDataSource>
</asp:Content>
