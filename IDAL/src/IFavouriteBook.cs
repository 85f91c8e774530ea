using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 FavouriteBook 接口：收藏书籍表的数据操作
    /// </summary>
    public interface IFavouriteBook
    {
        /// <summary>
        /// 插入收藏书
        /// </summary>
        /// <param name="favouriteBook">收藏实体</param>
        int InsertFavouriteBook(Model.FavouriteBook favouriteBook);

        /// <summary>
        /// 删除收藏书
        /// </summary>
        /// <param name="id">编号</param>
        int DeleteFavouriteBook(int id);
    }
}
