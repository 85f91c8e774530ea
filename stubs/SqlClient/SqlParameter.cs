// SQL Server 替身（stubs/SqlClient）：System.Data.SqlClient.SqlParameter 的替代品，
// 只有本项目调用的成员，值与方向都存放在 MySqlConnector 的 MySqlParameter 中。
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 命令参数（替身）
    /// </summary>
    public sealed class SqlParameter
    {
        internal readonly MySqlParameter Inner = new MySqlParameter();

        /// <summary>
        /// 按参数名和 SQL Server 类型创建参数
        /// </summary>
        public SqlParameter(string parameterName, SqlDbType dbType)
            : this(parameterName, ToDbType(dbType))
        {
        }

        /// <summary>
        /// 按参数名和通用类型创建参数
        /// </summary>
        public SqlParameter(string parameterName, DbType dbType)
        {
            Inner.ParameterName = parameterName;
            Inner.DbType = dbType;
        }

        /// <summary>
        /// 参数名
        /// </summary>
        public string ParameterName
        {
            get { return Inner.ParameterName; }
        }

        /// <summary>
        /// 参数值
        /// </summary>
        public object Value
        {
            get { return Inner.Value; }
            set { Inner.Value = value; }
        }

        /// <summary>
        /// 参数方向（输入或输出）
        /// </summary>
        public ParameterDirection Direction
        {
            get { return Inner.Direction; }
            set { Inner.Direction = value; }
        }

        private static DbType ToDbType(SqlDbType dbType)
        {
            switch (dbType)
            {
                case SqlDbType.Int: return DbType.Int32;
                case SqlDbType.Bit: return DbType.Boolean;
                case SqlDbType.DateTime: return DbType.DateTime;
                // Any other SqlDbType becomes DbType.String in this stub, whereas SqlClient's
                // SqlParameter keeps the SqlDbType it is given, such as Decimal or Float.
                default: return DbType.String;
            }
        }
    }
}
