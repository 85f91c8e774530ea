/*
 * Bundles a start index, an end index and a bool into one mutable object that is passed around as
 * a unit; it holds no logic and has no parameterless constructor, so every instance starts with
 * all three values supplied.
 */
namespace Model
{
    /// <summary>
    /// 分页应用的参数类
    /// </summary>
    public class PagerParameter
    {
        #region 私有变量

        private int startIndex;

        private int endIndex;

        /// <summary>
        /// Because the three-argument constructor is the only one, this flag is always given a
        /// value at construction and can be changed later through Docount.
        /// </summary>
        private bool docount;
        #endregion

        /// <summary>
        /// 分页应用的参数类的构造函数
        /// </summary>
        public PagerParameter(int startIndex, int endIndex, bool docount)
        {
            // Values are stored exactly as passed, so new PagerParameter(10, 5, false) holds
            // StartIndex 10 and EndIndex 5; keeping start at or below end is up to the caller.
            this.startIndex = startIndex;
            this.endIndex = endIndex;
            this.docount = docount;
        }

        #region 公共属性


        /// <summary>
        /// 分页中记录的起始索引
        /// </summary>
        public int StartIndex
        {
            get
            {
                return startIndex;
            }
            set
            {
                startIndex = value;
            }
        }
        /// <summary>
        /// 分页中记录的截止索引
        /// </summary>
        public int EndIndex
        {
            get
            {
                return endIndex;
            }
            set
            {
                endIndex = value;
            }
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public bool Docount
        {
            get
            {
                return docount;
            }
            set
            {
                docount = value;
            }
        }

        #endregion
    }
}
