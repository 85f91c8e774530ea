using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 View 接口：视图表的数据操作
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// 查询视图
        /// </summary>
        Model.View SelectView();

        /// <summary>
        /// 添加视图
        /// </summary>
        int InsertView(Model.View view);

        /// <summary>
        /// 根据编号修改视图
        /// </summary>
        int UpdateViewById(Model.View view);
    }
}
