/*
 * Reads and writes category rows through stored procedures run by SqlHelper, turning each result
 * row into a Model.CategoryManager built from two integers, a string and a boolean. Each read
 * opens a data reader under a using declaration, so the reader is closed when the method returns
 * or throws. List reads give back an empty list when nothing matches, and the single-row read
 * gives null. The paged read sends a start index, an end index and a count flag from
 * PagerParameter, and it maps from ordinal 1 instead of 0. Insert returns the ID that the
 * procedure writes to an output parameter, while update and delete return ExecuteNonQuery's
 * result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using IDAL;
using System.Collections.Generic;
using Model;

namespace DAL
{
    /// <summary>
    /// 数据层 CategoryManager 类
    /// 完成日期： 2012-11-16
    /// </summary>
    public class CategoryManager : ICategoryManager
    {
        /// <summary>
        /// 查询全部分类
        /// </summary>
        /// <returns>类实体层</returns>
        public IList<Model.CategoryManager> SelectAllCategory()
        {
            // Declared once and reassigned for each row; every pass creates a new object, so list
            // entries never share an instance.
            Model.CategoryManager categoryManager = null;
            IList<Model.CategoryManager> categoryManagers = new List<Model.CategoryManager>();

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectAllCategory");

            // On an empty result Read returns false at once, which leaves the list empty but not
            // null.
            while (reader.Read())
            {
                // Ordinals 0 to 3 must be int, int, string and bool, and none of them may be NULL,
                // since the typed getters throw on DBNull.
                categoryManager = new Model.CategoryManager(reader.GetInt32(0), reader.GetInt32(1), reader.GetString(2), reader.GetBoolean(3));

                categoryManagers.Add(categoryManager);
            }

            return categoryManagers;
        }


        /// <summary>
        /// 查询此分类下的所有分类
        /// </summary>
        /// <param name="superiorId">父级分类</param>
        public IList<Model.CategoryManager> SelectCategoryBySuperiorId(int superiorId, PagerParameter pager)
        {
            Model.CategoryManager categoryManager = null;
            IList<Model.CategoryManager> categoryManagers = new List<Model.CategoryManager>();

            // The names must match the procedure's parameters, because stored procedure parameters
            // bind by name, not by array position.
            SqlParameter[] parameters ={ 
				 new SqlParameter("@SuperiorId",SqlDbType.Int),
				 new SqlParameter("@startIndex",SqlDbType.Int),
				 new SqlParameter("@endIndex",SqlDbType.Int),
                 new SqlParameter("@docount",SqlDbType.Bit)
			};

            parameters[0].Value = superiorId;
            // pager must not be null; its start and end index bound the page, and Docount is sent
            // as a bit.
            parameters[1].Value = pager.StartIndex;
            parameters[2].Value = pager.EndIndex;
            parameters[3].Value = pager.Docount;


            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectCategoryBySuperiorId", parameters);

            while (reader.Read())
            {
                // Unlike SelectAllCategory, this skips column 0 and maps ordinals 1 to 4, so this
                // procedure's rows carry one extra leading column.
                categoryManager = new Model.CategoryManager(reader.GetInt32(1), reader.GetInt32(2), reader.GetString(3), reader.GetBoolean(4));

                categoryManagers.Add(categoryManager);
            }

            return categoryManagers;
        }


        /// <summary>
        /// 查询单个分类
        /// </summary>
        /// <param name="categoryId">单个分类ID</param>
        public IList<Model.CategoryManager> SelectCategoryList(int categoryId)
        {
            // DbType is not SqlDbType, so this call binds to the constructor that takes a value
            // and briefly stores the enum as Value; the assignment below replaces it with the ID,
            // and the int type is inferred from that ID.
            SqlParameter param = new SqlParameter("@CategoryManagerId", DbType.Int32);

            param.Value = categoryId;

            Model.CategoryManager categoryManager = null;
            IList<Model.CategoryManager> categoryManagers = new List<Model.CategoryManager>();

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectCategoryById", param);

            // Although one ID is given, every returned row is added, so the result can hold zero,
            // one or more entries.
            while (reader.Read())
            {
                categoryManager = new Model.CategoryManager(reader.GetInt32(0), reader.GetInt32(1), reader.GetString(2), reader.GetBoolean(3));

                categoryManagers.Add(categoryManager);
            }

            return categoryManagers;
        }

        /// <summary>
        /// 添加分类
        /// </summary>
        /// <param name="categoryManager">添加分类实体</param> 
        /// <returns>返回添加分类ID</returns>
        public int InsertCategory(Model.CategoryManager categoryManager)
        {
            SqlParameter[] parameters = { 
				 new SqlParameter("@ReturnId",SqlDbType.Int),
                 new SqlParameter("@SuperiorId",SqlDbType.Int),
			     new SqlParameter("@CategoryName",SqlDbType.NVarChar),
                 new SqlParameter("@IsOpen",SqlDbType.Bit)
			};

            // Output only: it carries no input value, and the procedure fills it with the new
            // category's ID.
            parameters[0].Direction = ParameterDirection.Output;
            parameters[1].Value = categoryManager.SuperiorId;
            parameters[2].Value = categoryManager.CategoryName;
            parameters[3].Value = categoryManager.IsOpen;

            // SqlHelper.sqlCommand hands back a command that already holds its connection; the
            // using declaration disposes that connection when the method exits, even when an
            // exception is thrown.
            SqlCommand cmd = SqlHelper.sqlCommand(CommandType.StoredProcedure, "Dradefen_InsertCategory", parameters);
            using SqlConnection connection = cmd.Connection;

            cmd.ExecuteNonQuery();

            // Read only after execution, because output values are set once the command has run;
            // Convert.ToInt32 throws if the procedure left the value as DBNull.
            return Convert.ToInt32(cmd.Parameters["@ReturnId"].Value);
        }

        /// <summary>
        /// 修改分类
        /// </summary>
        /// <param name="categoryManager">修改分类实体</param>
        public int UpdateCategory(Model.CategoryManager categoryManager)
        {
            SqlParameter[] parameters = { 
				 new SqlParameter("@CategoryManagerId",SqlDbType.Int),
                 new SqlParameter("@SuperiorId",SqlDbType.Int),
			     new SqlParameter("@CategoryName",SqlDbType.NVarChar),
                 new SqlParameter("@IsOpen",SqlDbType.Bit)
			};

            parameters[0].Value = categoryManager.CategoryId;
            parameters[1].Value = categoryManager.SuperiorId;
            parameters[2].Value = categoryManager.CategoryName;
            parameters[3].Value = categoryManager.IsOpen;

            // Every field is sent along with CategoryId, and ExecuteNonQuery's count goes back to
            // the caller unchanged.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateCategory", parameters);
        }



        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="categoryId">删除所在分类ID</param>
        public int DeleteCategory(int categoryId)
        {
            SqlParameter param = new SqlParameter("@CategoryManagerId", SqlDbType.Int);

            param.Value = categoryId;

            // Returns ExecuteNonQuery's count unchanged, with no check of its value.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteCategory", param);
        }

        /// <summary>
        /// 查询分类
        /// </summary>
        /// <param name="categoryId">分类ID</param>
        /// <returns>分类实体据</returns>
        public Model.CategoryManager SelectCategory(int categoryId)
        {
            Model.CategoryManager categoryManager = null;

            SqlParameter param = new SqlParameter("@CategoryManagerId", SqlDbType.Int);

            param.Value = categoryId;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectCategoryManager", param);

            // Each row overwrites the previous one, so with several rows the last one wins, and
            // with no rows the method returns null.
            while (reader.Read())
            {
                categoryManager = new Model.CategoryManager(reader.GetInt32(0), reader.GetInt32(1), reader.GetString(2), reader.GetBoolean(3));
            }

            return categoryManager;
        }

    }
}
