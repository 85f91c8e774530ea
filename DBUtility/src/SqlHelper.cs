using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility
{
    /// <summary>
    /// 数据库访问帮助类：执行存储过程或 SQL 语句
    /// </summary>
    public abstract class SqlHelper
    {
        /// <summary>
        /// 数据库连接字符串（配置文件 appSettings 中的 ConnectionString）
        /// </summary>
        public static readonly string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        /// <summary>
        /// 执行命令，返回受影响的行数
        /// </summary>
        /// <param name="connString">连接字符串</param>
        /// <param name="cmdType">命令类型</param>
        /// <param name="cmdText">存储过程名或 SQL 语句</param>
        /// <param name="commandParameters">参数，null 表示没有参数</param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                return PrepareCommand(conn, cmdType, cmdText, commandParameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行命令，返回数据读取器（关闭读取器时关闭连接）
        /// </summary>
        /// <param name="connString">连接字符串</param>
        /// <param name="cmdType">命令类型</param>
        /// <param name="cmdText">存储过程名或 SQL 语句</param>
        /// <param name="commandParameters">参数，null 表示没有参数</param>
        /// <returns>数据读取器</returns>
        public static SqlDataReader ExecuteReader(string connString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            SqlConnection conn = new SqlConnection(connString);
            try
            {
                return PrepareCommand(conn, cmdType, cmdText, commandParameters).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Dispose();
                throw;
            }
        }

        /// <summary>
        /// 执行命令，返回第一行第一列
        /// </summary>
        /// <param name="connString">连接字符串</param>
        /// <param name="cmdType">命令类型</param>
        /// <param name="cmdText">存储过程名或 SQL 语句</param>
        /// <param name="commandParameters">参数，null 表示没有参数</param>
        /// <returns>第一行第一列的值</returns>
        public static object ExecuteScalar(string connString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                return PrepareCommand(conn, cmdType, cmdText, commandParameters).ExecuteScalar();
            }
        }

        /// <summary>
        /// 在打开的连接上创建命令，执行后调用者可读取其输出参数，用完后由调用者关闭命令的连接
        /// </summary>
        /// <param name="cmdType">命令类型</param>
        /// <param name="cmdText">存储过程名或 SQL 语句</param>
        /// <param name="commandParameters">参数，null 表示没有参数</param>
        /// <returns>命令对象</returns>
        public static SqlCommand sqlCommand(CommandType cmdType, string cmdText, SqlParameter[] commandParameters)
        {
            return PrepareCommand(new SqlConnection(connectionString), cmdType, cmdText, commandParameters);
        }

        /// <summary>
        /// 打开连接，创建命令并加入参数
        /// </summary>
        private static SqlCommand PrepareCommand(SqlConnection conn, CommandType cmdType, string cmdText, SqlParameter[] commandParameters)
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            cmd.CommandType = cmdType;
            if (commandParameters != null)
            {
                foreach (SqlParameter parm in commandParameters)
                {
                    cmd.Parameters.Add(parm);
                }
            }
            return cmd;
        }
    }
}
