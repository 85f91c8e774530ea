/*
 * Holds one book record as a mutable set of fields, each behind a property whose setter and getter
 * store and return the value unchanged. A Book is either created empty and filled property by
 * property, or built in one call through the full constructor, whose parameters map to the fields
 * by position. No member validates, derives or links values, so any rule between fields is left to
 * the code that fills and reads the object.
 */
using System;

namespace Model
{
    public class Book
    {
        #region Model
        int bookId;
        string bookName;
        string author;
        string userName;
        string images;
        string protagonists;
        int stateAudit;
        string process;
        string nature;
        string authorized;
        int totalClick;
        int monthClick;
        int weekClick;
        int dayClick;
        int recommendedNum;
        int bigCategoryID;
        int smallCategoryID;
        int firstIssue;
        int collectionNum;
        string bookIntroduction;
        DateTime addTime;
        /// <summary>
        /// Sets no field, so a fresh Book keeps C# defaults: every int is 0, every string null and
        /// AddTime is DateTime.MinValue until a setter runs.
        /// </summary>
        public Book()
        { }

        /// <summary>
        /// Arguments bind by position, and many neighbours share a type, such as the four click
        /// ints or process, nature and authorized. Swapping two of them still compiles and stores
        /// each value in the wrong field, so named arguments make the mapping explicit.
        /// </summary>
        public Book(int bookId, string bookName, string author, string userName, string images, string protagonists, int stateAudit, string process, string nature, string authorized, int totalClick, int monthClick, int weekClick, int dayClick, int recommendedNum, int bigCategoryID, int smallCategoryID, int firstIssue, int collectionNum, string bookIntroduction, DateTime addTime)
        {
            this.bookId = bookId;
            this.bookName = bookName;
            this.author = author;
            this.userName = userName;
            this.images = images;
            this.protagonists = protagonists;
            this.stateAudit = stateAudit;
            this.process = process;
            this.nature = nature;
            this.authorized = authorized;
            this.totalClick = totalClick;
            this.monthClick = monthClick;
            this.weekClick = weekClick;
            this.dayClick = dayClick;
            this.recommendedNum = recommendedNum;
            this.bigCategoryID = bigCategoryID;
            this.smallCategoryID = smallCategoryID;
            this.firstIssue = firstIssue;
            this.collectionNum = collectionNum;
            this.bookIntroduction = bookIntroduction;
            this.addTime = addTime;
        }

        /// <summary>
        /// Volume and FavouriteBook carry an int of the same name, but nothing here ties that value
        /// to an existing Book; any int, including 0, is accepted.
        /// </summary>
        public int BookId
        {
            set { bookId = value; }
            get { return bookId; }
        }
        public string BookName
        {
            set { bookName = value; }
            get { return bookName; }
        }
        public string Author
        {
            set { author = value; }
            get { return author; }
        }
        public string UserName
        {
            set { userName = value; }
            get { return userName; }
        }
        public string Images
        {
            set { images = value; }
            get { return images; }
        }
        /// <summary>
        /// 描述该书的主角
        /// </summary>
        public string Protagonists
        {
            set { protagonists = value; }
            get { return protagonists; }
        }
        /// <summary>
        /// 描述该书进行过程审核当中；编辑通过；公开；删除等！
        /// </summary>
        public string Process
        {
            // Process is free text held apart from the int StateAudit; setting one leaves the
            // other unchanged, so code that moves a book between stages must update whichever
            // field its readers check.
            set { process = value; }
            get { return process; }
        }
        /// <summary>
        /// 描述该小说自然属性：书籍大小，增加时间等等
        /// </summary>
        public string Nature
        {
            set { nature = value; }
            get { return nature; }
        }
        
          /// <summary>
        /// 一周点击数
        /// </summary>
        public int WeekClick
        {
            set { weekClick = value; }
            get { return weekClick; }
        }
        /// <summary>
        /// 描述了是否授权；栏目；付费情况；是否推荐；增减本期推荐票；是否到达各个阅读量！
        /// </summary>
        public string Authorized
        {
            // One string carries all of these; the setter replaces it whole without parsing it.
            set { authorized = value; }
            get { return authorized; }
        }
        /// <summary>
        /// 总点击数
        /// </summary>
        public int TotalClick
        {
            // The click counters are independent ints: the class keeps no order such as DayClick
            // <= WeekClick <= MonthClick <= TotalClick and resets no period count, so TotalClick
            // 10 with WeekClick 25 is stored as given.
            set { totalClick = value; }
            get { return totalClick; }
        }
        /// <summary>
        /// 月点击数
        /// </summary>
        public int MonthClick
        {
            set { monthClick = value; }
            get { return monthClick; }
        }
        /// <summary>
        /// 一天的点击数
        /// </summary>
        public int DayClick
        {
            set { dayClick = value; }
            get { return dayClick; }
        }
        /// <summary>
        /// 每星期的读者推荐本数
        /// </summary>
        public int RecommendedNum
        {
            set { recommendedNum = value; }
            get { return recommendedNum; }
        }
        /// <summary>
        /// 收藏本数，书的收藏人数！
        /// </summary>
        public int CollectionNum
        {
            set { collectionNum = value; }
            get { return collectionNum; }
        }
        /// <summary>
        /// 这本书（大）所属于的分类
        /// </summary>
        public int BigCategoryID
        {
            // The two category ids are set separately; nothing checks that SmallCategoryID fits
            // under BigCategoryID.
            set { bigCategoryID = value; }
            get { return bigCategoryID; }
        }
        /// <summary>
        /// 这本书（小）所属于的分类
        /// </summary>
        public int SmallCategoryID
        {
            set { smallCategoryID = value; }
            get { return smallCategoryID; }
        }
        public string BookIntroduction
        {
            set { bookIntroduction = value; }
            get { return bookIntroduction; }
        }
        public int StateAudit
        {
            // No named values exist for this int, so any number is accepted.
            set { stateAudit = value; }
            get { return stateAudit; }
        }
        /// <summary>
        /// 该书的第一章
        /// </summary>
        public int FirstIssue
        {
            // Held as an int rather than a Sections object, so callers resolve the chapter
            // themselves.
            set { firstIssue = value; }
            get { return firstIssue; }
        }
        public DateTime AddTime
        {
            set { addTime = value; }
            get { return addTime; }
        }
        #endregion Model
    }
}
