using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 FavouriteBook 接口：收藏书籍业务处理
    /// </summary>
    public interface IFavouriteBook
    {
        /// <summary>
        /// 添加收藏
        /// </summary>
        /// <param name="favouriteBook">收藏表模型类</param>
        /// <returns></returns>
        int AddFavouriteBook(Model.FavouriteBook favouriteBook);

        /// <summary>
        /// 删除收藏
        /// </summary>
        /// <param name="id">收藏表的编号</param>
        /// <returns></returns>
        int RemoveFavouriteBook(int id);

        /// <summary>
        /// 查询某用户的收藏记录数
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns></returns>
        int GetFavouriteBookCount(string userName);

        /// <summary>
        /// 判断某用户的收藏夹是否有某本书
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="bookId">书的编号</param>
        /// <returns></returns>
        int ValidateFavouriteBook(string userName, int bookId);
    }
}
