using System.Collections.Generic;
using Model;

namespace BLL
{
    /// <summary>
    /// 会员组业务处理类
    /// </summary>
    public class MemberGroup : IBLL.IMemberGroup
    {
        IDAL.IMemberGroup dal = DALFactory.DataAccess.CreateMemberGroup();

        /// <summary>
        /// 查询出所有的会员组(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        public IList<Model.MemberGroup> GetMemberGroup(PagerParameter pager)
        {
            return dal.SelectMemberGroup(pager);
        }

        /// <summary>
        /// 查询出所有的会员组
        /// </summary>
        /// <returns></returns>
        public IList<Model.MemberGroup> GetAllMemberGroup()
        {
            return dal.SelectAllMemberGroup();
        }

        /// <summary>
        /// 根据会员组编号得到下一级会员组
        /// </summary>
        /// <param name="memberGroupId">会员组编号</param>
        /// <returns></returns>
        public Model.MemberGroup GetNextMemberGroupById(int memberGroupId)
        {
            return dal.SelectNextMemberGroupById(memberGroupId);
        }

        /// <summary>
        /// 根据会员组编号得到会员组
        /// </summary>
        /// <param name="memberGroupId">会员组编号</param>
        /// <returns></returns>
        public Model.MemberGroup GetMemberGroupById(int memberGroupId)
        {
            return dal.SelectMemberGroupById(memberGroupId);
        }

        /// <summary>
        /// 添加会员组
        /// </summary>
        /// <param name="memberGroup">会员组表模型类</param>
        /// <returns>新会员组的编号</returns>
        public int AddMemberGroup(Model.MemberGroup memberGroup)
        {
            return dal.InsertMemberGroup(memberGroup);
        }

        /// <summary>
        /// 修改会员组
        /// </summary>
        /// <param name="memberGroup">会员组表模型类</param>
        /// <returns></returns>
        public int ModifyMemberGroup(Model.MemberGroup memberGroup)
        {
            return dal.UpdateMemberGroup(memberGroup);
        }

        /// <summary>
        /// 根据会员组编号删除会员组
        /// </summary>
        /// <param name="memberGroupId">会员组编号</param>
        /// <returns></returns>
        public int RemoveMemberGroup(int memberGroupId)
        {
            return dal.DeleteMemberGroup(memberGroupId);
        }
    }
}
