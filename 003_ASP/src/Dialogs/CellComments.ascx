<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../CellComments.2.ascx.cs" Inherits="Dialogs_CellComments" %>
