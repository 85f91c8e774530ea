using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 SystemInfo 接口：网站配置表的数据操作
    /// </summary>
    public interface ISystemInfo
    {
        /// <summary>
        /// 查询网站配置
        /// </summary>
        Model.SystemInfo SelectSystemInfo();

        /// <summary>
        /// 添加网站配置
        /// </summary>
        int InsertSystemInfo(Model.SystemInfo systemInfo);

        /// <summary>
        /// 修改网站配置
        /// </summary>
        int UpdateSystemInfo(Model.SystemInfo systemInfo);
    }
}
