using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 Authority 接口：权限业务处理
    /// </summary>
    public interface IAuthority
    {
        /// <summary>
        /// 查询出所有的权限表的数据(有分页机制)
        /// </summary>
        /// <returns></returns>
        IList<Model.Authority> GetAllAuthority(PagerParameter pager);

        /// <summary>
        /// 添加权限
        /// </summary>
        /// <param name="authority">权限表模型类</param>
        /// <returns></returns>
        int AddAuthority(Model.Authority authority);

        /// <summary>
        /// 修改权限
        /// </summary>
        /// <param name="authority">权限表模型类</param>
        /// <returns></returns>
        int ModifyAuthority(Model.Authority authority);

        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="authorityId">权限编号</param>
        /// <returns></returns>
        int RemoveAuthority(int authorityId);

        /// <summary>
        /// 查出该长辈下所有的子孙类的信息(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <param name="categoryId">长辈的编号</param>
        /// <returns></returns>
        IList<Model.Authority> GetAuthorityById(PagerParameter pager, int categoryId);
    }
}
