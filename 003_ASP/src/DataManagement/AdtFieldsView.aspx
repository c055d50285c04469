<%@ Page Title="" Language="C#" MasterPageFile="~/Master/DataManagement.master" AutoEventWireup="true" EnableEventValidation="false" CodeBehind="AdtFieldsView.aspx.cs" Inherits="DataManagement_AdtFieldsView" %>
<%@ MasterType virtualpath="~/Master/DataManagement.master" %>

<asp:Content ID="Content2" ContentPlaceHolderID="cphDocTitle" Runat="Server">
    Audito sritys
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="content" Runat="Server">
    <asp:UpdatePanel ID="updGrdAdtFields" runat="server" UpdateMode ="Always">
        <ContentTemplate>
            <asp:HyperLink ID="hlView" runat="server" NavigateUrl="~/DataManagement/AdtFieldsEdit.aspx">Naujo įrašo įrašymas</asp:HyperLink>
            <asp:Repeater ID="rAdtFields" runat="server" DataSourceID="dtSrcAdtFields">
                <HeaderTemplate>
                    <table border="0" class="normQstGrid">
                        <thead align="left">
                            <tr>
                                <th>Eil. Nr.</th>
                                <th>Audito sritis</th>
                                <th>Dokumentų rinkinys</th>
                                <th>Audito programa</th>
                                <th>Audito rezultatų suvestinė</th>
                                <th>Audito programos suvestinė</th>
                                <th>Buhalteriniai dokumentai / dokumentacija</th>
                                <th>Skelbiamas programos vykdymas</th>
                                <th>Apskaičiuojamos išlaidos</th>
                                <th>Pasirinktinai rodyti</th>
                                <th>Redagavimas</th>
                            </tr>
                        </thead>
                </HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("No")) %>
                        </td>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("Description")) %>
                        </td>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("DocGroupDescription")) %>
                        </td>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("AdtPrgDocument")) %>
                        </td>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("AdtRslGnrDocument")) %>
                        </td>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("AdtPrgSmrDocument")) %>
                        </td>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("AcnTrnDocument")) %>
                        </td>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("AcnAnlDtDocument")) %>
                        </td>
                        <td class="tableText">
                            <%# Convert.ToString(Eval("AcnSlcClcDocument")) %>
                        </td>
                        <td class="tableImage">
                            <asp:Image ID="imgMemorandum" runat="server" ImageUrl='<%#Convert.ToString((bool)Eval("RslSummary") ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png") %>' AlternateText='<%#Convert.ToString((bool)Eval("RslSummary") ? "Priklauso audito rezultatų suvestinei" : "Nepriklauso audito rezultatų suvestinei") %>' />
                        </td>
                        <td class="tableImage">
                            <asp:HyperLink ID="hlUpdate" runat="server" ToolTip="Koregavimas" ImageUrl="~/Images/Edit.png" NavigateUrl='<%#Convert.ToString("~/DataManagement/AdtFieldsEdit.aspx?Id=" + Eval("Id").ToString()) %>' />
                            <asp:ImageButton ID="ibDelete" runat="server" AlternateText="Panaikinimas" ImageUrl="~/Images/Delete.png" CommandArgument='<%#Convert.ToString(Eval("Id")) %>' OnClick="DeleteClicked" OnClientClick="return confirm('Ar tikrai norite panaikinti įrašą?');"/>
                        </td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate>
                    </table>
                </FooterTemplate>
            </asp:Repeater>
            <asp:SqlDataSource ID="dtSrcAdtFields" runat="server" />
            <p id="tdError" runat="server" class="errorLabel" visible="false">
            </p>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
