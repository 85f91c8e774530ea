using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 CollectionBookCyclostyle 接口：书籍采集表的数据操作
    /// </summary>
    public interface ICollectionBookCyclostyle
    {
        /// <summary>
        /// 按id检索收藏书籍
        /// </summary>
        Model.CollectionBookCyclostyle SelectCollectionBookCyclostyle(int collectionCyclostyleID);

        /// <summary>
        /// 分页检索收藏书籍
        /// </summary>
        IList<Model.CollectionBookCyclostyle> SelectCollectionBookCyclostyleList(Model.PagerParameter pager);

        /// <summary>
        /// 添加收藏书籍
        /// </summary>
        int InsertCollectionBookCyclostyle(Model.CollectionBookCyclostyle collectionBookCyclostyle);

        /// <summary>
        /// 修改收藏书籍
        /// </summary>
        int UpdateCollectionBookCyclostyle(Model.CollectionBookCyclostyle collectionBookCyclostyle);

        /// <summary>
        /// 删除收藏书籍
        /// </summary>
        int DeleteCollectionBookCyclostyle(int collectionCyclostyleID);
    }
}
