/*
 * Adds and removes favourite-book rows through two stored procedures run by SqlHelper, each
 * returning ExecuteNonQuery's result unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using IDAL;
using Model;

namespace DAL
{
    /// <summary>
    /// 数据层 FavouriteBook 类
    /// 完成日期： 2012-12-04
    /// </summary>
    public class FavouriteBook : IFavouriteBook
    {
        /// <summary>
        /// 插入收藏书
        /// </summary>
        /// <param name="favouriteBook">收藏实体</param>
        public int InsertFavouriteBook(Model.FavouriteBook favouriteBook)
        {
            SqlParameter[] parameters = { 
				 new SqlParameter("@BookId",SqlDbType.Int),
				 new SqlParameter("@UserName",SqlDbType.NVarChar)
			};

            // A favourite pairs a book ID with a user name; no size is set, so the NVarChar size
            // is inferred from the name's value.
            parameters[0].Value = favouriteBook.BookId;
            parameters[1].Value = favouriteBook.UserName;

            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertFavouriteBook", parameters);
        }

        /// <summary>
        /// 删除收藏书
        /// </summary>
        /// <param name="id">编号</param>
        public int DeleteFavouriteBook(int id)
        {
            SqlParameter[] parameters = { 
				 new SqlParameter("@Id",SqlDbType.Int)
			};

            // Removal is by the row's own Id, not by book and user, so the caller needs that Id
            // first.
            parameters[0].Value = id;

            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteFavouriteBook", parameters);
        }
    }
}
