// SQL Server 替身（stubs/SqlClient）：System.Data.SqlClient.SqlCommand 的替代品，
// 只有本项目调用的成员，由 MySqlConnector 的 MySqlCommand 执行（存储过程按参数名绑定）。
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 数据库命令（替身）
    /// </summary>
    public sealed class SqlCommand
    {
        internal readonly MySqlCommand Inner;

        /// <summary>
        /// 在连接上创建命令
        /// </summary>
        public SqlCommand(string cmdText, SqlConnection connection)
        {
            Inner = new MySqlCommand(cmdText, connection.Inner);
            Connection = connection;
            Parameters = new SqlParameterCollection(Inner.Parameters);
        }

        /// <summary>
        /// 命令所用的连接
        /// </summary>
        public SqlConnection Connection { get; }

        /// <summary>
        /// 命令类型（文本或存储过程）
        /// </summary>
        public CommandType CommandType
        {
            get { return Inner.CommandType; }
            set { Inner.CommandType = value; }
        }

        /// <summary>
        /// 命令的参数
        /// </summary>
        public SqlParameterCollection Parameters { get; }

        /// <summary>
        /// 执行并返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行并返回第一行第一列
        /// </summary>
        public object ExecuteScalar()
        {
            return Inner.ExecuteScalar();
        }

        /// <summary>
        /// 执行并返回数据读取器
        /// </summary>
        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new SqlDataReader(Inner.ExecuteReader(behavior));
        }
    }
}
