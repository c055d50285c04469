<%@ page language="C#" masterpagefile="~/Master/Tools.master" autoeventwireup="true" enableviewstate="false" enableeventvalidation="false" inherits="TableTriggerCreator" CodeBehind="TableTriggerCreator.aspx.cs" title="Įvesties formos trigerių generatorius" uiculture="lt-LT" culture="lt-LT" %>

<asp:Content ID="Content3" ContentPlaceHolderID="content" Runat="Server">
    <asp:ScriptManager ID="scMngr" runat="server">
    </asp:ScriptManager>
    <div>
        <asp:UpdatePanel ID="upd" runat="server">
            <ContentTemplate>
                <asp:Button runat="server" ID="Button1" Text="Generuoti trigerius" OnClick="Button1_Click" /><br />
                <asp:TextBox ID="TextBox1" runat="server" TextMode="MultiLine" Height="500px" Width="1000px"></asp:TextBox>            
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdateProgress ID="UpdateProgress1" runat="server">
            <ProgressTemplate>
            <div style="position:absolute; width:100%; height:100%; top:0px; left:0px; color:White; filter: alpha(opacity=70);">
                Loading...
            </div>
            </ProgressTemplate>
        </asp:UpdateProgress>
    </div>
</asp:Content>
