// SQL Server 替身（stubs/SqlClient）：System.Data.SqlClient.SqlDataAdapter 的替代品，
// 只有本项目调用的成员，由 MySqlConnector 的 MySqlDataAdapter 填充 DataSet。
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 数据适配器（替身）
    /// </summary>
    public sealed class SqlDataAdapter
    {
        private readonly MySqlDataAdapter inner;

        /// <summary>
        /// 按查询命令创建适配器
        /// </summary>
        public SqlDataAdapter(SqlCommand selectCommand)
        {
            inner = new MySqlDataAdapter(selectCommand.Inner);
        }

        /// <summary>
        /// 执行命令并把结果填入 DataSet
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            return inner.Fill(dataSet);
        }
    }
}
