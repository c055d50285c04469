<%@ WebService Language="C#" CodeBehind="~/Torbeto/Service/CellService.cs" Class="Torbeto.Service.CellService" %>
