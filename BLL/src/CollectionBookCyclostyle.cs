/*
 * Business-layer pass-through for book collection records: each instance gets its own data-access
 * object from DALFactory when it is constructed. Every method hands its argument unchanged to the
 * matching dal call and returns that call's result as is, adding no checks or changes of its own.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 书籍采集业务处理类
    /// </summary>
    public class CollectionBookCyclostyle : IBLL.ICollectionBookCyclostyle
    {
        /// <summary>
        /// Set by a field initializer, so a new data-access object is made for each instance. The
        /// factory, not this class, picks its concrete type.
        /// </summary>
        IDAL.ICollectionBookCyclostyle dal = DALFactory.DataAccess.CreateCollectionBookCyclostyle();

        /// <summary>
        /// 根据编号得到书籍采集
        /// </summary>
        /// <param name="collectionCyclostyleID">书籍采集编号</param>
        /// <returns></returns>
        public Model.CollectionBookCyclostyle GetCollectionBookCyclostyle(int collectionCyclostyleID)
        {
            // No check is made on the ID here, so what happens for an unknown one is up to the
            // dal.
            return dal.SelectCollectionBookCyclostyle(collectionCyclostyleID);
        }

        /// <summary>
        /// 查询出书籍采集列表(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        public IList<Model.CollectionBookCyclostyle> GetCollectionBookCyclostyleList(Model.PagerParameter pager)
        {
            return dal.SelectCollectionBookCyclostyleList(pager);
        }

        /// <summary>
        /// 添加书籍采集
        /// </summary>
        /// <param name="collectionBookCyclostyle">书籍采集模型类</param>
        /// <returns></returns>
        public int AddCollectionBookCyclostyle(Model.CollectionBookCyclostyle collectionBookCyclostyle)
        {
            return dal.InsertCollectionBookCyclostyle(collectionBookCyclostyle);
        }

        /// <summary>
        /// 修改书籍采集
        /// </summary>
        /// <param name="collectionBookCyclostyle">书籍采集模型类</param>
        /// <returns></returns>
        public int ModifyCollectionBookCyclostyle(Model.CollectionBookCyclostyle collectionBookCyclostyle)
        {
            return dal.UpdateCollectionBookCyclostyle(collectionBookCyclostyle);
        }

        /// <summary>
        /// 根据编号删除书籍采集
        /// </summary>
        /// <param name="collectionCyclostyleID">书籍采集编号</param>
        /// <returns></returns>
        public int RemoveCollectionBookCyclostyle(int collectionCyclostyleID)
        {
            return dal.DeleteCollectionBookCyclostyle(collectionCyclostyleID);
        }
    }
}
