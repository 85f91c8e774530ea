using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 Comments 接口：评论表的数据操作
    /// </summary>
    public interface IComments
    {
        /// <summary>
        /// 查询用户评论表信息
        /// </summary>
        /// <returns>用户评论表实体类</returns>
        IList<Model.Comments> SelectComments(PagerParameter pager);

        /// <summary>
        /// 查询书籍的用户评论数
        /// </summary>
        /// <returns>评论数</returns>
        int SelectCommentsCountByBookId(int BookId);

        /// <summary>
        /// 查询用户评论表信息
        /// </summary>
        /// <returns>用户评论表实体类</returns>
        IList<Model.Comments> SelectCommentsByBookId(int bookId, PagerParameter pager);

        /// <summary>
        /// 插入用户评论信息
        /// </summary>
        /// <param name="comments">书籍评论实体</param>
        int InsertComments(Model.Comments comments);

        /// <summary>
        /// 修改用户评论信息
        /// </summary>
        /// <param name="comments">修改评论实体</param>
        int UpdateComments(Model.Comments comments);

        /// <summary>
        /// 删除用户评论信息
        /// </summary>
        /// <param name="commentsId">删除用户评论信息系统分配ID</param>
        int DeleteComments(int commentsId);
    }
}
