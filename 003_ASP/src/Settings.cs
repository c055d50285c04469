/*
 * Exposes application-wide settings; Year queries the Settings table on every read.
 */
using System;
using System.Linq;
using System.Web;
using LantaVio;

    public static class Settings
    {
        /// <summary>
        /// Only the first row is used. A NULL Year falls back to the server's current year, and an
        /// empty table makes Rows[0] throw.
        /// </summary>
        public static int Year
        {
            get
            {
                string sql = @"
                        select Year 
                        from Settings
                        ";
                System.Data.DataTable dt = DbServer.Main.GetDataTable(sql);
                if (dt.Rows[0][0] == DBNull.Value)
                {
                    return DateTime.Now.Year;
                }
                else
                {
                    return int.Parse(dt.Rows[0]["Year"].ToString());
                }
            }
        }

        public static int StartYear { get { return 0; } }
        public static int EndYear { get { return 0; } }
    }
