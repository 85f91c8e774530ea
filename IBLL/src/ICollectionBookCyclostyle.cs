using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 CollectionBookCyclostyle 接口：书籍采集业务处理
    /// </summary>
    public interface ICollectionBookCyclostyle
    {
        /// <summary>
        /// 根据编号得到书籍采集
        /// </summary>
        /// <param name="collectionCyclostyleID">书籍采集编号</param>
        /// <returns></returns>
        Model.CollectionBookCyclostyle GetCollectionBookCyclostyle(int collectionCyclostyleID);

        /// <summary>
        /// 查询出书籍采集列表(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        IList<Model.CollectionBookCyclostyle> GetCollectionBookCyclostyleList(Model.PagerParameter pager);

        /// <summary>
        /// 添加书籍采集
        /// </summary>
        /// <param name="collectionBookCyclostyle">书籍采集模型类</param>
        /// <returns></returns>
        int AddCollectionBookCyclostyle(Model.CollectionBookCyclostyle collectionBookCyclostyle);

        /// <summary>
        /// 修改书籍采集
        /// </summary>
        /// <param name="collectionBookCyclostyle">书籍采集模型类</param>
        /// <returns></returns>
        int ModifyCollectionBookCyclostyle(Model.CollectionBookCyclostyle collectionBookCyclostyle);

        /// <summary>
        /// 根据编号删除书籍采集
        /// </summary>
        /// <param name="collectionCyclostyleID">书籍采集编号</param>
        /// <returns></returns>
        int RemoveCollectionBookCyclostyle(int collectionCyclostyleID);
    }
}
