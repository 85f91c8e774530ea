using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 MemberGroup 接口：会员组业务处理
    /// </summary>
    public interface IMemberGroup
    {
        /// <summary>
        /// 查询出所有的会员组(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        IList<Model.MemberGroup> GetMemberGroup(PagerParameter pager);

        /// <summary>
        /// 查询出所有的会员组
        /// </summary>
        /// <returns></returns>
        IList<Model.MemberGroup> GetAllMemberGroup();

        /// <summary>
        /// 根据会员组编号得到下一级会员组
        /// </summary>
        /// <param name="memberGroupId">会员组编号</param>
        /// <returns></returns>
        Model.MemberGroup GetNextMemberGroupById(int memberGroupId);

        /// <summary>
        /// 根据会员组编号得到会员组
        /// </summary>
        /// <param name="memberGroupId">会员组编号</param>
        /// <returns></returns>
        Model.MemberGroup GetMemberGroupById(int memberGroupId);

        /// <summary>
        /// 添加会员组
        /// </summary>
        /// <param name="memberGroup">会员组表模型类</param>
        /// <returns>新会员组的编号</returns>
        int AddMemberGroup(Model.MemberGroup memberGroup);

        /// <summary>
        /// 修改会员组
        /// </summary>
        /// <param name="memberGroup">会员组表模型类</param>
        /// <returns></returns>
        int ModifyMemberGroup(Model.MemberGroup memberGroup);

        /// <summary>
        /// 根据会员组编号删除会员组
        /// </summary>
        /// <param name="memberGroupId">会员组编号</param>
        /// <returns></returns>
        int RemoveMemberGroup(int memberGroupId);
    }
}
