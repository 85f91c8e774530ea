/*
 * Describes one member group: an id, a name and five int settings, each behind a plain property.
 * Nothing here computes or enforces these settings; the class only carries them for the code that
 * reads and applies them. Created empty, it leaves every int at 0 and the name null; the
 * seven-argument constructor fills all of it at once.
 */
namespace Model
{
    /// <summary>
    /// MemberGroup:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class MemberGroup
    {
        #region Model
        private int memberGroupId;
        private string memberGroupName;
        private int dayRecTicket;
        private int dayAdTicket;
        private int libraryCount;
        private int promoteScore;
        private int rating;
        public MemberGroup()
        { }
        /// <summary>
        /// Five int parameters in a row follow the name, dayRecTicket through rating, so a
        /// misordered call compiles and shifts values between settings.
        /// </summary>
        public MemberGroup(int memberGroupId, string memberGroupName, int dayRecTicket, int dayAdTicket, int libraryCount, int promoteScore, int rating)
        {
            this.memberGroupId = memberGroupId;
            this.memberGroupName = memberGroupName;
            this.dayRecTicket = dayRecTicket;
            this.dayAdTicket = dayAdTicket;
            this.libraryCount = libraryCount;
            this.promoteScore = promoteScore;
            this.rating = rating;
        }

        public int MemberGroupId
        {
            set { memberGroupId = value; }
            get { return memberGroupId; }
        }
        public string MemberGroupName
        {
            set { memberGroupName = value; }
            get { return memberGroupName; }
        }
        /// <summary>
        /// 对于这个等级的作者每天至少推荐一次！
        /// </summary>
        public int DayRecTicket
        {
            set { dayRecTicket = value; }
            get { return dayRecTicket; }
        }
        public int DayAdTicket
        {
            set { dayAdTicket = value; }
            get { return dayAdTicket; }
        }
        /// <summary>
        /// 此等级可以创建多少本书！
        /// </summary>
        public int LibraryCount
        {
            // No bound is checked: 0 or a negative value is stored as given, and the class applies
            // no limit itself.
            set { libraryCount = value; }
            get { return libraryCount; }
        }
        /// <summary>
        /// 此等级升级服务器会在>《该使用所需要的输入另一个进行升级》 
        /// </summary>
        public int PromoteScore
        {
            set { promoteScore = value; }
            get { return promoteScore; }
        }
        /// <summary>
        /// 到此等级不用在加字数了，每天更新字数代表有这个评分的作者，这样只能够代表作者的认真程度
        /// </summary>
        public int Rating
        {
            set { rating = value; }
            get { return rating; }
        }
        #endregion Model

    }
}
