<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Filter.ascx.cs" Inherits="Filter_Filter" %>
<asp:UpdatePanel ID="updFilter" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:Panel runat="server" DefaultButton="btnFilter">
            <table class="dataEntryTable">
                <tr>
                    <td class="caption">
                        <asp:ImageButton ID="imgFilter" runat="server" Style="padding-right: 5px;" ImageUrl="~/Images/minus.png" OnClick="imgFilter_Click" />
                        Filtravimas
                    </td>
                </tr>
                <tbody id="filterRow" runat="server">
                    <tr>
                        <td>
                            <asp:PlaceHolder ID="FieldsHolder" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td class="buttons">
                            <asp:Button ID="btnFilter" runat="server" Text="Filtravimas" OnClick="btnFilter_Click" />
                            <asp:Button ID="btnFilterClear" runat="server" Text="Laukų išvalymas" OnClick="btnFilterClear_Click" />
                        </td>
                    </tr>
                </tbody>
            </table>
        </asp:Panel>
    </ContentTemplate>
</asp:UpdatePanel>
