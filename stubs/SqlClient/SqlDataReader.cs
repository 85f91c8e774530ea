// SQL Server 替身（stubs/SqlClient）：System.Data.SqlClient.SqlDataReader 的替代品，
// 只有本项目调用的成员，按列序号读取 MySqlConnector 的 MySqlDataReader。
using System;
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 只进数据读取器（替身）
    /// </summary>
    public sealed class SqlDataReader : IDisposable
    {
        private readonly MySqlDataReader inner;

        internal SqlDataReader(MySqlDataReader inner)
        {
            this.inner = inner;
        }

        /// <summary>
        /// 前进到下一行
        /// </summary>
        public bool Read()
        {
            return inner.Read();
        }

        /// <summary>
        /// 读取整数列
        /// </summary>
        public int GetInt32(int i)
        {
            return inner.GetInt32(i);
        }

        /// <summary>
        /// 读取字符串列
        /// </summary>
        public string GetString(int i)
        {
            return inner.GetString(i);
        }

        /// <summary>
        /// 读取日期时间列
        /// </summary>
        public DateTime GetDateTime(int i)
        {
            return inner.GetDateTime(i);
        }

        /// <summary>
        /// 读取布尔列
        /// </summary>
        public bool GetBoolean(int i)
        {
            return inner.GetBoolean(i);
        }

        /// <summary>
        /// 关闭读取器
        /// </summary>
        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
