<%@ Page Debug="true" AutoEventWireup="true"
    CodeBehind="SgnLvlEstablishments.aspx.cs" Inherits="SgnLvlEstablishments" Language="C#" MasterPageFile="~/Master/MasterPage.master" %>

<asp:Content ID="content" ContentPlaceHolderID="content" runat="server">
    <asp:UpdatePanel runat="server" ID="updSgnLvlEstablishments" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Button runat="server" ID="btnCollectData" CssClass="LinkButtonImitation" UseSubmitBehavior="false" Text="Automatinis duomenų įrašymas" OnClick="btnCollectData_Click" />
            <uc:Message runat="server" ID="errorMessage" />
            <table class="data">
                <thead>
                    <tr>
                        <th>Parametras
                        </th>
                        <td class="tableEditableNumeric" style="height: 15px;">
                            <com:Cell runat="server" ID="fcSgnLvlIntPrmErrRate" FormatExpression="{0:P2}" RowId="1" ColumnId="SgnLvlIntPrmErrRate" TableId="Settings" FieldType="Numeric" CallFunction="WriteData" />
                        </td>
                        <td class="tableEditableNumeric" style="height: 15px;">
                            <com:Cell runat="server" ID="fcSgnLvlIntMinPrmErrRate" RowId="1" ColumnId="SgnLvlIntMinPrmErrRate" TableId="Settings" FormatExpression="{0:P2}" FieldType="Numeric" CallFunction="WriteData" />
                        </td>
                        <td class="tableEditableNumeric">
                            <com:Cell runat="server" ID="fcSgnLvlFnlPrmErrRate" RowId="1" ColumnId="SgnLvlFnlPrmErrRate" TableId="Settings" FormatExpression="{0:P2}" FieldType="Numeric" CallFunction="WriteData" />
                        </td>
                        <td class="tableEditableNumeric">
                            <com:Cell runat="server" ID="fcSgnLvlFnlMinPrmErrRate" RowId="1" ColumnId="SgnLvlFnlMinPrmErrRate" TableId="Settings" FormatExpression="{0:P2}" FieldType="Numeric" CallFunction="WriteData" />
                        </td>
                    </tr>
                </thead>
                <tbody>
                    <asp:Repeater runat="server" ID="rptSgnLvlEstablishments" DataSourceID="dtSrcSgnLvlEstablishments" OnItemDataBound="rptSgnLvlEstablishments_ItemDataBound">
                        <HeaderTemplate>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td class="tableText">
                                    <%# Eval("Description") %>
                                </td>
                                <td class="tableEditableNumeric">
                                    <com:Cell runat="server"  ID="fcIntAmount" TableId="SgnLvlGroups" ColumnId="IntAmount" FieldType="Numeric" CallFunction="WriteData" Text='<%# Eval("IntAmount", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableEditableNumeric">
                                    <com:Cell runat="server" ID="fcIntSgnLvlRate" TableId="SgnLvlGroups" ColumnId="IntSgnLvlRate" FieldType="Percent" CallFunction="WriteData" RowId='<%# Eval("Id") %>' Value='<%# Eval("IntSgnLvlRate") %>' DataName='<%#"SgnLvlGroupsRates." + Eval("Id").ToString()%>' />
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcIntSgnLvlAmount" ColumnId="IntSgnLvlAmount" FieldType="Numeric" CallFunction="ReadDataFirstTable" Editable="false" Text='<%# Eval("IntSgnLvlAmount", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td colspan="2">
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcRmnAftCrrAdtTime" ColumnId="RmnAftCrrAdtTime" FieldType="Numeric" CallFunction="ReadDataFirstTable" Editable="false" Text='<%# Eval("RmnAftCrrAdtTime", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableEditableNumeric">
                                    <com:Cell runat="server" ID="fcFnlSgnLvlRate" TableId="SgnLvlGroups" ColumnId="FnlSgnLvlRate" FieldType="Percent" CallFunction="WriteData" RowId='<%# Eval("Id") %>' Value='<%# Eval("FnlSgnLvlRate") %>' DataName='<%#"SgnLvlGroupsRates." + Eval("Id").ToString()%>' />
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcFnlSgnLvlAmount" ColumnId="FnlSgnLvlAmount" FieldType="Numeric" CallFunction="ReadDataFirstTable" Editable="false" Text='<%# Eval("FnlSgnLvlAmount", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td colspan="2">
                                </td>
                            </tr>
                        </ItemTemplate>
                        <FooterTemplate>
                            <tr>
                                <td colspan="3" class="tableNumeric em0 noBorder noBcColor">
                                    Iš viso:
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcSum1" FieldType="Numeric" CallFunction="Sum1" Editable="false" FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td colspan="4" class="tableNumeric em0 noBorder noBcColor">
                                    Iš viso:
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcSum2" ColumnId="Sum2" FieldType="Numeric" CallFunction="Sum2" Editable="false" FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td colspan="2" class="noBorder noBcColor">
                                </td>
                            </tr>
                        </FooterTemplate>
                    </asp:Repeater>
                    <asp:Repeater runat="server" ID="rptSgnLvlEstablishments2" DataSourceID="dtSrcSgnLvlEstablishments2" OnItemDataBound="SgnLvlEstablishments2_ItemDataBound">
                        <HeaderTemplate>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td class="tableText">
                                    <%# Eval("Name") %>
                                </td>
                                <td class="tableEditableNumeric">
                                    <com:Cell runat="server" ID="fcSgnLvlIntAmount" TableId="BlnProfit" ColumnId="SgnLvlIntAmount" FieldType="Numeric" CallFunction="WriteData" Text='<%# Eval("SgnLvlIntAmount", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcIntSgnLvlRate" ColumnId="IntSgnLvlRate" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("IntSgnLvlRate", "{0:P2}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:P2}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcIntSgnLvl" ColumnId="IntSgnLvl" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("IntSgnLvl", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcIntPrmErrRate" ColumnId="IntPrmErrRate" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("IntPrmErrRate", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcIntPrmMinErrRate" ColumnId="IntPrmMinErrRate" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("IntPrmMinErrRate", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcFnlRmnAftCrrAdtTime" ColumnId="FnlRmnAftCrrAdtTime" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("FnlRmnAftCrrAdtTime", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcFnlSgnLvlRate" ColumnId="FnlSgnLvlRate" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("FnlSgnLvlRate", "{0:P2}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:P2}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcFnlSgnLvl" ColumnId="FnlSgnLvl" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("FnlSgnLvl", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcFnlPrmErrRate" ColumnId="FnlPrmErrRate" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("FnlPrmErrRate", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                                <td class="tableNumeric">
                                    <com:Cell runat="server" ID="fcFnlMinPrmErr" ColumnId="FnlMinPrmErr" FieldType="Numeric" CallFunction="ReadDataSecondTable" Editable="false" Text='<%# Eval("FnlMinPrmErr", "{0:#,##0.00}") %>' RowId='<%# Eval("Id") %>' FormatExpression='<%#"{0:#,##0.00}"%>'/>
                                </td>
                            </tr>
                        </ItemTemplate>
                        <FooterTemplate>
                        </FooterTemplate>
                    </asp:Repeater>
                </tbody>
            </table>
            <asp:SqlDataSource runat="server" ID="dtSrcSgnLvlEstablishments" />
            <asp:SqlDataSource runat="server" ID="dtSrcSgnLvlEstablishments2" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
