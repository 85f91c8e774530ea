/*
 * Holds an int ID and three strings in a mutable object, filled either by the four-argument
 * constructor or by the properties, each of which simply stores and returns its field.
 */
namespace Model
{
    public class NewsCollection
    {
        #region 变量成员
        private int newsId;         //信息ID
        private string newsTitle;   //信息标题
        private string newsURL;     //信息路径
        private string newsBody;    //信息内容
        #endregion


        #region 构造函数
       
        /// <summary>
        /// Leaves NewsId at 0 and the three strings null; the class itself never assigns an ID, so
        /// any numbering comes from whoever sets NewsId.
        /// </summary>
        public NewsCollection()
        { 
        }
        /// <summary>
        /// newsTitle, newsURL and newsBody are all strings, so callers must keep their order
        /// themselves; the compiler cannot catch a swap among them.
        /// </summary>
        public NewsCollection(int newsId, string newsTitle, string newsURL, string newsBody)
        {
            this.newsId = newsId; 
            this.newsTitle = newsTitle;
            this.newsURL = newsURL;
            this.newsBody = newsBody;
        }
        #endregion


        #region 属性

        /// <summary>
        /// 信息ID
        /// 自增ID
        /// </summary>
        public int NewsId
        {
            get { return newsId; }
            set { newsId = value; }
        }

        /// <summary>
        /// 信息标题
        /// </summary>
        public string NewsTitle
        {
            get { return newsTitle; }
            set { newsTitle = value; }
        }       
        
        /// <summary>
        /// 信息路径
        /// </summary>
        public string NewsURL
        {
            get { return newsURL; }
            set { newsURL = value; }
        }

        /// <summary>
        /// 信息内容
        /// </summary>
        public string NewsBody
        {
            get { return newsBody; }
            set { newsBody = value; }
        }
        #endregion
        
    }
}
