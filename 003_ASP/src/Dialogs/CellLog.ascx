<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../CellLog.ascx.cs" Inherits="Dialogs_CellLog" %>
