using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 Authority 接口：权限表的数据操作
    /// </summary>
    public interface IAuthority
    {
        /// <summary>
        /// 查询出所有的权限(有分页机制)
        /// </summary>
        IList<Model.Authority> SelectAuthority(Model.PagerParameter pager);

        /// <summary>
        /// 查出该类别下所有的权限(有分页机制)
        /// </summary>
        IList<Model.Authority> SelectAuthorityById(Model.PagerParameter pager, int categoryId);

        /// <summary>
        /// 添加权限
        /// </summary>
        int InsertAuthority(Model.Authority authority);

        /// <summary>
        /// 修改权限
        /// </summary>
        int UpdateAuthority(Model.Authority authority);

        /// <summary>
        /// 删除权限
        /// </summary>
        int DeleteAuthority(int authorityId);
    }
}
