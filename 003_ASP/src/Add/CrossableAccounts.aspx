<%@ Page Language="C#" MasterPageFile="~/Master/AccountsMaster.master" AutoEventWireup="true" CodeBehind="CrossableAccounts.aspx.cs" Inherits="Add_CrossableAccounts" %>
<%@ Register Src="~/UserControls/Message.ascx" TagName="MessageBox" TagPrefix="uc" %>
<%@ Register TagPrefix="torbeto" Namespace="LantaVio.Extenders" Assembly="LantaVio" %>
<asp:Content ID="Content1" ContentPlaceHolderID="AccountsMaster" runat="Server">
    <div id="divForms" runat="server">
        <asp:UpdatePanel ID="updAccAnlData" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <table id="tblInput" class="dataEntryTable">
                    <caption>
                        <asp:Label ID="lblfrmAccAnlDataCaption" runat="server"></asp:Label>
                    </caption>
                    <tr>
                        <td class="tbllLeftCol">
                            <asp:Label ID="Label1" runat="server" Text='<%$ Resources: DataEntry, tblLabelAccountsCode %>'></asp:Label><br />
                            <asp:DropDownList ID="ddlAccounts" runat="server" CssClass="globalText ddlAccounts" DataSourceID="dtSrcAccountsList" DataTextField="FllName" DataValueField="Id">
                                <asp:ListItem Text=" " Value=""></asp:ListItem>
                            </asp:DropDownList>
                        </td>
                        <td class="tblRightCol">
                            <asp:Label ID="Label2" runat="server" Text='<%$ Resources: DataEntry, tblLabelAccountsDebit %>'></asp:Label><br />
                            <asp:TextBox ID="txtDebit" runat="server" CssClass="globalText"></asp:TextBox>
                                <torbeto:FormatExtender ID="extTxtDebitFormat" runat="server" FormatType="Numeric" FormatExpression='<%# "{0:#,##0.00}" %>' TargetControlID="txtDebit">
                                </torbeto:FormatExtender>
                                <torbeto:MutuallyExclusiveTextBoxExtender ID="extMtlTxtDebit" runat="server" MutuallyExclusiveTextBoxID="txtCredit" TargetControlID="txtDebit">
                                </torbeto:MutuallyExclusiveTextBoxExtender>
                            <asp:Label ID="Label4" runat="server" Text='<%$ Resources: DataEntry, tblLabelAccountsCredit %>'></asp:Label><br />
                            <asp:TextBox ID="txtCredit" runat="server" CssClass="globalText"></asp:TextBox>
                                <torbeto:FormatExtender ID="extTxtDeditFormat" runat="server" FormatType="Numeric"
                                    FormatExpression='<%# "{0:#,##0.00}" %>' TargetControlID="txtCredit">
                                </torbeto:FormatExtender>
                                <torbeto:MutuallyExclusiveTextBoxExtender ID="extMtlTxtCrebit" runat="server" MutuallyExclusiveTextBoxID="txtDebit" TargetControlID="txtCredit">
                                </torbeto:MutuallyExclusiveTextBoxExtender>
                            </td>
                        </tr>
                        <tr>
                            <td class="buttons" colspan="2">
                                <asp:Button ID="btnAdd" runat="server" onclick="btnAdd_Click"  Text="Įrašymas"/>
                                <asp:Button ID="btnEdit" runat="server" onclick="btnEdit_Click"  Text="Koregavimas" Visible="false"/>
                                <asp:Button ID="btnReset" runat="server" onclick="btnReset_Click"  Text="Atsisakymas"/>
                            </td>
                        </tr>
                    </tr>
                </table>
                <uc:MessageBox ID="errorMessage" runat="server" />
                <asp:GridView ID="grdCrsAccounts" runat="server" AutoGenerateColumns="False" 
                    DataKeyNames="Id" Caption="Korespondencijos" GridLines="None" CssClass="dataTable" 
                    ShowFooter="True" onrowdatabound="grdCrsAccounts_RowDataBound" onrowcommand="grdCrsAccounts_RowCommand" >
                    <Columns>
                        <asp:BoundField DataField="AccountNo" HeaderText="Nr" >
                        <ItemStyle CssClass="tableText" />
                        </asp:BoundField>
                        <asp:BoundField DataField="AccName" HeaderText="Pavadinimas" >
                        <ItemStyle CssClass="tableText" />
                        <FooterStyle CssClass="tableNumeric em0" />
                        </asp:BoundField>
                        <asp:BoundField DataField="SumByDocs" HeaderText="Debetas" DataFormatString="{0:#,##0.00; ; }" HtmlEncode="false" >
                        <ItemStyle CssClass="tableNumeric" />
                        <FooterStyle CssClass="tableNumeric em0" />
                        </asp:BoundField>
                        <asp:BoundField DataField="SumByDocs" HeaderText="Kreditas" DataFormatString="{0: ;#,##0.00; }" HtmlEncode="false" >
                        <ItemStyle CssClass="tableNumeric" />
                        <FooterStyle CssClass="tableNumeric em0" />
                        </asp:BoundField>
                        <asp:TemplateField ShowHeader="False" HeaderText="Veiksmai">
                        <ItemTemplate>
                                <asp:ImageButton ID="imgBtnEdit" runat="server" CommandName="CstEdit" ImageUrl="~/images/Edit.png" 
                                    AlternateText="Koregavimas" CommandArgument='<%# Eval("Id") %>' />&nbsp;
                                <asp:ImageButton ID="imgBtnDelete" runat="server" CommandName="CstDelete" ImageUrl="~/images/Delete.png" 
                                    AlternateText="Panaikinimas" CommandArgument='<%# Eval("Id") %>' OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?')" />
                            </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" />
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:Button ID="btnCancel" runat="server" onclick="bntCancelClick"  Text="Grįžimas atgal"/>
                <asp:SqlDataSource ID="dtSrcAccounts"  runat="server" />
                <asp:SqlDataSource ID="dtSrcAccountsList"  runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
