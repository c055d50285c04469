<%@ page language="C#" masterpagefile="~/Master/Tools.master" autoeventwireup="true" enableviewstate="false" enableeventvalidation="false" inherits="InsertScriptTool" CodeBehind="InsertScriptTool.aspx.cs" title="Insert skripto generatorius" uiculture="lt-LT" culture="lt-LT" %>

<asp:Content ID="Content3" runat="server" contentplaceholderid="content">
        <asp:ScriptManager ID="scMngr" runat="server">
        </asp:ScriptManager>
        <div>
            <asp:UpdatePanel ID="upd" runat="server">
                <ContentTemplate>
                    <asp:DropDownList Runat="server" ID="ddlTableName" AutoPostBack="True" DataSourceID="dtSrcTables" DataTextField="TABLE_NAME" DataValueField="TABLE_NAME" />
                    <asp:ObjectDataSource runat="server" ID="dtSrcColumns" OldValuesParameterFormatString="original_{0}" SelectMethod="GetData" TypeName="dtSetADDBTableAdapters.getTableColumnsTableAdapter">
                        <SelectParameters>
                            <asp:ControlParameter ControlID="ddlTableName" Name="tableName" PropertyName="SelectedValue" Type="String" />
                        </SelectParameters>
                    </asp:ObjectDataSource>
                    <asp:ObjectDataSource runat="server" ID="dtSrcTables" OldValuesParameterFormatString="original_{0}" SelectMethod="GetData" TypeName="dtSetADDBTableAdapters.getTablesTableAdapter"></asp:ObjectDataSource>
                    <asp:CheckBoxList Runat="server" ID="chbColumnNames" DataSourceID="dtSrcColumns" DataTextField="COLUMN_NAME" DataValueField="DATA_TYPE" OnDataBound="chbColumnNames_DataBound" />
                    <asp:Button runat="server" ID="Button1" Text="Generuoti skriptą" OnClick="Button1_Click" /><br />
                    <asp:TextBox id="TextBox1" Runat="server" TextMode="MultiLine" Height="500px" Width="1000px" />
                    <asp:TextBox Runat="server" ID="txtInsScript" TextMode="MultiLine" Height="500px" Width="1000px" style="overflow:scroll" />
                </ContentTemplate>
            </asp:UpdatePanel>
        </div>
</asp:Content>
