/*
 * Reads, adds, changes and removes book comments through stored procedures run by SqlHelper. Both
 * list reads are paged by a start index, an end index and a count flag from PagerParameter. Both
 * skip column 0 and map ordinals 1 to 9 into Model.Comments, so their procedures must share one
 * column layout. The by-book read also sends a book ID ahead of the paging values. The count read
 * parses the text form of a scalar. Insert and update fill one parameter per entity property and,
 * like delete, return ExecuteNonQuery's result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using IDAL;
using System.Collections.Generic;
using Model;

namespace DAL
{
    /// <summary>
    /// 数据层 Comments 类
    /// 完成日期： 2012-11-25
    /// </summary>
    public class Comments : IComments
    {
        #region 查询操作

        /// <summary>
        /// 查询用户评论表信息
        /// </summary>
        /// <returns>用户评论表实体类</returns>
        public IList<Model.Comments> SelectComments(PagerParameter pager)
        {
            // Starts empty, and it is returned empty when the procedure yields no row.
            IList<Model.Comments> listComments = new List<Model.Comments>();
            Model.Comments comments = null;

            // Parameter names must match the procedure's, since stored procedure parameters bind
            // by name, not by array position.
            SqlParameter[] parameters ={ 
				 new SqlParameter("@startIndex",SqlDbType.Int),
				 new SqlParameter("@endIndex",SqlDbType.Int),
                 new SqlParameter("@docount",SqlDbType.Bit)
			};

            // pager must not be null; Docount goes to the procedure as a bit alongside the two
            // page bounds.
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectAllComments", parameters);

            while (reader.Read())
            {
                // Column 0 is skipped. Ordinals 1 to 9 must be int, int, three strings, bool,
                // DateTime, bool and bool, in that order, and none may be NULL, since each typed
                // getter throws on DBNull.
                comments = new Model.Comments(reader.GetInt32(1), reader.GetInt32(2), reader.GetString(3), reader.GetString(4), reader.GetString(5), reader.GetBoolean(6), reader.GetDateTime(7), reader.GetBoolean(8), reader.GetBoolean(9));

                listComments.Add(comments);

            }

            return listComments;
        }

        /// <summary>
        /// 查询书籍的用户评论数
        /// </summary>
        /// <returns>评论数</returns>
        public int SelectCommentsCountByBookId(int BookId)
        {
            SqlParameter param = new SqlParameter("@BookId", SqlDbType.Int);

            param.Value = BookId;

            // ExecuteScalar returns null when the procedure yields no row, and ToString on it
            // would throw. The text form of the scalar is parsed, so the procedure must return a
            // whole number.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectCommentsCountByBookId", param).ToString());

        }

        /// <summary>
        /// 查询用户评论表信息
        /// </summary>
        /// <returns>用户评论表实体类</returns>
        public IList<Model.Comments> SelectCommentsByBookId(int bookId, PagerParameter pager)
        {

            IList<Model.Comments> listComments = new List<Model.Comments>();
            Model.Comments comments = null;

            SqlParameter[] parameters ={ 
				 new SqlParameter("@BookId",SqlDbType.Int),
                 new SqlParameter("@startIndex",SqlDbType.Int),
				 new SqlParameter("@endIndex",SqlDbType.Int),
                 new SqlParameter("@docount",SqlDbType.Bit)
			};

            // The book ID comes before the three paging values, and the paging values follow the
            // same rules as in SelectComments.
            parameters[0].Value = bookId;
            parameters[1].Value = pager.StartIndex;
            parameters[2].Value = pager.EndIndex;
            parameters[3].Value = pager.Docount;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectCommentsByBookId", parameters);

            while (reader.Read())
            {
                // This is the same mapping as SelectComments, so a change to either procedure's
                // columns must be matched in the other procedure and in both mapping lines.
                comments = new Model.Comments(reader.GetInt32(1), reader.GetInt32(2), reader.GetString(3), reader.GetString(4), reader.GetString(5), reader.GetBoolean(6), reader.GetDateTime(7), reader.GetBoolean(8), reader.GetBoolean(9));


                listComments.Add(comments);
            }

            return listComments;
        }


        #endregion

        #region 增加操作
        /// <summary>
        /// 插入用户评论信息
        /// </summary>
        /// <param name="comments">书籍评论实体</param>
        public int InsertComments(Model.Comments comments)
        {
            // Content uses NText, a large Unicode text type, while the other strings use NVarChar
            // with a size inferred from each value.
            SqlParameter[] parameters = { 
                new SqlParameter("@BookId",SqlDbType.Int),
				new SqlParameter("@CommentTitle",SqlDbType.NVarChar),
				new SqlParameter("@PostUser",SqlDbType.NVarChar),
				new SqlParameter("@Content",SqlDbType.NText),
                new SqlParameter("@IsAudit",SqlDbType.Bit),
                new SqlParameter("@PostTime",SqlDbType.DateTime),
                new SqlParameter("@IsHighlights",SqlDbType.Bit),
                new SqlParameter("@IsTop",SqlDbType.Bit)
			};

            parameters[0].Value = comments.BookId;
            parameters[1].Value = comments.CommentTitle;
            parameters[2].Value = comments.PostUser;
            parameters[3].Value = comments.Content;
            parameters[4].Value = comments.IsAudit;
            // Sent as the entity holds it; SqlDbType.DateTime accepts only dates from 1753 onward,
            // so an unset DateTime.MinValue fails at execution.
            parameters[5].Value = comments.PostTime;
            parameters[6].Value = comments.IsHighlights;
            parameters[7].Value = comments.IsTop;

            // Returns ExecuteNonQuery's count unchanged.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertComments", parameters);

        }
        #endregion

        #region 修改操作

        /// <summary>
        /// 修改用户评论信息
        /// </summary>
        /// <param name="comments">修改评论实体</param>
        public int UpdateComments(Model.Comments comments)
        {
            SqlParameter[] parameters = { 
				 new SqlParameter("@CommentsId",SqlDbType.Int),
				 new SqlParameter("@BookId",SqlDbType.Int),
				 new SqlParameter("@CommentTitle",SqlDbType.NVarChar),
				 new SqlParameter("@PostUser",SqlDbType.NVarChar),
				 new SqlParameter("@Content",SqlDbType.NText),
                 new SqlParameter("@IsAudit",SqlDbType.Bit),
                 new SqlParameter("@PostTime",SqlDbType.DateTime),
                 new SqlParameter("@IsHighlights",SqlDbType.Bit),
                 new SqlParameter("@IsTop",SqlDbType.Bit)
			};

            // CommentsId picks the row, and every other field is sent with it, not only the
            // changed ones.
            parameters[0].Value = comments.CommentsId;
            parameters[1].Value = comments.BookId;
            parameters[2].Value = comments.CommentTitle;
            parameters[3].Value = comments.PostUser;
            parameters[4].Value = comments.Content;
            parameters[5].Value = comments.IsAudit;
            parameters[6].Value = comments.PostTime;
            parameters[7].Value = comments.IsHighlights;
            parameters[8].Value = comments.IsTop;

            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateCommentsById", parameters);
        }
        #endregion

        #region 删除操作
        /// <summary>
        /// 删除用户评论信息
        /// </summary>
        /// <param name="commentsId">删除用户评论信息系统分配ID</param>
        public int DeleteComments(int commentsId)
        {
            SqlParameter param = new SqlParameter("@CommentsId", SqlDbType.Int);

            param.Value = commentsId;

            // Deletes by the comment's own ID and returns ExecuteNonQuery's count unchanged.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteComments", param);

        }
        #endregion
    }
}
