using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 View 接口：视图业务处理
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// 查询视图
        /// </summary>
        /// <returns></returns>
        Model.View GetAllView();

        /// <summary>
        /// 添加视图
        /// </summary>
        /// <param name="view">视图表模型类</param>
        /// <returns></returns>
        int AddView(Model.View view);

        /// <summary>
        /// 根据编号修改视图
        /// </summary>
        /// <param name="view">视图模型类</param>
        /// <returns></returns>
        int ModifyView(Model.View view);
    }
}
