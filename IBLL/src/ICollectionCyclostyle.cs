using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 CollectionCyclostyle 接口：章节及内容采集模版业务处理
    /// </summary>
    public interface ICollectionCyclostyle
    {
        /// <summary>
        /// 根据模版编号得到采集模版
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns></returns>
        Model.CollectionCyclostyle GetCollectionCyclostyle(int cyclostyleID);

        /// <summary>
        /// 查询出采集模版列表(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        IList<Model.CollectionCyclostyle> GetCollectionCyclostyleList(Model.PagerParameter pager);

        /// <summary>
        /// 添加采集模版
        /// </summary>
        /// <param name="collectionCyclostyle">采集模版模型类</param>
        /// <returns></returns>
        int AddCollectionCyclostyle(Model.CollectionCyclostyle collectionCyclostyle);

        /// <summary>
        /// 修改采集模版
        /// </summary>
        /// <param name="collectionCyclostyle">采集模版模型类</param>
        /// <returns></returns>
        int ModifyCollectionCyclostyle(Model.CollectionCyclostyle collectionCyclostyle);

        /// <summary>
        /// 根据模版编号删除采集模版
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns></returns>
        int RemoveCollectionCyclostyle(int cyclostyleID);
    }
}
