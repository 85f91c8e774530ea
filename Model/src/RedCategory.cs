/*
 * Holds an int ID, a name and an int count in a mutable object with pass-through properties and no
 * validation.
 */
namespace Model
{
    public class RedCategory
    {
        #region 变量成员
        private int redCategoryId;
        private string redCategoryName;
        /// <summary>
        /// Not computed or updated by this class; it holds whatever total a caller stores, negative
        /// values included.
        /// </summary>
        private int redCategoryNum;
        #endregion


        #region 构造函数
        public RedCategory()
        {
        }

        /// <summary>
        /// For example new RedCategory(4, "n", 120) gives RedCategoryId 4, RedCategoryName "n" and
        /// RedCategoryNum 120; because the name sits between the two ints, swapping the ints still
        /// compiles.
        /// </summary>
        public RedCategory(int redCategoryId, string redCategoryName, int redCategoryNum)
        {
            this.redCategoryId = redCategoryId;
            this.redCategoryName = redCategoryName;
            this.redCategoryNum = redCategoryNum;
        }
        #endregion


        #region 属性
        /// <summary>
        /// 类别ID
        /// </summary>
        public int RedCategoryId
        {
            get { return redCategoryId; }
            set { redCategoryId = value; }
        }

        /// <summary>
        /// 类别名称       
        /// </summary>
        public string RedCategoryName
        {
            get { return redCategoryName; }
            set { redCategoryName = value; }
        }

        /// <summary>
        /// 总订阅值
        /// </summary>
        public int RedCategoryNum
        {
            get { return redCategoryNum; }
            set { redCategoryNum = value; }
        }
        #endregion
    }
}
