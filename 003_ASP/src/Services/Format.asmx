<%@ WebService Language="C#" CodeBehind="~/FormatValue.asmx.cs" Class="Format" %>
