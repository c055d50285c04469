<%@ Page Title="" Language="C#" MasterPageFile="~/Master/DataManagement.master" Inherits="DataManagement_Default" AutoEventWireup="true" CodeBehind="Default.3.aspx.cs" %>

<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
</asp:Content>
