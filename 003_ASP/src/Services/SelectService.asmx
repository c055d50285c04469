<%@ WebService Language="C#" CodeBehind="~/SelectService.asmx.cs" Class="SelectService" %>
