<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" CodeBehind="MngAdtData.aspx.cs" Inherits="DataManagement_MngAdtData" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="ac" %>

<asp:Content ID="cphDocTitle" ContentPlaceHolderID="cphDocTitle" runat="server">
    Audito dokumentų antraštė
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:FormView ID="frmAdtData" runat="server" DataSourceID="dtSrcAdtData" DataKeyNames="Id"
        OnDataBound="frmAdtData_DataBound">
        <ItemTemplate>
            <table class="dataTable">
                <tbody>
                    <tr>
                        <td class="tableText em0">
                            Audituojama įmonė
                        </td>
                        <td class="tableEditableText" runat="server">
                            <ac:Cell ID="fcClnCmpName" runat="server" TableId="Settings" ColumnId="ClnCmpName"
                                FieldType="Text" RowId='<%# Eval("id") %>' Text='<%# Eval("ClnCmpName") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText em0">
                            Audituojami metai
                        </td>
                        <td class="tableEditableText" runat="server">
                            <ac:Cell ID="fcYear" runat="server" TableId="Settings" ColumnId="Year"
                                FieldType="Text" RowId='<%# Eval("id") %>' Text='<%# Eval("Year") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText em0">
                            Pagrindinė užduotis
                        </td>
                        <td class="tableEditableText" runat="server">
                            <ac:Cell ID="fcAdtTaskId" runat="server" TableId="Settings" ColumnId="Task"
                                FieldType="Text" RowId='<%# Eval("id") %>' Text='<%# Eval("Task") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText em0">
                            Bylos numeris
                        </td>
                        <td class="tableEditableText" runat="server">
                            <ac:Cell ID="fcFileNo" runat="server" TableId="Settings" ColumnId="FileNo"
                                FieldType="Text" RowId='<%# Eval("id") %>' Text='<%# Eval("FileNo") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText em0">
                            Bylos būsena
                        </td>
                        <td class="tableEditableText" runat="server">
                            <ac:Cell ID="fcStatus" runat="server" TableId="Settings" ColumnId="Status" DataName="Settings"
                                FieldType="DropDownList" RowId='<%# Eval("id") %>' Text='<%# Eval("StatusName") %>'
                                Value='<%# Eval("Status") %>' />
                        </td>
                    </tr>
                </tbody>
            </table>
        </ItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="dtSrcAdtData" runat="server" />
</asp:Content>
