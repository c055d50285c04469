<%@ Page Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" CodeBehind="QuestionariesView.aspx.cs" Inherits="DataManagement_QuestionariesView" %>
<%@ Register Src="~/UserControls/Filter.ascx" TagName="Filter" TagPrefix="uc1" %>
<%@ Register Src="~/Expander/HeaderExpander.ascx" TagName="HeaderExpander" TagPrefix="uc2" %>
<%@ Register Src="~/Expander/ItemExpander.ascx" TagName="ItemExpander" TagPrefix="uc1" %>

<asp:Content ID="Content1" ContentPlaceHolderID="cphDocTitle" Runat="Server">
    Klausimynų klausimai
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="content" Runat="Server">
    <asp:HyperLink ID="hlView" runat="server" Text="Naujo įrašo įrašymas" NavigateUrl="~/DataManagement/QuestionariesEdit.aspx" ></asp:HyperLink>
    <uc1:Filter ID="filter" runat="server" >
        <FieldsTemplate>
            <table>
               <tr >
                    <td class="label globalText lastCell">
                        Klausimynas:
                    </td>
                    <td class="input lastCell">
                        <LantaVio:FDropDownList ID="ddlFilter" runat="server" DataSourceID="dtSrcQuestionariesFilter"  DataTextField="Text" DataValueField="Value" CssClass="input globalText" />
                    </td>
                </tr>
            </table>
        </FieldsTemplate>
    </uc1:Filter>
    <asp:UpdatePanel ID="updQuestionaries" UpdateMode="Conditional" runat="server">
        <ContentTemplate>
            <p id="tdError" runat="server" visible="false" class="errorLabel">
            </p>
            <asp:Repeater ID="rQuestionaries" runat="server" DataSourceID="dtSrcQuestionaries">
                <HeaderTemplate>
                    <table id="extTableQuestionaries" class="dataTable">
                        <thead>
                            <tr>
                                <td>
                                     <uc2:HeaderExpander runat="server" />
                                </td>
                                <td>Klausimas</td>
                                <td>Susijusi data institucijai</td>
                                <td>Procedūros nuoroda</td>
                                <td/>
                            </tr>
                        </thead>
                        <tbody>
                    </HeaderTemplate>                   
                    <ItemTemplate>
                    <tr>
                        <td class="tableImage">
                             <uc1:ItemExpander runat="server" NodeId='<%# Eval("Id") as int? %>' ParentId='<%# Eval("ParentId") as int? %>' Group='<%# Eval("Group") %>'/>
                        </td>
                        <td class="<%# ((bool)Eval("Group") ? "GroupText tableText" : "tableText") %>">
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("RecursiveNo"))) %>
                        </td>
                        <td class="<%# ((bool)Eval("Group") ? "GroupText tableText" : "tableText") %>">
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Question"))) %>
                        </td>
                        <td class="tableText">
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("MtdReference"))) %>
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas"
                                ImageUrl="~/Images/Edit.png" NavigateUrl='<%# "~/DataManagement/QuestionariesEdit.aspx?Id=" + Eval("Id").ToString() %>'></asp:HyperLink>
                            <asp:ImageButton ID="ibDelete" runat="server" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');"
                                AlternateText="Panaikinimas" CommandArgument='<%# Eval("Id") %>' ImageUrl="~/Images/Delete.png" OnClick="DeleteClicked"/>
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </tbody></table></FooterTemplate>   
            </asp:Repeater>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:SqlDataSource ID="dtSrcQuestionaries" runat="server"></asp:SqlDataSource>
    <asp:SqlDataSource ID="dtSrcQuestionariesFilter" runat="server"></asp:SqlDataSource>
</asp:Content>
