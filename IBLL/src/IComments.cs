using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 Comments 接口：评论业务处理
    /// </summary>
    public interface IComments
    {
        /// <summary>
        /// 查询出评论表的信息(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        IList<Model.Comments> GetComments(Model.PagerParameter pager);

        /// <summary>
        /// 通过书的编号得到该书的评论信息(有分页机制)
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        IList<Model.Comments> GetCommentsByBookId(int bookId, Model.PagerParameter pager);

        /// <summary>
        /// 得到评论表的记录
        /// </summary>
        /// <returns></returns>
        int GetCommentsCount();

        /// <summary>
        /// 添加评论
        /// </summary>
        /// <param name="comments">评论表模型类</param>
        /// <returns></returns>
        int AddComments(Model.Comments comments);

        /// <summary>
        /// 修改评论
        /// </summary>
        /// <param name="comments">评论表模型类</param>
        /// <returns></returns>
        int ModifyComments(Model.Comments comments);

        /// <summary>
        /// 根据评论的编号删除相应的评论信息
        /// </summary>
        /// <param name="commentsId">评论表的编号</param>
        /// <returns></returns>
        int RemoveComments(int commentsId);

        /// <summary>
        /// 查询书的评论数
        /// </summary>
        /// <param name="BookId">书的编号</param>
        /// <returns></returns>
        int GetCommentsCountByBookId(int BookId);

        /// <summary>
        /// 将其评论设置置顶
        /// </summary>
        /// <param name="commentsId">评论的编号</param>
        /// <returns></returns>
        int CommentsTop(int commentsId);

        /// <summary>
        /// 不再将评论信息置顶
        /// </summary>
        /// <param name="commentsId">评论的编号</param>
        /// <returns></returns>
        int CommentsNotTop(int commentsId);

        /// <summary>
        /// 评论审核
        /// </summary>
        /// <param name="commentsId">评论编号</param>
        /// <returns></returns>
        int CommentsAudit(int commentsId);

        /// <summary>
        /// 评论不审核
        /// </summary>
        /// <param name="commentsId">评论编号</param>
        /// <returns></returns>
        int CommentsNotAudit(int commentsId);

        /// <summary>
        /// 评论高亮显示
        /// </summary>
        /// <param name="commentsId">评论编号</param>
        /// <returns></returns>
        int CommentsHighlights(int commentsId);

        /// <summary>
        /// 评论不再高亮显示
        /// </summary>
        /// <param name="commentsId">评论编号</param>
        /// <returns></returns>
        int CommentsNotHighlights(int commentsId);
    }
}
