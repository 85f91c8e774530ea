/*
 * Handles comments for the business layer: listing, paging by book, adding, editing, deleting and
 * per-book counts go through an IDAL.IComments object from DALFactory, while the total count and
 * six status switches run stored procedures directly through DBUtility.SqlHelper. The switches
 * come in pairs (top and not top, audit and not audit, highlight and not highlight); each takes
 * only a comment id and leaves the change itself to its procedure, so setting and clearing are
 * separate calls and nothing here stops the same call being made twice.
 */
using System;
using System.Collections.Generic;

namespace BLL
{
    public class Comments : IBLL.IComments
    {
        /// <summary>
        /// Created once per instance by the factory; only the methods that build no SqlParameter
        /// objects use it.
        /// </summary>
        IDAL.IComments dal = DALFactory.DataAccess.CreateComments();

        /// <summary>
        /// 查询出评论表的信息(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        public IList<Model.Comments> GetComments(Model.PagerParameter pager)
        {
            return dal.SelectComments(pager);
        }

        /// <summary>
        /// 通过书的编号得到该书的评论信息(有分页机制)
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        public IList<Model.Comments> GetCommentsByBookId(int bookId, Model.PagerParameter pager)
        {
            // Paged comments for one book id; the total over all books comes from GetCommentsCount
            // instead.
            return dal.SelectCommentsByBookId(bookId, pager);
        }

        /// <summary>
        /// 得到评论表的记录
        /// </summary>
        /// <returns></returns>
        public int GetCommentsCount()
        {
            // The procedure takes no parameters. A null scalar converts to 0.
            return Convert.ToInt32(DBUtility.SqlHelper.ExecuteScalar(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_GetCommentsCount"));
        }
        /// <summary>
        /// 添加评论
        /// </summary>
        /// <param name="comments">评论表模型类</param>
        /// <returns></returns>
        public int AddComments(Model.Comments comments)
        {
            // The int returned by InsertComments is passed back unchanged.
            return dal.InsertComments(comments);
        }

        /// <summary>
        /// 修改评论
        /// </summary>
        /// <param name="comments">评论表模型类</param>
        /// <returns></returns>
        public int ModifyComments(Model.Comments comments)
        {
            return dal.UpdateComments(comments);
        }

        /// <summary>
        /// 根据评论的编号删除相应的评论信息
        /// </summary>
        /// <param name="commentsId">评论表的编号</param>
        /// <returns></returns>
        public int RemoveComments(int commentsId)
        {
            return dal.DeleteComments(commentsId);
        }

        /// <summary>
        /// 查询书的评论数
        /// </summary>
        /// <param name="BookId">书的编号</param>
        /// <returns></returns>
        public int GetCommentsCountByBookId(int BookId)
        {
            // The per-book count goes through the data layer, unlike the unfiltered count above,
            // which runs its procedure here.
            return dal.SelectCommentsCountByBookId(BookId);
        }

        /// <summary>
        /// 将其评论设置置顶
        /// </summary>
        /// <param name="commentsId">评论的编号</param>
        /// <returns></returns>
        public int CommentsTop(int commentsId)
        {
            // Every switch below builds this same single @CommentsId int parameter; only the
            // procedure name differs.
            global::System.Data.SqlClient.SqlParameter commentsid = new global::System.Data.SqlClient.SqlParameter("@CommentsId", global::System.Data.SqlDbType.Int);
            commentsid.Value = commentsId;
            // Returns the count SqlHelper.ExecuteNonQuery reports for the procedure; no result set
            // is read.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_CommentsTop", commentsid);
        }

        /// <summary>
        /// 不再将评论信息置顶
        /// </summary>
        /// <param name="commentsId">评论的编号</param>
        /// <returns></returns>
        public int CommentsNotTop(int commentsId)
        {
            global::System.Data.SqlClient.SqlParameter commentsid = new global::System.Data.SqlClient.SqlParameter("@CommentsId", global::System.Data.SqlDbType.Int);
            commentsid.Value = commentsId;
            // Counterpart of CommentsTop; the current state is not read first, so either call can
            // be made regardless of it.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_CommentsNotTop", commentsid);
        }

        /// <summary>
        /// 评论审核
        /// </summary>
        /// <param name="commentsId">评论编号</param>
        /// <returns></returns>
        public int CommentsAudit(int commentsId)
        {
            global::System.Data.SqlClient.SqlParameter commentsid = new global::System.Data.SqlClient.SqlParameter("@CommentsId", global::System.Data.SqlDbType.Int);
            commentsid.Value = commentsId;
            // Runs Dradefen_CommentsAudit; nothing here checks that the id exists or is already
            // audited.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_CommentsAudit", commentsid);
        }

        /// <summary>
        /// 评论不审核
        /// </summary>
        /// <param name="commentsId">评论编号</param>
        /// <returns></returns>
        public int CommentsNotAudit(int commentsId)
        {
            global::System.Data.SqlClient.SqlParameter commentsid = new global::System.Data.SqlClient.SqlParameter("@CommentsId", global::System.Data.SqlDbType.Int);
            commentsid.Value = commentsId;
            // Counterpart of CommentsAudit using Dradefen_CommentsNotAudit, with the same single
            // parameter and return value.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_CommentsNotAudit", commentsid);
        }

        /// <summary>
        /// 评论高亮显示
        /// </summary>
        /// <param name="commentsId">评论编号</param>
        /// <returns></returns>
        public int CommentsHighlights(int commentsId)
        {
            global::System.Data.SqlClient.SqlParameter commentsid = new global::System.Data.SqlClient.SqlParameter("@CommentsId", global::System.Data.SqlDbType.Int);
            commentsid.Value = commentsId;
            // Runs Dradefen_CommentsHighlights; like the others, it returns the non-query count
            // rather than the comment.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_CommentsHighlights", commentsid);
        }

        /// <summary>
        /// 评论不再高亮显示
        /// </summary>
        /// <param name="commentsId">评论编号</param>
        /// <returns></returns>
        public int CommentsNotHighlights(int commentsId)
        {
            global::System.Data.SqlClient.SqlParameter commentsid = new global::System.Data.SqlClient.SqlParameter("@CommentsId", global::System.Data.SqlDbType.Int);
            commentsid.Value = commentsId;
            // Counterpart of CommentsHighlights and the last of the three paired switches.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_CommentsNotHighlights", commentsid);
        }
    }
}
