using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 AptitudecolleCtionCyclostyle 接口：列表分页模版采集业务处理
    /// </summary>
    public interface IAptitudecolleCtionCyclostyle
    {
        /// <summary>
        /// 根据模版编号查询列表分页模版采集
        /// </summary>
        Model.AptitudecolleCtionCyclostyle SelectAptitudecolleCtionCyclostyle(int cyclostyleID);

        /// <summary>
        /// 查询列表分页模版采集列表(有分页机制)
        /// </summary>
        IList<Model.AptitudecolleCtionCyclostyle> SelectAptitudecolleCtionCyclostyleList(Model.PagerParameter pager);

        /// <summary>
        /// 添加列表分页模版采集
        /// </summary>
        int AddPagerAptitudecolleCtionCyclostyle(Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle);

        /// <summary>
        /// 修改列表分页模版采集
        /// </summary>
        int ModifyPagerAptitudecolleCtionCyclostyle(Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle);

        /// <summary>
        /// 根据模版编号删除列表分页模版采集
        /// </summary>
        int RemovePagerAptitudecolleCtionCyclostyle(int cyclostyleID);
    }
}
