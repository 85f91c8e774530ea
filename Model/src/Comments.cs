/*
 * Holds nine values, two int IDs, three strings, three bools and a DateTime, in a mutable object
 * whose constructor copies them in and whose properties read and write each field directly; the
 * System import supplies DateTime.
 */
using System;

namespace Model
{
    public class Comments
    {
        #region 变量成员
        private int commentsId;     //留言信息ID
        private int bookId;         //小说ID
        private string commentTitle; //留言信息标题
        private string postUser;      //发表者
        private string content;       //内容
        private bool isAudit;     //是否审核
        private bool isHighlights;     //是否加亮
        private DateTime postTime;      //发表时间
        private bool isTop;     //是否加页顶
        #endregion


        #region 构造函数
       
        /// <summary>
        /// With no arguments the ints are 0, the strings null and all three bools false, while
        /// PostTime holds DateTime's default value, so an unset time is never null and has to be
        /// compared against that default.
        /// </summary>
        public Comments()
        {
        }
        /// <summary>
        /// Parameter order differs from field order, with postTime before isHighlights, so the
        /// positional call (1, 2, "t", "u", "c", true, time, false, true) sets IsAudit true,
        /// IsHighlights false and IsTop true; the three bools are easy to misplace.
        /// </summary>
        public Comments(int commentsId, int bookId, string commentTitle, string postUser, string content, bool isAudit, DateTime postTime, bool isHighlights, bool isTop)
        {
            this.commentsId = commentsId;
            this.bookId = bookId;
            this.commentTitle = commentTitle;
            this.postUser = postUser;
            this.content = content;
            this.isAudit = isAudit;
            this.isHighlights = isHighlights;
            this.postTime = postTime;
            this.isTop = isTop;
        }
        #endregion


        #region 属性

        /// <summary>
        /// 留言信息ID
        /// </summary>
        public int CommentsId
        {
            // Like the other properties here, it stores and returns its field without checking the
            // value.
            get { return commentsId; }
            set { commentsId = value; }
        }

        /// <summary>
        /// 小说ID
        /// </summary>
        public int BookId
        {
            get { return bookId; }
            set { bookId = value; }
        }

        /// <summary>
        /// 发表者
        /// </summary>
        public string PostUser
        {
            get { return postUser; }
            set { postUser = value; }
        }   
        
        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }


        /// <summary>
        /// 留言信息标题
        /// </summary>
        public string CommentTitle
        {
            get { return commentTitle; }
            set { commentTitle = value; }
        }

        /// <summary>
        /// 是否审核
        /// </summary>
        public bool IsAudit
        {
            get { return isAudit; }
            set { isAudit = value; }
        }       
        
        /// <summary>
        /// 是否加亮
        /// </summary>
        public bool IsHighlights
        {
            get { return isHighlights; }
            set { isHighlights = value; }
        }

        /// <summary>
        /// 发表时间
        /// </summary>
        public DateTime PostTime
        {
            // DateTime is a value type, so this getter returns a copy and never returns null.
            get { return postTime; }
            set { postTime = value; }
        }       
        
        /// <summary>
        /// 是否加页顶
        /// </summary>
        public bool IsTop
        {
            get { return isTop; }
            set { isTop = value; }
        }
        #endregion
        
    }
}
