using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 CollectionCyclostyle 接口：章节及内容采集模版表的数据操作
    /// </summary>
    public interface ICollectionCyclostyle
    {
        /// <summary>
        /// 执行获取符合条件的UEditor模版采集信息
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns>执行是否成功，成功返回数据，失败不返回任何内容</returns>
        Model.CollectionCyclostyle SelectCollectionCyclostyle(int cyclostyleID);

        /// <summary>
        /// 执行获取符合条件的模版采集列表
        /// </summary>
        /// <param name="pager">分页参数实体</param>
        /// <returns>执行是否成功，成功返回数据，失败不返回任何内容</returns>
        IList<Model.CollectionCyclostyle> SelectCollectionCyclostyleList(PagerParameter pager);

        /// <summary>
        /// 插入UEditor模版采集信息
        /// </summary>
        /// <param name="collectionCyclostyle">UEditor模版采集实体类</param>
        /// <returns>执行是否成功。成功返回1，失败返回其它值</returns>
        int InsertCollectionCyclostyle(Model.CollectionCyclostyle collectionCyclostyle);

        /// <summary>
        /// 修改UEditor模版采集信息
        /// </summary>
        /// <param name="collectionCyclostyle">UEditor模版采集实体类</param>
        /// <returns>执行是否成功。成功返回1，失败返回其它值</returns>
        int UpdateCollectionCyclostyle(Model.CollectionCyclostyle collectionCyclostyle);

        /// <summary>
        /// 删除UEditor模版采集信息
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns>执行是否成功。成功返回1，失败返回其它值</returns>
        int DeleteCollectionCyclostyle(int cyclostyleID);
    }
}
