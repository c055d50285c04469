<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/DataManagement.master" CodeBehind="../SetBlnProfit.aspx.cs" Inherits="DataManagement_SetBlnProfit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" runat="server">
    Finansinės analizės nustatymai
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="content" runat="server">
    <asp:FormView ID="fvSettings" runat="server" ItemTemplate="template1" DataSourceID="dtSrcSettings" />
    <asp:SqlDataSource ID="dtSrcSettings" runat="server" />
</asp:Content>
