<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="IntCstDataView.aspx.cs" Inherits="DataManagement_IntCstDataView" Culture="lt-LT" UICulture="lt-LT" %>

<asp:Content ID="cphDocTitle" runat="server" ContentPlaceHolderID="cphDocTitle">
    Pradiniai duomenys apie klientą
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel ID="updIntCstData" runat="server">
        <ContentTemplate>
            <asp:HyperLink ID="hlView" text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/IntCustomerDataEdit.aspx" runat="server" />
            <asp:Repeater ID="rIntCstData" DataSourceId="dtSrcIntCstData" runat="server">
                <HeaderTemplate>
                    <table id="extTable1" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                    <Expander:HeaderExpander runat="server" />
                                </td>
                                <td>Nr.</td>
                                <td>Žingsnis</td>
                                <td>Nustatoma informacija</td>
                                <td>Ar priklauso audito darbo plano memorandumui</td>
                                <td></td>
                            </tr>
                        </thead>     
                        <tbody>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                            <Expander:ItemExpander runat="server" NodeId='<%# (Eval("Id") as int?).Value %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# (bool)Eval("Group") %>' />
                        </td>
                        <td class='<%# Convert.ToString((bool)Eval("Group") ? "tableText em0" : "tableText") %>'>
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("ReqNo"))) %>
                        </td>
                        <td class='<%# Convert.ToString((bool)Eval("Group") ? "tableText em0" : "tableText") %>'>
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Description"))) %>
                        </td>
                        <td class="tableImage">
                            <asp:Image ID="imgMemorandum"
                                ImageUrl='<%# Convert.ToString(Eval("Memorandum") is DBNull ? "~/Images/CheckMark0.png" : ((bool)Eval("Memorandum") == true ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png")) %>'
                                AlternateText='<%# Convert.ToString(Eval("Memorandum") is DBNull ? "Nepriklauso audito darbo plano memorandumui" : ((bool)Eval("Memorandum") == true ? "Priklauso audito darbo plano memorandumui" : "Nepriklauso audito darbo plano memorandumui")) %>'
                                Visible='<%# (bool)Eval("Group") ? false : true %>' runat="server" />
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" ImageUrl="~/Images/Edit.png" ToolTip="Koregavimas"
                                NavigateUrl='<%# Convert.ToString("~/DataManagement/IntCustomerDataEdit.aspx?Id=" + Eval("Id").ToString()) %>'
                                runat="server"/>
                            <asp:ImageButton ID="ibDelete" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');"
                                ImageUrl="~/Images/Delete.png" AlternateText="Panaikinimas"
                                CommandArgument='<%# Convert.ToString(Eval("Id")) %>' OnClick="DeleteClicked" runat="server"/>
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody> </table>
                </FooterTemplate>            
            </asp:Repeater>
            <p id="tdError" runat="server" Visible="False" class="errorLabel">
            </p>
            <asp:SqlDataSource ID="dtSrcIntCstData" runat="server"/>
        </ContentTemplate>        
    </asp:UpdatePanel>
</asp:Content>
