<%@ Page Language="C#" MasterPageFile="~/Master/MasterPage.master" AutoEventWireup="true"
    CodeBehind="WrkAdtPlan.aspx.cs" Inherits="WrkAdtPlan" %>

<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updGrdWrkAdtPlan" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <asp:Repeater ID="grdWrkAdtPlan" runat="server" OnItemCommand="grdWrkAdtPlan_ItemCommand"
                OnItemDataBound="grdWrkAdtPlan_ItemDataBound"
                DataSourceID="dtSrcWrkAdtPlan">
                <HeaderTemplate>
                    <thead>
                        <tr>
                            <td style="width: 50px">Nr.
                            </td>
                            ￼
                            <td style="width: 700px">Aprašymas
                            </td>
                        </tr>
                    </thead>
                    <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableEditableDate">
                            <ad:Cell ID="fldNo" runat="server" TableId="WrkAdtPlan" ColumnId="No" Text='<%#Convert.ToString(Eval("No", "{0:N0}")) %>'
                                FieldType="Number" RowId='<%#(int)Eval("id") %>' FormatExpression='<%#Convert.ToString("{0:N0}") %>' />
                        </td>
                        <td class="tableEditableText">
                            <ad:Cell ID="fldWrkDescription" runat="server" TableId="WrkAdtPlan" ColumnId="WrkDescription"
                                Text='<%#Convert.ToString(Eval("WrkDescription")) %>' FieldType="String" RowId='<%#(int)Eval("Id")%>' />
                        </td>
                        <td class="tableEditableText">
                            <ad:Cell ID="fldUserId" runat="server" TableId="WrkAdtPlan" ColumnId="ExcUserId"
                                Value='<%#Convert.ToString(Eval("ExcUserId")) %>' FieldType="String" RowId='<%#(int)Eval("id")%>' FormatExpression="{0}" DataName="Users" />
                        </td>
                        <td class="tableEditableDate">
                            <ad:Cell ID="fldFnsDate" runat="server" TableId="WrkAdtPlan" ColumnId="ExcDate" Text='<%#Convert.ToString(Eval("ExcDate", "{0:d}")) %>'
                                FieldType="Date" RowId='<%#(int)Eval("Id")%>' FormatExpression='<%#Convert.ToString("{0:d}") %>' />
                        </td>
                        <td class="tableEditableText">
                            <ad:Cell ID="fldDocumentId" runat="server" TableId="WrkAdtPlan" ColumnId="DocumentId"
                                Value='<%#Convert.ToString(Eval("DocumentId")) %>' DataName="documents" FieldType="String" RowId='<%#(int)Eval("Id")%>' />
                        </td>
                        <td class="tableImage">
                            <asp:ImageButton runat="server" ID="imgBtnDelete"
                                CommandName="Delete" CommandArgument='<%#Convert.ToString(Eval("Id")) %>'
                                ImageUrl="~/images/Delete.png" ToolTip="Panaikinimas"
                                OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');" />
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>
            </asp:Repeater>
            <ad:Message ID="myErrMsgAdtPlan" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:Button ID="btnInsert" runat="server" Text="Įrašymas"  OnClick="btnInsert_Click" />
    <asp:SqlDataSource ID="dtSrcWrkAdtPlan" runat="server" />
</asp:Content>
