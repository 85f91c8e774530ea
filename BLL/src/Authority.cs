using System.Collections.Generic;
using Model;

namespace BLL
{
    /// <summary>
    /// Business object for permissions; every call is delegated to the factory-made data-access
    /// object.
    /// </summary>
    public class Authority : IBLL.IAuthority
    {
        IDAL.IAuthority aut = DALFactory.DataAccess.CreateAuthority();

        /// <summary>
        /// 查询出所有的权限表的数据(有分页机制)
        /// </summary>
        /// <returns></returns>
        public IList<Model.Authority> GetAllAuthority(PagerParameter pager)
        {
            return aut.SelectAuthority(pager);
        }

        /// <summary>
        /// 添加权限
        /// </summary>
        /// <param name="authority">权限表模型类</param>
        /// <returns></returns>
        public int AddAuthority(Model.Authority authority)
        {
            return aut.InsertAuthority(authority);
        }

        /// <summary>
        /// 修改权限
        /// </summary>
        /// <param name="authority">权限表模型类</param>
        /// <returns></returns>
        public int ModifyAuthority(Model.Authority authority)
        {
            return aut.UpdateAuthority(authority);
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="authorityId">权限编号</param>
        /// <returns></returns>
        public int RemoveAuthority(int authorityId)
        {
            return aut.DeleteAuthority(authorityId);
        }

        /// <summary>
        /// 查出该长辈下所有的子孙类的信息(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <param name="categoryId">长辈的编号</param>
        /// <returns></returns>
        public IList<Model.Authority> GetAuthorityById(PagerParameter pager, int categoryId)
        {
            // Returns the child entries under categoryId, one page at a time.
            return aut.SelectAuthorityById(pager, categoryId);
        }
    }
}
