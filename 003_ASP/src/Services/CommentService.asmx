<%@ WebService Language="C#" CodeBehind="~/CommentsService.cs" Class="CommentService" %>
