using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 AptitudecolleCtionCyclostyle 接口：列表分页模版采集表的数据操作
    /// </summary>
    public interface IAptitudecolleCtionCyclostyle
    {
        /// <summary>
        /// 执行查询符合条件的特定列表分页模版采集
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns>执行是否成功，成功返回数据，失败不返回任何内容</returns>
        Model.AptitudecolleCtionCyclostyle SelectAptitudecolleCtionCyclostyle(int cyclostyleID);

        /// <summary>
        /// 执行查询符合条件的列表分页模版采集列表
        /// </summary>
        /// <param name="pager">分页参数实体</param>
        /// <returns>执行是否成功，成功返回数据，失败不返回任何内容</returns>
        IList<Model.AptitudecolleCtionCyclostyle> SelectAptitudecolleCtionCyclostyleList(PagerParameter pager);

        /// <summary>
        /// 执行插入列表分页模版采集信息
        /// </summary>
        /// <param name="aptitudecolleCtionCyclostyle">列表分页模版采集实体</param>
        /// <returns>执行是否成功，成功返回1，失败返回其它值</returns>
        int InsertPagerAptitudecolleCtionCyclostyle(Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle);

        /// <summary>
        /// 执行修改列表分页模版采集信息
        /// </summary>
        /// <param name="aptitudecolleCtionCyclostyle">列表分页模版采集实体</param>
        /// <returns>执行是否成功，成功返回1，失败返回其它值</returns>
        int UpdatePagerAptitudecolleCtionCyclostyle(Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle);

        /// <summary>
        /// 执行删除行列模版采集信息
        /// </summary>
        /// <param name="cyclostyleID">模版编号参数</param>
        /// <returns>执行是否成功，成功返回1，失败返回其它值</returns>
        int DeletePagerAptitudecolleCtionCyclostyle(int cyclostyleID);
    }
}
