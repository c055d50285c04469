<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../CnsData.aspx.cs" Inherits="CnsData" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>
<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <div>
        <asp:UpdatePanel ID="updGrdCnsDtLines" runat="server" RenderMode="Block" UpdateMode="Always">
<ContentTemplate>
                <asp:Repeater ID="grdCnsDtLines" runat="server" DataSourceID="dtSrcCnsDtLines">
<HeaderTemplate></HeaderTemplate>
<ItemTemplate>
                        <tr>
                          <td runat="server" class="tableEditableDate">
                                <torbeto:Cell ID="date" runat="server" TableId="CnsDtLines" ColumnId="date" FormatExpression="{0:d}" FieldType="Date" RowId='<%# Eval("id") %>' Text='<%# Eval("date", "{0:d}") %>' />
                          </td>
                          <td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="noTitle" runat="server" TableId="CnsDtLines" ColumnId="noTitle" FormatExpression="{0}" FieldType="Text" RowId='<%# Eval("id") %>' Text='<%# Eval("noTitle") %>' />
                          </td>
                          <td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="comment" runat="server" TableId="CnsDtLines" ColumnId="comment" FormatExpression="{0}" FieldType="Text" RowId='<%# Eval("id") %>' Text='<%# Eval("comment") %>' />
                           </td>
                           <td runat="server" class="tableEditableText">
                                <torbeto:Cell ID="note" runat="server" TableId="CnsDtLines" ColumnId="note" FormatExpression="{0}" FieldType="Text" RowId='<%# Eval("id") %>' Text='<%# Eval("note") %>' />
                            </td>
                            <td runat="server" class="tableImage">
                                <asp:ImageButton ID="imgBtnDelete" runat="server" CommandName="Delete" ImageUrl="~/images/Delete.png" ToolTip="Panaikinimas" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');" CommandArgument='<%# Eval("Id") %>' />
                            </td>
                        </tr>
                    </ItemTemplate>
<FooterTemplate>
                     </tbody> </table>
                    </FooterTemplate></asp:Repeater>
                
              <uc:Message ID="myErrMsg" runat="server" />
                <asp:Button ID="newLine" runat="server" Text="Įrašymas" OnClick="newLine_Click" />
            </ContentTemplate></asp:UpdatePanel>
        <asp:SqlDataSource ID="dtSrcCnsDtLines" runat="server" />
    </div>
</asp:Content>
