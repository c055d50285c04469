<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/MasterPage.master" CodeBehind="../AdtRslGeneralizations.aspx.cs" Inherits="Add_Questionaries" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="Expander" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="Expander" %>
<%@ Register Src="~/UserControls/ModalPopupEx.ascx" TagName="ModalPopupEx" TagPrefix="uc" %>
<%@ Register Assembly="LantaVio" Namespace="LantaVio" TagPrefix="torbeto" %>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="upMainRepeater" runat="server" UpdateMode="Conditional">
<ContentTemplate>
       <asp:Repeater ID="mainRepeater" runat="server" DataSourceID="mainDataSource">
<HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <Expander:HeaderExpander runat="server" /></HeaderTemplate>
<ItemTemplate>
                    <tr runat="server"><td runat="server" class="tableImage">
                            <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as System.Nullable<int>).Value %>' ParentId='<%# Eval("ParentId") as System.Nullable<int> %>' Group='<%# Eval("Group") %>' />
                        </td><td runat="server" class='<%# ((bool)(Eval("Group"))) ? "em0 tableText" : "tableText" %>'>
                            <%# Eval("RecursiveNo") %>
                        </td><td runat="server" class='<%# ((bool)(Eval("Group"))) ? "em0 tableText" : "tableText" %>' ColSpan='<%# ((bool)(Eval("Group"))) ? 2 : 1 %>'>
                            <%# Eval("Question") %>&nbsp;<asp:HyperLink ID="hlQuestion" runat="server" Text="M" NavigateUrl="#" ToolTip="Metodinė nuoroda" Visible='<%# string.IsNullOrEmpty(Eval("MtdReference").ToString()) == false %>' />
                            <uc:ModalPopupEx ID="mpMtdReference" runat="server" HeaderText="Metodinė nuoroda" ShowPopupLink='<%# (System.Web.UI.WebControls.HyperLink)(Container.FindControl("hlQuestion")) %>' BodyText='<%# Eval("MtdReference") %>' Enabled='<%# ((bool)(Eval("Group")) == false) && (string.IsNullOrEmpty(Eval("MtdReference").ToString()) == false) %>' />
                        </td><td runat="server" class='<%# ((bool)(Eval("Group"))) ? "tableText" : "tableEditableText" %>' Visible='<%# (bool)(Eval("Group")) == false %>'>
                            <torbeto:Cell ID="fldAnswer" runat="server" TableId="Questionaries" ColumnId="Answer" FieldType="CheckBox" RowId='<%# Eval("Id") %>' Text='<%# Eval("Answer") %>' Editable='<%# (bool)(Eval("Group")) == false %>' />
                        </td></tr>
                </ItemTemplate>
<FooterTemplate>
                    </tbody> </table>
                </FooterTemplate></asp:Repeater>
     </ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="mainDataSource" runat="server" />
</asp:Content>
