<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ItemExpander.ascx.cs" Inherits="ItemExpander" %><asp:ImageButton ID="imageButton" runat="server" OnClick="imageButton_Click" />
