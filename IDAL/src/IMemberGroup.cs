using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 MemberGroup 接口：会员组表的数据操作
    /// </summary>
    public interface IMemberGroup
    {
        /// <summary>
        /// 执行获取数据库中所有会员组数据信息
        /// </summary>
        /// <param name="p 分页参数实体"></param>
        /// <returns>返回所有会员组数据信息列表</returns>
        IList<Model.MemberGroup> SelectMemberGroup(PagerParameter pager);

        /// <summary>
        /// 执行获取数据库中所有会员组数据信息
        /// </summary>
        /// <returns>返回所有会员组数据信息列表</returns>
        IList<Model.MemberGroup> SelectAllMemberGroup();

        /// <summary>
        /// 执行获取数据库里与会员组编号匹配的下一级会员组信息
        /// </summary>
        /// <param name="会员组编号"></param>
        /// <returns>返回会员组实体</returns>
        Model.MemberGroup SelectNextMemberGroupById(int memberGroupId);

        /// <summary>
        /// 执行获取数据库里与会员组编号匹配的会员组信息
        /// </summary>
        /// <param name="会员组编号"></param>
        /// <returns>返回会员组实体</returns>
        Model.MemberGroup SelectMemberGroupById(int memberGroupId);

        /// <summary>
        /// 执行向数据库中添加会员组的操作
        /// </summary>
        int InsertMemberGroup(Model.MemberGroup memberGroup);

        /// <summary>
        /// 执行更新操作修改会员组信息
        /// </summary>
        /// <param name="memberGroup">需修改的会员组实体类</param>
        /// <returns></returns>
        int UpdateMemberGroup(Model.MemberGroup memberGroup);

        /// <summary>
        /// 删除会员组
        /// </summary>
        /// <param name="会员组编号"></param>
        /// <returns></returns>
        int DeleteMemberGroup(int memberGroupId);
    }
}
