/*
 * Carries two int IDs and a name in a mutable object: the three-argument constructor copies them
 * in, and each property reads or writes its field with no checks.
 */
namespace Model
{
    public class Authority
    {
        #region 变量成员
        private int authorityId;
        private int categoryManagerId;
        private string authorityName;
        #endregion


        #region 构造函数
        /// <summary>
        /// Leaves both IDs at 0 and the name null until properties are set.
        /// </summary>
        public Authority()
        {          
        }
        /// <summary>
        /// For example new Authority(3, 7, "x") yields AuthorityId 3, CategoryManagerId 7 and
        /// AuthorityName "x"; the first two parameters are both ints, so swapped arguments still
        /// compile.
        /// </summary>
        public Authority(int authorityId, int categoryManagerId, string authorityName)
        {
            this.authorityId = authorityId;   
            this.categoryManagerId = categoryManagerId;   
            this.authorityName = authorityName;
        }
        #endregion


        #region 属性
        /// <summary>
        /// 权限性质ID
        /// </summary>
        public int AuthorityId
        {
            get { return authorityId; }
            set { authorityId = value; }
        }

        /// <summary>
        /// 类别ID
        /// </summary>
        public int CategoryManagerId
        {
            get { return categoryManagerId; }
            set { categoryManagerId = value; }
        }

        /// <summary>
        /// 权限名称
        /// </summary>
        public string AuthorityName
        {
            get { return authorityName; }
            set { authorityName = value; }
        }
        #endregion
    }
}
