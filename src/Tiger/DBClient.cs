/*
 * Runs SQL Server text queries or stored procedures and returns their results as a DataSet; both
 * overloads share one fill step that owns the connection.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Tiger.Common
{
    //SQL Server 查询，结果以 DataSet 返回
    public static class DBClient
    {
        //执行 SQL 语句（默认连接）
        public static DataSet GetDBData(string sql)
        {
            // The connection string comes from the DataAccessTiger132 app setting.
            return Fill(new SqlCommand(sql), ConfigurationManager.AppSettings["DataAccessTiger132"]);
        }

        //执行存储过程
        public static DataSet GetDBData(string procedure, SqlParameter[] parms, string connectionString)
        {
            SqlCommand cmd = new SqlCommand(procedure);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddRange(parms);
            return Fill(cmd, connectionString);
        }

        static DataSet Fill(SqlCommand cmd, string connectionString)
        {
            DataSet ds = new DataSet();
            // SqlDataAdapter.Fill opens and closes the connection itself, and the using block
            // disposes it even if the fill throws.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                cmd.Connection = conn;
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }
    }
}
