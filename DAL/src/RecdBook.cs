/*
 * Manages recommended-book rows through stored procedures run by SqlHelper. It offers two paged
 * lists; reads by book ID, by recommended-book ID and by a count plus a category string; and
 * insert, update and delete. Every read builds Model.RecdBook from four ints and a string. The
 * paged procedures return an extra leading column, so their mapping starts at ordinal 1, while the
 * other reads start at 0. Single-row reads return null when nothing matches and keep the last row
 * when several arrive, and writes return ExecuteNonQuery's result.
 */
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using IDAL;
using System.Collections.Generic;
using Model;

namespace DAL
{
    /// <summary>
    /// 数据层 RecdBook 类
    /// 完成日期： 2012-11-09
    /// </summary>
    public class RecdBook : IRecdBook
    {
        #region 查询操作
        /// <summary>
        /// 查询推荐书籍
        /// </summary>
        /// <returns>书籍实体</returns>
        public IList<Model.RecdBook> SelectRecdBook(PagerParameter pager)
        {
            Model.RecdBook recdBook = null;
            // Starts empty, and it is returned empty when the page has no rows.
            IList<Model.RecdBook> recdBooks = new List<Model.RecdBook>();

            SqlParameter[] parameters ={ 
				 new SqlParameter("@startIndex",SqlDbType.Int),
				 new SqlParameter("@endIndex",SqlDbType.Int),
                 new SqlParameter("@docount",SqlDbType.Bit)
			};

            // pager must not be null; its start and end index bound the page, and Docount is sent
            // as a bit.
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectAllRecdBook", parameters);

            while (reader.Read())
            {
                // Column 0 is skipped. Ordinals 1 to 4 must be ints and ordinal 5 a string, and
                // none may be NULL, since the typed getters throw on DBNull.
                recdBook = new Model.RecdBook(reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3), reader.GetInt32(4), reader.GetString(5));
                recdBooks.Add(recdBook);
            }

            return recdBooks;
        }

        /// <summary>
        /// 按推荐分类查询推荐书籍
        /// </summary>
        /// <returns>书籍实体</returns>
        public IList<Model.RecdBook> SelectRecdBookById(int recdCategoryId, PagerParameter pager)
        {
            Model.RecdBook recdBook = null;
            IList<Model.RecdBook> recdBooks = new List<Model.RecdBook>();

            SqlParameter[] parameters ={ 
                 new SqlParameter("@RecdCategoryId",SqlDbType.Int),
				 new SqlParameter("@startIndex",SqlDbType.Int),
				 new SqlParameter("@endIndex",SqlDbType.Int),
                 new SqlParameter("@docount",SqlDbType.Bit)
			};

            // The recommendation category ID goes ahead of the paging values; parameters bind by
            // name, so only the names must match the procedure.
            parameters[0].Value = recdCategoryId;
            parameters[1].Value = pager.StartIndex;
            parameters[2].Value = pager.EndIndex;
            parameters[3].Value = pager.Docount;



            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectRecdBookById", parameters);

            while (reader.Read())
            {
                // This is the same layout as SelectRecdBook, so both procedures must return the
                // same columns from ordinal 1 onward.
                recdBook = new Model.RecdBook(reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3), reader.GetInt32(4), reader.GetString(5));
                recdBooks.Add(recdBook);
            }

            return recdBooks;
        }

        /// <summary>
        /// 查询此推荐书籍
        /// </summary>
        /// <param name="BookId">书籍ID</param>
        /// <returns>书籍实体信息</returns>
        public Model.RecdBook SelectRecdBookByBookId(int BookId)
        {

            Model.RecdBook recdBook = null;

            SqlParameter param = new SqlParameter("@BookId", SqlDbType.Int);

            param.Value = BookId;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectRecdBookByBookId", param);

            // Mapping starts at ordinal 0 here; each row replaces the last one, so the final row
            // wins, and no row leaves null.
            while (reader.Read())
            {
                recdBook = new Model.RecdBook(reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3), reader.GetString(4));
            }

            return recdBook;
        }
        #endregion

        #region 增加操作
        /// <summary>
        /// 插入推荐书籍
        /// </summary>
        /// <param name="recdBook">书籍实体</param>
        public int InsertRecdBook(Model.RecdBook recdBook)
        {
            SqlParameter[] parameters = { 
				 new SqlParameter("@RecdCategoryId",SqlDbType.Int),
				 new SqlParameter("@BookId",SqlDbType.Int),
				 new SqlParameter("@Sort",SqlDbType.Int),
                 new SqlParameter("@RecdCategoryName",SqlDbType.NVarChar)
			};

            // Both the category ID and the category name are sent, each taken from the entity as
            // it is.
            parameters[0].Value = recdBook.RecdCategoryId;
            parameters[1].Value = recdBook.BookId;
            parameters[2].Value = recdBook.Sort;
            parameters[3].Value = recdBook.RecdCategoryName;

            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertRecdBook", parameters);
        }
        #endregion

        #region 修改操作
        /// <summary>
        /// 修改推荐书籍
        /// </summary>
        /// <param name="recdBook">修改书籍实体</param>
        public int UpdateRecdBook(Model.RecdBook recdBook)
        {
            SqlParameter[] parameters = { 
				 new SqlParameter("@RecdBookId",SqlDbType.Int),
				 new SqlParameter("@RecdCategoryId",SqlDbType.Int),
				 new SqlParameter("@BookId",SqlDbType.Int),
				 new SqlParameter("@Sort",SqlDbType.Int),
                 new SqlParameter("@RecdCategoryName",SqlDbType.NVarChar)
			};

            // RecdBookId picks the row, and all four other fields are sent with it, not only the
            // changed ones.
            parameters[0].Value = recdBook.RecdBookId;
            parameters[1].Value = recdBook.RecdCategoryId;
            parameters[2].Value = recdBook.BookId;
            parameters[3].Value = recdBook.Sort;
            parameters[4].Value = recdBook.RecdCategoryName;

            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateRecdBook", parameters);
        }
        #endregion

        #region 删除操作
        /// <summary>
        /// 删除推荐书籍
        /// </summary>
        /// <param name="recdBookId">删除书籍实体系统分配ID</param>
        public int DeleteRecdBook(int recdBookId)
        {
            SqlParameter param = new SqlParameter("@RecdBookId", SqlDbType.Int);

            param.Value = recdBookId;

            // Returns ExecuteNonQuery's count unchanged.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteRecdBook", param);
        }
        #endregion

        /// <summary>
        /// Reads one recommended book by its own row ID rather than by book ID, with the same
        /// single-row rules and ordinal-0 mapping as SelectRecdBookByBookId.
        /// </summary>
        public Model.RecdBook SelectRecdBookByRecdBookId(int RecdBookId)
        {

            Model.RecdBook recdBook = null;

            SqlParameter param = new SqlParameter("@RecdBookId", SqlDbType.Int);

            param.Value = RecdBookId;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectRecdBookByRecdBookId", param);

            while (reader.Read())
            {
                recdBook = new Model.RecdBook(reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3), reader.GetString(4));
            }

            return recdBook;
        }

        /// <summary>
        /// Sends a count and a category string to the procedure and collects every row it returns;
        /// no paging values are sent.
        /// </summary>
        public IList<Model.RecdBook> SelectRecdBookByRecdCategory(int recordCount, string recdCategory)
        {
            Model.RecdBook recdBook = null;
            IList<Model.RecdBook> recdBooks = new List<Model.RecdBook>();

            SqlParameter[] parameters ={ 
				 new SqlParameter("@RecordCount",SqlDbType.Int),
				 new SqlParameter("@RecdCategory",SqlDbType.NVarChar)
			};

            parameters[0].Value = recordCount;
            parameters[1].Value = recdCategory;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectRecdBook", parameters);

            while (reader.Read())
            {
                // Unlike the paged reads, mapping starts at ordinal 0, so this procedure's rows
                // have no extra leading column.
                recdBook = new Model.RecdBook(reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3), reader.GetString(4));
                recdBooks.Add(recdBook);
            }

            // Empty when the procedure returns no rows, but not null.
            return recdBooks;
        }
    }
}
