/*
 * Maps authority-group rows to and from SQL Server through Dradefen_* stored procedures, with
 * every call going through DBUtility.SqlHelper and its static connectionString. The two select
 * methods turn a page of rows into a list of Model.Authority. The insert, update and delete
 * methods fill parameters and return SqlHelper's integer result unchanged. No state is kept
 * between calls, so they can run in any order.
 */
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;

namespace DAL
{
    /// <summary>
    ///权限组
    /// </summary>
    public class Authority : IDAL.IAuthority
    {
        /// <summary>
        /// Fills the paging parameters from pager, runs the procedure and builds one
        /// Model.Authority per returned row. With no rows it returns an empty list, not null.
        /// </summary>
        public IList<Model.Authority> SelectAuthority(Model.PagerParameter pager)
        {
            Model.Authority authority = null;
            IList<Model.Authority> authoritys = new List<Model.Authority>();
            SqlParameter[] sp = 
            {
                new SqlParameter("@startIndex",SqlDbType.Int),
                new SqlParameter("@endIndex",SqlDbType.Int),
                new SqlParameter("@docount",SqlDbType.Bit)
            };
            sp[0].Value = pager.StartIndex;
            sp[1].Value = pager.EndIndex;
            sp[2].Value = pager.Docount;
            using SqlDataReader reader = DBUtility.SqlHelper.ExecuteReader(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectAuthority", sp);
            while (reader.Read())
            {
                // Reading starts at ordinal 1, so column 0 of this result is never read. Columns 1
                // to 3 go to the constructor as int, int, string, and a NULL in any of them makes
                // GetInt32 or GetString throw.
                authority = new Model.Authority(reader.GetInt32(1), reader.GetInt32(2), reader.GetString(3));
                authoritys.Add(authority);
            }
            return authoritys;
        }
        public IList<Model.Authority> SelectAuthorityById(Model.PagerParameter pager, int categoryId)
        {
            Model.Authority authority = null;
            IList<Model.Authority> authoritys = new List<Model.Authority>();
            SqlParameter[] sp = 
            {
                new SqlParameter("@CategoryId",SqlDbType.Int),
                new SqlParameter("@startIndex",SqlDbType.Int),
                new SqlParameter("@endIndex",SqlDbType.Int),
                new SqlParameter("@docount",SqlDbType.Bit),
            };
            sp[0].Value = categoryId;
            sp[1].Value = pager.StartIndex;
            sp[2].Value = pager.EndIndex;
            sp[3].Value = pager.Docount;
            using SqlDataReader reader = DBUtility.SqlHelper.ExecuteReader(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectAuthorityById", sp);
            while (reader.Read())
            {
                authority = new Model.Authority(reader.GetInt32(1), reader.GetInt32(2), reader.GetString(3));
                authoritys.Add(authority);
            }
            return authoritys;
        }
        public int InsertAuthority(Model.Authority authority)
        {
            SqlParameter[] sp = 
            {
                new SqlParameter("@CategoryManagerId",SqlDbType.NVarChar),
                new SqlParameter("@AuthorityName",SqlDbType.NVarChar)
            };
            // Each index must match the parameter declared at that position in sp. Inserting a
            // parameter into the array shifts every index after it.
            sp[0].Value = authority.CategoryManagerId;
            sp[1].Value = authority.AuthorityName;
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertAuthority", sp);
        }
        public int UpdateAuthority(Model.Authority authority)
        {
            SqlParameter[] sp = 
            {
                new SqlParameter("@AuthorityId",SqlDbType.Int),
                new SqlParameter("@CategoryManagerId",SqlDbType.NVarChar),
                new SqlParameter("@AuthorityName",SqlDbType.NVarChar)
            };
            sp[0].Value = authority.AuthorityId;
            sp[1].Value = authority.CategoryManagerId;
            sp[2].Value = authority.AuthorityName;
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateAuthority", sp);
        }
        /// <summary>
        /// Sends only the key; the int returned is whatever SqlHelper.ExecuteNonQuery reports for
        /// Dradefen_DeleteAuthority.
        /// </summary>
        public int DeleteAuthority(int authorityId)
        {
            SqlParameter param = new SqlParameter("@AuthorityId", SqlDbType.Int);
            param.Value = authorityId;
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteAuthority", param);
        }
    }
}
