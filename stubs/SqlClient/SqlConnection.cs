// SQL Server 替身（stubs/SqlClient）：System.Data.SqlClient.SqlConnection 的替代品，
// 只有本项目调用的成员，工作交给 MySqlConnector 的 MySqlConnection，连到 MariaDB。
using System;
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 数据库连接（替身）
    /// </summary>
    public sealed class SqlConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        /// <summary>
        /// 按连接字符串创建连接
        /// </summary>
        public SqlConnection(string connectionString)
        {
            Inner = new MySqlConnection(connectionString);
        }

        /// <summary>
        /// 打开连接
        /// </summary>
        public void Open()
        {
            Inner.Open();
        }

        /// <summary>
        /// 关闭并释放连接
        /// </summary>
        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
