/*
 * Adds and removes favourites through an IDAL.IFavouriteBook from DALFactory, and runs two stored
 * procedures directly through DBUtility.SqlHelper: one counting a user's favourites and one
 * checking whether a given book is among them.
 */
using System;

namespace BLL
{
   public class FavouriteBook:IBLL.IFavouriteBook
    {
       /// <summary>
       /// Used only by the add and remove methods; the count and check below bypass it.
       /// </summary>
       IDAL.IFavouriteBook dal=DALFactory.DataAccess.CreateFavouriteBook();

       /// <summary>
       /// 添加收藏
       /// </summary>
       /// <param name="favouriteBook">收藏表模型类</param>
       /// <returns></returns>
       public int AddFavouriteBook(Model.FavouriteBook favouriteBook)
       {
            return dal.InsertFavouriteBook(favouriteBook);
       }

       /// <summary>
       /// 删除收藏
       /// </summary>
       /// <param name="id">收藏表的编号</param>
       /// <returns></returns>
       public int RemoveFavouriteBook(int id)
       {
            return dal.DeleteFavouriteBook(id);
       }

       /// <summary>
       /// 查询某用户的收藏记录数
       /// </summary>
       /// <param name="userName">用户名</param>
       /// <returns></returns>
       public int GetFavouriteBookCount(string userName)
       {
           // The user name is sent as NVarChar with no size set, so the parameter size is taken
           // from the value.
           global::System.Data.SqlClient.SqlParameter username=new global::System.Data.SqlClient.SqlParameter("@UserName",global::System.Data.SqlDbType.NVarChar);
           username.Value=userName;
           // Convert.ToInt32 maps a null scalar (no rows) to 0.
           return Convert.ToInt32(DBUtility.SqlHelper.ExecuteScalar(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_SelectCountFavouriteBook", username));
       }

       /// <summary>
       /// 判断某用户的收藏夹是否有某本书
       /// </summary>
       /// <param name="userName">用户名</param>
       /// <param name="bookId">书的编号</param>
       /// <returns></returns>
       public int ValidateFavouriteBook(string userName, int bookId)
       {
           // Order matters: param[0] is the user name and param[1] the book id, matching the Value
           // assignments below.
           global::System.Data.SqlClient.SqlParameter[] param = new global::System.Data.SqlClient.SqlParameter[]{
           new global::System.Data.SqlClient.SqlParameter("@UserName",global::System.Data.SqlDbType.NVarChar),
           new global::System.Data.SqlClient.SqlParameter("@BookId",global::System.Data.SqlDbType.Int)
           };
           param[0].Value = userName;
           param[1].Value = bookId;
           // Returns the procedure's scalar as an int; which values mean present or absent is
           // decided by the procedure.
           return Convert.ToInt32(DBUtility.SqlHelper.ExecuteScalar(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_ValidateFavouriteBook",param));
       }
    }
}
