/*
 * Holds four int values and a name string in a mutable object, set through the five-argument
 * constructor or through the properties, none of which checks or derives anything.
 */
namespace Model
{
    public class RecdBook
    {
        #region 变量成员
        private int recdBookId;  
        private int recdCategoryId;  
        private int bookId;  
        private int sort;
        /// <summary>
        /// Stored independently of recdCategoryId, since nothing in the class looks the name up or
        /// keeps the two in step; changing RecdCategoryId leaves RecdCategoryName as it was.
        /// </summary>
        private string recdCategoryName;
        #endregion


        #region 构造函数
        public RecdBook()
        {
        }

        /// <summary>
        /// The first four parameters are all ints, so new RecdBook(1, 2, 3, 4, "n") gives
        /// RecdBookId 1, RecdCategoryId 2, BookId 3 and Sort 4, and any reordering of those four
        /// compiles unnoticed.
        /// </summary>
        public RecdBook(int recdBookId, int recdCategoryId, int bookId, int sort, string recdCategoryName)
        {
            this.recdBookId = recdBookId;
            this.recdCategoryId = recdCategoryId;
            this.bookId = bookId;
            this.sort = sort;
            this.recdCategoryName = recdCategoryName;
        }
        #endregion


        #region 属性
        public int RecdBookId
        {
            get { return recdBookId; }
            set { recdBookId = value; }
        }

        /// <summary>
        /// 类别ID
        /// </summary>
        public int RecdCategoryId
        {
            get { return recdCategoryId; }
            set { recdCategoryId = value; }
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
        /// The class never orders instances by this value; it only stores it.
        /// </summary>
        public int Sort
        {
            get { return sort; }
            set { sort = value; }
        }
        /// <summary>
        /// 类别名称       
        /// </summary>
        public string RecdCategoryName
        {
            get { return recdCategoryName; }
            set { recdCategoryName = value; }
        }
        #endregion


    }
}
