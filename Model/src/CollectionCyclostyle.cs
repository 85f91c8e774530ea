/*
 * Holds eleven values, two ints and nine strings, in a mutable object with no behaviour of its
 * own. Callers either pass all eleven to the full constructor, which copies each into the field of
 * the same name, or start from the empty constructor and set properties one at a time. Every
 * property is a direct pass-through to its field, so no value is parsed, checked or converted.
 */
namespace Model
{
    public class CollectionCyclostyle
    {
        #region 变量成员
        private int cyclostyleID;
        private string cyclostyleName;
        private string filtrateBigBound;
        private string filtrateVolumeBound;
        private string filtrateVolumeTitle;
        private string filtrateChapter;
        /// <summary>
        /// The only int among the Filtrate fields; it stays 0 until set, while its string
        /// neighbours stay null.
        /// </summary>
        private int filtrateChapterID;
        private string filtrateChapterTitle;
        private string filtrateContent;
        private string delChapter;
        private string filtrateTime;
        #endregion


        #region 构造函数
        /// <summary>
        /// Leaves both ints at 0 and all nine strings null.
        /// </summary>
        public CollectionCyclostyle()
        {
        }

        /// <summary>
        /// The seventh argument, filtrateChapterID, is the only int after the first, so passing a
        /// string there fails to compile, but any two of the string arguments can be swapped
        /// without error.
        /// </summary>
        public CollectionCyclostyle(int cyclostyleID, string cyclostyleName, string filtrateBigBound, string filtrateVolumeBound, string filtrateVolumeTitle, string filtrateChapter, int filtrateChapterID, string filtrateChapterTitle, string filtrateContent, string delChapter, string filtrateTime)
        {
            this.cyclostyleID = cyclostyleID;
            this.cyclostyleName = cyclostyleName;
            this.filtrateBigBound = filtrateBigBound;
            this.filtrateVolumeBound = filtrateVolumeBound;
            this.filtrateVolumeTitle = filtrateVolumeTitle;
            this.filtrateChapter = filtrateChapter;
            this.filtrateChapterID = filtrateChapterID;
            this.filtrateChapterTitle = filtrateChapterTitle;
            this.filtrateContent = filtrateContent;
            this.delChapter = delChapter;
            this.filtrateTime = filtrateTime;
        }
        #endregion


        #region 属性
        public int CyclostyleID
        {
            get { return cyclostyleID; }
            set { cyclostyleID = value; }
        }
        public string CyclostyleName
        {
            get { return cyclostyleName; }
            set { cyclostyleName = value; }
        }
        public string FiltrateBigBound
        {
            get { return filtrateBigBound; }
            set { filtrateBigBound = value; }
        }
        public string FiltrateVolumeBound
        {
            get { return filtrateVolumeBound; }
            set { filtrateVolumeBound = value; }
        }
        public string FiltrateVolumeTitle
        {
            get { return filtrateVolumeTitle; }
            set { filtrateVolumeTitle = value; }
        }
        public string FiltrateChapter
        {
            get { return filtrateChapter; }
            set { filtrateChapter = value; }
        }
        /// <summary>
        /// Unlike FiltrateChapter and FiltrateChapterTitle, which hold strings, this property holds
        /// a number, so text input must be converted before it can be assigned here.
        /// </summary>
        public int FiltrateChapterID
        {
            get { return filtrateChapterID; }
            set { filtrateChapterID = value; }
        }
        public string FiltrateChapterTitle
        {
            get { return filtrateChapterTitle; }
            set { filtrateChapterTitle = value; }
        }
        public string FiltrateContent
        {
            get { return filtrateContent; }
            set { filtrateContent = value; }
        }
        public string DelChapter
        {
            get { return delChapter; }
            set { delChapter = value; }
        }
        /// <summary>
        /// Kept as a string rather than a time type, so the class neither parses nor validates its
        /// contents.
        /// </summary>
        public string FiltrateTime
        {
            get { return filtrateTime; }
            set { filtrateTime = value; }
        }
        #endregion
    }
}
