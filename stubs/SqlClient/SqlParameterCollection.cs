// SQL Server 替身（stubs/SqlClient）：System.Data.SqlClient.SqlParameterCollection 的替代品，
// 只有本项目调用的成员；加入的参数同时交给 MySqlConnector 的命令。
using System.Collections.Generic;
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 命令的参数集合（替身）
    /// </summary>
    public sealed class SqlParameterCollection
    {
        private readonly List<SqlParameter> parameters = new List<SqlParameter>();
        private readonly MySqlParameterCollection inner;

        internal SqlParameterCollection(MySqlParameterCollection inner)
        {
            this.inner = inner;
        }

        /// <summary>
        /// 按参数名取参数
        /// </summary>
        public SqlParameter this[string parameterName]
        {
            // An unknown name gives null here, unlike SqlClient, which throws
            // IndexOutOfRangeException.
            get { return parameters.Find(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>
        /// 加入参数
        /// </summary>
        public SqlParameter Add(SqlParameter parameter)
        {
            parameters.Add(parameter);
            inner.Add(parameter.Inner);
            return parameter;
        }
    }
}
