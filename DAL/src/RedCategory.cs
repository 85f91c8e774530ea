/*
 * Reads and writes reading-category records (Model.RedCategory, built from an int, a name string
 * and an int) through stored procedures. It supports paged listing, fetching by id, inserting,
 * updating and deleting. Reader methods map columns by ordinal into the three-argument
 * constructor. Insert differs from the other writes: it builds its own SqlCommand so it can read
 * back an output parameter. No state is held across calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using DBUtility;
using System.Collections.Generic;

namespace DAL
{
    public class RedCategory : IRedCategory
    {
        /// <summary>
        /// 分页检索读书栏目
        /// </summary>
        public IList<Model.RedCategory> SelectRecdCategory(Model.PagerParameter pager)
        {
            Model.RedCategory recCategory = null;
            IList<Model.RedCategory> listRecCategory = new List<Model.RedCategory>();

            SqlParameter[] parameters ={ 
                                        new SqlParameter("@startIndex",SqlDbType.Int),
				                        new SqlParameter("@endIndex",SqlDbType.Int),
				                        new SqlParameter("@docount",SqlDbType.Bit),
                                      };
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectAllRecdCategory", parameters);

            while (dr.Read())
            {
                // Ordinal 0 is not read. The three fields come from ordinals 1, 2 and 3, one
                // position later than in SelectRedCategoryById.
                recCategory = new Model.RedCategory(dr.GetInt32(1),
                dr.GetString(2),                dr.GetInt32(3));
                listRecCategory.Add(recCategory);
            }
            return listRecCategory;
        }

        /// <summary>
        /// 按id检索读书栏目
        /// </summary>
        public Model.RedCategory SelectRedCategoryById(int recdCategoryId)
        {           
            SqlParameter parameter = new SqlParameter("@RecdCategoryId", SqlDbType.Int);
            parameter.Value = recdCategoryId;
            using SqlDataReader dr = SqlHelper.ExecuteReader
                (SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectRedCategoryById", 
                new SqlParameter[] { parameter });
            // Only the first row is used. With no row the method returns null rather than
            // throwing.
            if (!dr.Read()) return null;
            return new Model.RedCategory(dr.GetInt32(0),
                dr.GetString(1),                dr.GetInt32(2));
        }

        /// <summary>
        /// 添加读书栏目
        /// </summary>
        public int InsertRedCategory(Model.RedCategory recdCategory)
        {
            // @ReturnId carries no value in. It is marked Output below so the procedure can hand a
            // value back.
            SqlParameter[] parameters ={ 
                                        new SqlParameter("@ReturnId",SqlDbType.Int),
				                        new SqlParameter("@RecdCategoryName",SqlDbType.NVarChar),
				                        new SqlParameter("@RecdCategoryNum",SqlDbType.Int),
                                      };
            parameters[0].Direction = ParameterDirection.Output;
            parameters[1].Value = recdCategory.RedCategoryName;
            parameters[2].Value = recdCategory.RedCategoryNum;
            // Unlike the other writes, SqlHelper.sqlCommand is given no connection string. The
            // using declaration disposes the command's Connection when the method ends, whether
            // ExecuteNonQuery succeeds or throws.
            SqlCommand sc = SqlHelper.sqlCommand(CommandType.StoredProcedure, "Dradefen_InsertRedCategory", parameters);
            using SqlConnection connection = sc.Connection;
            sc.ExecuteNonQuery();
            // The output parameter is read only after execution, once the procedure has set it.
            // The result is the procedure's @ReturnId, not the ExecuteNonQuery count.
            // Convert.ToInt32 throws if the procedure leaves @ReturnId NULL.
            return Convert.ToInt32(sc.Parameters["@ReturnId"].Value);
        }

        /// <summary>
        /// 更新读书栏目
        /// </summary>
        public int UpdateRedCategory(Model.RedCategory recdCategory)
        {
            // @RecdCategoryId selects the row. The model's RedCategoryName and RedCategoryNum feed
            // the Recd-named parameters.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@RecdCategoryId",SqlDbType.Int),
				                        new SqlParameter("@RecdCategoryName",SqlDbType.NVarChar),
				                        new SqlParameter("@RecdCategoryNum",SqlDbType.Int),
                                      };
            parameters[0].Value = recdCategory.RedCategoryId;
            parameters[1].Value = recdCategory.RedCategoryName;
            parameters[2].Value = recdCategory.RedCategoryNum;
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure,
                "Dradefen_UpdateRedCategory", parameters);
        }

        /// <summary>
        /// 删除读书栏目
        /// </summary>
        public int DeleteRecCategory(int recdCategoryId)
        {
            // Returns the SqlHelper.ExecuteNonQuery result, just as UpdateRedCategory does, so
            // callers can treat the two results the same way.
            SqlParameter parameter = new SqlParameter("@RecdCategoryId", SqlDbType.Int);
            parameter.Value = recdCategoryId;
            return SqlHelper.ExecuteNonQuery
                (SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteRecCategory", 
                new SqlParameter[] { parameter });
        }
    }
}
