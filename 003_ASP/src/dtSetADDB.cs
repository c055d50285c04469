// Typed data set of the INSERT-script tool (InsertScriptTool.aspx), written from its callers: the tables of the
// ToolsConnectionString database (TABLE_NAME) and a table's columns (COLUMN_NAME and the ODBC DATA_TYPE code of
// sp_columns, which the tool reads: 12 varchar, -9 nvarchar).
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

public partial class dtSetADDB : DataSet
{
    /// <summary>
    /// The set holds one empty table of each kind, but the adapters below create and return their
    /// own table instances.
    /// </summary>
    public dtSetADDB()
    {
        Tables.Add(new getTablesDataTable());
        Tables.Add(new getTableColumnsDataTable());
    }

    public partial class getTablesDataTable : DataTable
    {
        public getTablesDataTable() : base("getTables")
        {
            Columns.Add("TABLE_NAME", typeof(string));
        }
    }

    public partial class getTableColumnsDataTable : DataTable
    {
        public getTableColumnsDataTable() : base("getTableColumns")
        {
            // sp_columns returns many more columns. SqlDataAdapter.Fill matches COLUMN_NAME and
            // DATA_TYPE by name and, by default, adds the other columns to the table as it reads
            // them.
            Columns.Add("COLUMN_NAME", typeof(string));
            Columns.Add("DATA_TYPE", typeof(short));
        }
    }
}

namespace dtSetADDBTableAdapters
{
    [DataObject(true)]
    public partial class getTablesTableAdapter : Component
    {
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual dtSetADDB.getTablesDataTable GetData()
        {
            var table = new dtSetADDB.getTablesDataTable();
            // Only base tables are listed, so views are left out; the rows come sorted by name.
            Fill(table, "select TABLE_NAME from INFORMATION_SCHEMA.TABLES where TABLE_TYPE = 'BASE TABLE' order by TABLE_NAME", CommandType.Text);
            return table;
        }

        /// <summary>
        /// Both adapters share this method. Each call opens its own connection from the
        /// ToolsConnectionString entry. Fill opens and closes that connection itself, and the using
        /// blocks dispose it afterwards.
        /// </summary>
        internal static void Fill(DataTable table, string sql, CommandType type, params SqlParameter[] parameters)
        {
            using (var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ToolsConnectionString"].ConnectionString))
            using (var cmd = new SqlCommand(sql, conn) { CommandType = type })
            {
                cmd.Parameters.AddRange(parameters);
                new SqlDataAdapter(cmd).Fill(table);
            }
        }
    }

    [DataObject(true)]
    public partial class getTableColumnsTableAdapter : Component
    {
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual dtSetADDB.getTableColumnsDataTable GetData(string tableName)
        {
            var table = new dtSetADDB.getTableColumnsDataTable();
            // A null table name is sent as DBNull rather than left out of the call.
            getTablesTableAdapter.Fill(table, "sp_columns", CommandType.StoredProcedure, new SqlParameter("@table_name", SqlDbType.NVarChar, 384) { Value = (object)tableName ?? System.DBNull.Value });
            return table;
        }
    }
}
