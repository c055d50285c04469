<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ItemExpanderIndex.ascx.cs" Inherits="ItemExpanderIndex" %><asp:ImageButton ID="imageButton" runat="server" OnClick="imageButton_Click" />
