<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AddCellComment.2.ascx.cs" Inherits="Dialogs_AddCellComment" %>
<script type="text/javascript">
function resetBorder(obj)
{ 
    obj.style.borderColor = "#B5C8D1";
}

function onBlurText(obj)
{
    obj.value = obj.value.replace(/^\s+|\s+$/gm,'');
    resetBorder(obj);   
}

function onFocusText(obj)
{
    obj.style.borderColor = "#AECBE0";
}    
</script>
<asp:HiddenField ID="hfRecepients" runat="server" />
<div class="d_buhalterioKomentaras">
    <p style="float: left; display:none;">
        <asp:Label ID="lblStatus" runat="server" EnableViewState="False">Būsena:</asp:Label><asp:DropDownList ID="cbxStatus" runat="server"
            DataSourceID="SqlDataSource1" DataTextField="TextField" DataValueField="KeyField"
            AutoPostBack="True" OnDataBound="DropDownList1_OnDataBound"
            OnSelectedIndexChanged="DropDownListStatus_OnSelectedIndexChanged">
        </asp:DropDownList>
    </p>
</div>
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
<asp:SqlDataSource ID="SqlDataSource1" ConnectionString="<%$ ConnectionStrings:DataBases %>"
    SelectCommand="SELECT [CommentTextId] AS KeyField, [DisplayText] + ' (' + CONVERT(nvarchar,[CommentTextId]) + ')' AS [TextField], [DisplayText] AS TextNum FROM [mniCommentsText] union SELECT -9999 AS KeyField, 'Naujas...' AS [TextField], 'Naujas...' AS TextNum ORDER BY [DisplayText]"
    runat="server"></asp:SqlDataSource>
<asp:UpdatePanel ID="SendCommentUpdatePanel" UpdateMode="Conditional" runat="server" ChildrenAsTriggers="False" RenderMode="Inline">
    <ContentTemplate>
        <div>
            <b>Įrašo tekstas:</b>
            <asp:TextBox ID="txtMessage" runat="server" AutoPostBack="false" CssClass="visible ui-corner-all uiTextBox"
                MaxLength="500" Rows="10" TextMode="MultiLine"></asp:TextBox><br /><br />
        </div>
    </ContentTemplate>
</asp:UpdatePanel>
<div id="rld">
    <p  runat="server" style="float: left; margin-right: 10px; display:none;" visible="false">
        <asp:Label ID="lblRole" runat="server">Rolė:</asp:Label>
         <asp:DropDownList ID="ddltoRole" runat="server" DataSourceID="SqlDataSourceRleSelection"
            DataTextField="TextField" DataValueField="Id"  ToolTip="Rolė">
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ErrorMessage="Privalomas reikšmės įvedimas"
            Font-Size="8pt" ControlToValidate="ddltoRole" ValidationGroup="return" Display="Dynamic"
            ToolTip="Privalomas reikšmės įvedimas"></asp:RequiredFieldValidator>
    </p>
</div>
<div id="Div1">
</div>
<br />
<table border="0" cellpadding="0" cellspacing="0">
    <tr>
        <td >
            <asp:CheckBox ID="chbPostCell" runat="server" EnableViewState="False" />
        </td>
        <td class="tdRight">
        </td>
        <td>
        </td>
        <td>
            <asp:Label ID="lblPostAnyway" runat="server"><img alt="Būsimas dialogo elementas" src="<%=Aded.ImgDnm %>Temp/ddbb3e6e-be0b-45bc-b967-28b9812d1e65.png" width="16" height="16" style="margin-right:1px;"></img>Paskelbti žymimą langelį:</asp:Label>
        </td>
        <td>
        </td>
        <td>
        </td>
        <td>
    </tr>
    <tr>
        <td>
            <asp:CheckBox ID="chbPostDialog" runat="server" EnableViewState="False" />
        </td>
        <td class="tdRight">
        </td>
        <td>
        <asp:Button ID="closeButton" runat="server" CommandName="closeCommentAdd" Text="Uždaryti" AutoPostBack="True"
                    CssClass="buttonStyle uiButton  ui-corner-all"
                    OnClick="fcButton_OnClick" OnClientClick="closeDialog(true);"  ToolTip="Uždaryti" />
        </td>
        <td>
            <asp:Button ID="saveButton" runat="server" CommandName="saveCommentValue" Text="<%$ Resources:WebResource, btnSave %>"
                ToolTip="<%$ Resources:WebResource, btnSave %>"
                ValidationGroup="return" AutoPostBack="True" OnClick="fcButton_OnClick"
                CssClass="buttonStyle uiButton  ui-corner-all" Enabled="false" OnClientClick="closeDialog(true);"/>
        </td>
        <td>
        </td>
        <td>
            <asp:Label ID="alertLabel" runat="server" ForeColor="Red" Text="Pasirinktas gavejas registruotas vartotojas, palikite komentarą"
                Visible="False" Font-Size="8pt"></asp:Label>
        </td>
        <td>
        </td>
    </tr>
</table>
<ajaxToolkit:PopupControlExtender ID="popupControlExtender" runat="server" DynamicServiceMethod="GetDynamicContent"
    DynamicContextKey="<%=AppCache.Get(Session.SessionID + "_" + Request.QueryString[MuTable.C.Num] + "_" + "SavePostedRows") %>"
    DynamicControlID="pnlPopUp" OffsetY="25" Position="Right"
    TargetControlID="ConfirmButton" PopupControlID="pnlPopUp" DynamicServicePath="AddCellComment.asmx">
</ajaxToolkit:PopupControlExtender>
<asp:Button ID="ConfirmButton" runat="server" Style="display: none" />
<asp:Panel ID="pnlPopUp" runat="server" CssClass="modalPopup" Style="display: none;">
    <asp:Label ID="lblConfirmationMessage" runat="server" Text="Laukus jau paskelbė buhalteris. Tikrai norite paskelbti pakeistą turinį?" />
    <br />
    <br />
    <div style="text-align: right;">
        <asp:Button ID="okButton" runat="server" Text="Taip" OnClick="okButton_OnClick"
            CssClass="ui-button ui-corner-all buttonStyle uiButton ui-widget ui-state-default ui-priority-primary ui-state-hover" style="background: none;"/>
        <asp:Button ID="CancelButton" runat="server" Text="Ne" OnClick="CancelButton_OnClick"
            CssClass="ui-button ui-corner-all buttonStyle uiButton ui-widget ui-state-default ui-priority-primary ui-state-hover" style="background: none;"/>
    </div>
</asp:Panel>
<asp:Label ID="fcAdmin" Visible="false" runat="server">0</asp:Label>
<asp:SqlDataSource ID="SqlDataSourceRleSelection" ConnectionString="<%$ ConnectionStrings:DataBases %>"
    SelectCommand="SELECT [Id], case typ when '0' then [RoleCode] else RoleName end AS TextField, [RoleName] FROM [mniRoles] WHERE [Id] IN (SELECT [RoleId] FROM [mniUserRoles] WHERE [UserId] = @UserId) AND (typ = (SELECT TOP 1 [BudgetType] FROM [mniInstSettings] WHERE [UserId] = @UserId) OR typ = '0' and not exists (select 1 from mnirolesraises where mtaskid = mniroles.Id)) and roleType='1' ORDER BY [TextField]"
    runat="server">
    <SelectParameters>
        <asp:SessionParameter Name="UserId" SessionField="UserId" Type="Decimal" />
    </SelectParameters>
</asp:SqlDataSource>
