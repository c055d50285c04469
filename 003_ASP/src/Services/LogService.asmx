<%@ WebService Language="C#" CodeBehind="~/LogService.asmx.cs" Class="LogService" %>
