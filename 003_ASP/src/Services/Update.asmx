<%@ WebService Language="C#" CodeBehind="~/Update.asmx.cs" Class="Update" %>
