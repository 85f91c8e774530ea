/*
 * Holds one record of view settings as plain fields, each exposed through a get and set property
 * with no checks, so the object only carries values between the code that fills it and the code
 * that reads it. A record is built either empty and then filled through the properties, or in one
 * step through the long constructor, whose parameters follow the field declaration order. Nothing
 * here reads from or writes to storage, and no member depends on another, so fields can be set in
 * any order and any number of times.
 */
namespace Model
{
    /// <summary>
    /// The fields are a mix of int and string values; an int left unset stays 0 and a string stays
    /// null, so a reader cannot tell an unset number from a stored 0.
    /// </summary>
    public class View
    {
        //独白页面 视图表
        /// <summary>
        /// 首页 视图ID
        /// </summary>
        private int viewId;
        /// <summary>
        /// VIP表
        /// </summary>
        private string vipTable;

        /// <summary>
        /// 公共表
        /// </summary>
        private string publiTable;

        /// <summary>
        /// These int fields have no notes of their own; like every int field here they hold 0 until
        /// the full constructor or their property sets them.
        /// </summary>
        private int chiefTable;
        private int monthTable;
        private int weekTable;
        private int dayTable;
        /// <summary>
        /// A string field among the int fields of this group; it stays null until it is set.
        /// </summary>
        private string newBookWarehouse;
        private int pop;
        private int chiefTaxis;
        /// <summary>
        /// 新晋推荐图
        /// </summary>
        private string newReview;

        /// <summary>
        /// Another int field with no note; it defaults to 0 when the empty constructor is used.
        /// </summary>
        private int newBookTaxis;
        #region 书评
        /// <summary>
        /// 书评排行表
        /// </summary>
        private string sortReviewTable;

        /// <summary>
        /// Like the other string fields in this region, it stays null until set through its
        /// property or the full constructor.
        /// </summary>
        private string authorshipReviewTable;

        /// <summary>
        /// The only int field in this region; every field after it up to the region end is a
        /// string.
        /// </summary>
        private int vouchTaxis;

        private string differentAuthorLeague;
        private string newAuthorLeague;
        private string towneeAuthor;
        private string specialAuthor;
        private string newVouch;
        private string newAppear;
        #endregion
        #region 书库
        /// <summary>
        /// This region mixes int and string fields: readingGift, chiefReadingTaxis, sortPopTaxis
        /// and civilVouchTaxis are int, and the rest are string.
        /// </summary>
        private int readingGift;
        private string firstSoulCivil;
        private string firstSoulRow;
        private string sortTransfer;
        private int chiefReadingTaxis;
        private int sortPopTaxis;
        private string soulCivilVouch;
        private string newSoulCivil;
        private string soulCivilPop;
        private string soulCivilRow;
        private int civilVouchTaxis;
        #endregion
        #region 我的月票账户
        /// <summary>
        /// One int field and one string field form this region; the int defaults to 0 and the
        /// string to null.
        /// </summary>
        private int integralTaxis;

        private string integralTaxisRow; 
        #endregion

       
        /// <summary>
        /// Leaves every int field at 0 and every string field at null; values then come only
        /// through the property setters.
        /// </summary>
        public View()
        {

        }

        /// <summary>
        /// Arguments are positional and copied straight into the fields, one assignment each, with
        /// no checks. Many neighbours share a type, for example chiefTable, monthTable, weekTable
        /// and dayTable are all int, so swapping two of them still compiles and stores the values
        /// in the wrong fields.
        /// </summary>
        public View(int viewId, string vipTable, string publiTable, int chiefTable, int monthTable, int weekTable, int dayTable, string newBookWarehouse, int pop, int chiefTaxis, string newReview, int newBookTaxis, string sortReviewTable, string authorshipReviewTable, int vouchTaxis, string differentAuthorLeague, string newAuthorLeague, string towneeAuthor, string specialAuthor, string newVouch, string newAppear, int readingGift, string firstSoulCivil, string firstSoulRow, string sortTransfer, int chiefReadingTaxis, int sortPopTaxis, string soulCivilVouch, string newSoulCivil, string soulCivilPop, string soulCivilRow, int civilVouchTaxis, int integralTaxis, string integralTaxisRow)
        {
            this.viewId = viewId;
            this.vipTable = vipTable;
            this.publiTable = publiTable;
            this.chiefTable = chiefTable;
            this.monthTable = monthTable;
            this.weekTable = weekTable;
            this.dayTable = dayTable;
            this.newBookWarehouse = newBookWarehouse;
            this.pop = pop;
            this.chiefTaxis = chiefTaxis;
            this.newReview = newReview;
            this.newBookTaxis = newBookTaxis;
            this.sortReviewTable = sortReviewTable;
            this.authorshipReviewTable = authorshipReviewTable;
            this.vouchTaxis = vouchTaxis;
            this.differentAuthorLeague = differentAuthorLeague;
            this.newAuthorLeague = newAuthorLeague;
            this.towneeAuthor = towneeAuthor;
            this.specialAuthor = specialAuthor;
            this.newVouch = newVouch;
            this.newAppear = newAppear;
            this.readingGift = readingGift;
            this.firstSoulCivil = firstSoulCivil;
            this.firstSoulRow = firstSoulRow;
            this.sortTransfer = sortTransfer;
            this.chiefReadingTaxis = chiefReadingTaxis;
            this.sortPopTaxis = sortPopTaxis;
            this.soulCivilVouch = soulCivilVouch;
            this.newSoulCivil = newSoulCivil;
            this.soulCivilPop = soulCivilPop;
            this.soulCivilRow = soulCivilRow;
            this.civilVouchTaxis = civilVouchTaxis;
            this.integralTaxis = integralTaxis;
            this.integralTaxisRow = integralTaxisRow;
        }

        /// <summary>
        /// Each property reads and writes its backing field directly; setters accept any value,
        /// including null strings and negative numbers, and none of them raises a change notice.
        /// </summary>
        public int ViewId { get => viewId; set => viewId = value; }
        public string VipTable { get => vipTable; set => vipTable = value; }
        public string PubliTable { get => publiTable; set => publiTable = value; }
        public int ChiefTable { get => chiefTable; set => chiefTable = value; }
        public int MonthTable { get => monthTable; set => monthTable = value; }
        public int WeekTable { get => weekTable; set => weekTable = value; }
        public int DayTable { get => dayTable; set => dayTable = value; }
        public string NewBookWarehouse { get => newBookWarehouse; set => newBookWarehouse = value; }
        public int Pop { get => pop; set => pop = value; }
        public int ChiefTaxis { get => chiefTaxis; set => chiefTaxis = value; }
        public string NewReview { get => newReview; set => newReview = value; }
        public int NewBookTaxis { get => newBookTaxis; set => newBookTaxis = value; }
        public string SortReviewTable { get => sortReviewTable; set => sortReviewTable = value; }
        public string AuthorshipReviewTable { get => authorshipReviewTable; set => authorshipReviewTable = value; }
        public int VouchTaxis { get => vouchTaxis; set => vouchTaxis = value; }
        public string DifferentAuthorLeague { get => differentAuthorLeague; set => differentAuthorLeague = value; }
        public string NewAuthorLeague { get => newAuthorLeague; set => newAuthorLeague = value; }
        public string TowneeAuthor { get => towneeAuthor; set => towneeAuthor = value; }
        public string SpecialAuthor { get => specialAuthor; set => specialAuthor = value; }
        public string NewVouch { get => newVouch; set => newVouch = value; }
        public string NewAppear { get => newAppear; set => newAppear = value; }
        /// <summary>
        /// Properties follow the field order, so the int and string properties here match the mixed
        /// types of the fields above.
        /// </summary>
        public int ReadingGift { get => readingGift; set => readingGift = value; }
        public string FirstSoulCivil { get => firstSoulCivil; set => firstSoulCivil = value; }
        public string FirstSoulRow { get => firstSoulRow; set => firstSoulRow = value; }
        public string SortTransfer { get => sortTransfer; set => sortTransfer = value; }
        public int ChiefReadingTaxis { get => chiefReadingTaxis; set => chiefReadingTaxis = value; }
        public int SortPopTaxis { get => sortPopTaxis; set => sortPopTaxis = value; }
        public string SoulCivilVouch { get => soulCivilVouch; set => soulCivilVouch = value; }
        public string NewSoulCivil { get => newSoulCivil; set => newSoulCivil = value; }
        public string SoulCivilPop { get => soulCivilPop; set => soulCivilPop = value; }
        public string SoulCivilRow { get => soulCivilRow; set => soulCivilRow = value; }
        public int CivilVouchTaxis { get => civilVouchTaxis; set => civilVouchTaxis = value; }
        public int IntegralTaxis { get => integralTaxis; set => integralTaxis = value; }
        public string IntegralTaxisRow { get => integralTaxisRow; set => integralTaxisRow = value; }
    }
}
