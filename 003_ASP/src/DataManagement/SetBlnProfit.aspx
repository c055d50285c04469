<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" CodeBehind="../SetBlnProfit.aspx.cs" Inherits="DataManagement_SetBlnProfit" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="server">
    Finansinės analizės nustatymai
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="server">
    <asp:FormView ID="fvSettings" runat="server" DataSourceID="dtSrcSettings">
<ItemTemplate>
            <table class="dataTable">
                <tbody>
                    <tr>
                        <td class="tableText em0">
                            Pardavimo pajamos
                        </td>
                        <td runat="server" class="tableEditableText" Style='<%# (Eval("SlsIncBlnProfit") is System.DBNull) ? "width: 100px;" : "" %>'>
                            <torbeto:Cell ID="fcSlsIncBlnProfitId" runat="server" TableId="Settings" ColumnId="SlsIncBlnProfitId" RowId="1" DataName="BlnProfit" FieldType="4" Text='<%# Eval("SlsIncBlnProfit") %>' Value='<%# Eval("SlsIncBlnProfitId") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText em0">
                            Pardavimo savikaina 
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcSlsCstBlnProfitId" runat="server" TableId="Settings" ColumnId="SlsCstBlnProfitId" RowId="1" DataName="BlnProfit" FieldType="4" Text='<%# Eval("SlsCstBlnProfit") %>' Value='<%# Eval("SlsCstBlnProfitId") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText em0">
                            Pardavimo sąnaudos
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcSlsExpBlnProfitId" runat="server" TableId="Settings" ColumnId="SlsExpBlnProfitId" RowId="1" DataName="BlnProfit" FieldType="4" Text='<%# Eval("SlsExpBlnProfit") %>' Value='<%# Eval("SlsExpBlnProfitId") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText em0">
                            Bendrosios ir administracinės sąnaudos
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcAdmExpBlnProfitId" runat="server" TableId="Settings" ColumnId="AdmExpBlnProfitId" RowId="1" DataName="BlnProfit" FieldType="4" Text='<%# Eval("AdmExpBlnProfit") %>' Value='<%# Eval("AdmExpBlnProfitId") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="tableText em0">
                            Mokėtinos SODROS įmokos
                        </td>
                        <td runat="server" class="tableEditableText">
                            <torbeto:Cell ID="fcSclScrPblAccountId" runat="server" TableId="Settings" ColumnId="SclScrPblAccountId" RowId="1" DataName="accounts" FieldType="4" Text='<%# Eval("SclScrExpAccount") %>' Value='<%# Eval("SclScrPblAccountId") %>' />
                        </td>
                    </tr>
        </ItemTemplate></asp:FormView>
    <asp:SqlDataSource ID="dtSrcSettings" runat="server" />
</asp:Content>
