/*
 * Holds two int IDs, a name and a bool in a mutable object, filled by the four-argument
 * constructor or by its properties, none of which checks or changes the value it is given.
 */
namespace Model
{
    public class CategoryManager
    {
        #region 变量成员
        private int categoryId;
        /// <summary>
        /// Nothing in this class links SuperiorId to any CategoryId; both are plain ints stored as
        /// given.
        /// </summary>
        private int superiorId;
        private string categoryName;
        private bool isOpen;
        #endregion


        #region 构造函数
        /// <summary>
        /// Without arguments both IDs are 0, the name is null and IsOpen is false.
        /// </summary>
        public CategoryManager()
        {          
        }
        /// <summary>
        /// categoryId and superiorId are adjacent ints, so new CategoryManager(5, 2, "n", true)
        /// stores 5 as CategoryId and 2 as SuperiorId; reversing them compiles but swaps the two
        /// values.
        /// </summary>
        public CategoryManager(int categoryId, int superiorId, string categoryName, bool isOpen)
        {
            this.categoryId = categoryId;   
            this.superiorId = superiorId;   
            this.categoryName = categoryName;
            this.isOpen = isOpen;
        }
        #endregion
        
        #region 属性
        /// <summary>
        /// 类别ID
        /// </summary>
        public int CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        /// <summary>
        /// 上级ID
        /// </summary>
        public int SuperiorId
        {
            get { return superiorId; }
            set { superiorId = value; }
        }

        /// <summary>
        /// 类别名称
        /// </summary>
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        /// <summary>
        /// 启用该类
        /// </summary>
        public bool IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }
        #endregion
    }
}
