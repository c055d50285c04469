<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CellsContextMenu.2.ascx.cs" Inherits="UserControls_CellsContextMenu" %>
