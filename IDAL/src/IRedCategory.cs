using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 RedCategory 接口：推荐类别表的数据操作
    /// </summary>
    public interface IRedCategory
    {
        /// <summary>
        /// 分页检索读书栏目
        /// </summary>
        IList<Model.RedCategory> SelectRecdCategory(Model.PagerParameter pager);

        /// <summary>
        /// 按id检索读书栏目
        /// </summary>
        Model.RedCategory SelectRedCategoryById(int recdCategoryId);

        /// <summary>
        /// 添加读书栏目
        /// </summary>
        int InsertRedCategory(Model.RedCategory recdCategory);

        /// <summary>
        /// 更新读书栏目
        /// </summary>
        int UpdateRedCategory(Model.RedCategory recdCategory);

        /// <summary>
        /// 删除读书栏目
        /// </summary>
        int DeleteRecCategory(int recdCategoryId);
    }
}
