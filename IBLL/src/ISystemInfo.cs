using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 SystemInfo 接口：网站配置业务处理
    /// </summary>
    public interface ISystemInfo
    {
        /// <summary>
        /// 查询网站配置
        /// </summary>
        Model.SystemInfo GetAllSystemInfo();

        /// <summary>
        /// 添加网站配置
        /// </summary>
        int AddSystemInfo(Model.SystemInfo systemInfo);

        /// <summary>
        /// 修改网站配置
        /// </summary>
        int ModifySystemInfo(Model.SystemInfo systemInfo);
    }
}
