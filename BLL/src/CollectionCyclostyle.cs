/*
 * Business-layer pass-through for chapter and content collection templates: each instance gets its
 * own data-access object from DALFactory on construction. Every method forwards its argument
 * unchanged to the matching dal call and returns that call's result without checks or changes.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 章节及内容采集模版业务处理类
    /// </summary>
    public class CollectionCyclostyle : IBLL.ICollectionCyclostyle
    {
        /// <summary>
        /// One data-access object per instance, made by a field initializer before any method runs;
        /// all five methods share it.
        /// </summary>
        IDAL.ICollectionCyclostyle dal = DALFactory.DataAccess.CreateCollectionCyclostyle();

        /// <summary>
        /// 根据模版编号得到采集模版
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns></returns>
        public Model.CollectionCyclostyle GetCollectionCyclostyle(int cyclostyleID)
        {
            return dal.SelectCollectionCyclostyle(cyclostyleID);
        }

        /// <summary>
        /// 查询出采集模版列表(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        public IList<Model.CollectionCyclostyle> GetCollectionCyclostyleList(Model.PagerParameter pager)
        {
            // pager is not checked here, so its paging values reach the dal exactly as the caller
            // set them.
            return dal.SelectCollectionCyclostyleList(pager);
        }

        /// <summary>
        /// 添加采集模版
        /// </summary>
        /// <param name="collectionCyclostyle">采集模版模型类</param>
        /// <returns></returns>
        public int AddCollectionCyclostyle(Model.CollectionCyclostyle collectionCyclostyle)
        {
            return dal.InsertCollectionCyclostyle(collectionCyclostyle);
        }

        /// <summary>
        /// 修改采集模版
        /// </summary>
        /// <param name="collectionCyclostyle">采集模版模型类</param>
        /// <returns></returns>
        public int ModifyCollectionCyclostyle(Model.CollectionCyclostyle collectionCyclostyle)
        {
            // The model is passed through as is; no field is checked or filled in before the
            // update.
            return dal.UpdateCollectionCyclostyle(collectionCyclostyle);
        }

        /// <summary>
        /// 根据模版编号删除采集模版
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns></returns>
        public int RemoveCollectionCyclostyle(int cyclostyleID)
        {
            return dal.DeleteCollectionCyclostyle(cyclostyleID);
        }
    }
}
