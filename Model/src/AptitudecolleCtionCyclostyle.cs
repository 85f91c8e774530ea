/*
 * Holds one record of 17 values, an int ID and 16 strings, as a plain mutable object with no logic
 * of its own. Values come in either through the 17-argument constructor, which copies each
 * argument into the field of the same name, or by creating an empty instance and setting
 * properties one by one. Every property reads and writes its backing field directly, so no value
 * is checked, trimmed or defaulted, and what one caller stores is exactly what the next caller
 * reads.
 */
namespace Model
{
    public class AptitudecolleCtionCyclostyle
    {
        #region 变量成员
        /// <summary>
        /// Stays 0 when the parameterless constructor is used and nothing sets CyclostyleID, so
        /// within this class an unset ID cannot be told apart from one set to 0.
        /// </summary>
        private int cyclostyleID;
        /// <summary>
        /// This field and the 15 string fields after it start as null under the parameterless
        /// constructor, so readers must handle null until a setter or the full constructor fills
        /// them.
        /// </summary>
        private string cyclostyleName;
        private string appCyclostyleVolume;
        private string bookInfoAddress;
        private string listAddress;
        private string collectionLabel;
        private string filtrateBigBound;
        private string bookNameBound;
        private string authorBound;
        private string introBound;
        private string keywordBound;
        private string stairSortCatalog;
        private string lightSortCatalog;
        private string coverImage;
        private string bookEstate;
        private string verdict404Error;
        private string delLetter;
        #endregion


        #region 构造函数
        /// <summary>
        /// Leaves every field at its default value, 0 for the ID and null for each string, for
        /// callers that fill the object through the properties afterwards.
        /// </summary>
        public AptitudecolleCtionCyclostyle()
        {
        }

        /// <summary>
        /// Arguments are positional and all but the first are strings, so swapping two of them, for
        /// example bookNameBound and authorBound, still compiles and stores each value in the
        /// other's field; named arguments keep them straight.
        /// </summary>
        public AptitudecolleCtionCyclostyle(int cyclostyleID, string cyclostyleName, string appCyclostyleVolume, string bookInfoAddress, string listAddress, string collectionLabel, string filtrateBigBound, string bookNameBound, string authorBound, string introBound, string keywordBound, string stairSortCatalog, string lightSortCatalog, string coverImage, string bookEstate, string verdict404Error, string delLetter)
        {
            // Each assignment touches only its own field, so the order of these lines has no
            // effect on the result.
            this.cyclostyleID = cyclostyleID;
            this.cyclostyleName = cyclostyleName;
            this.appCyclostyleVolume = appCyclostyleVolume;
            this.bookInfoAddress = bookInfoAddress;
            this.listAddress = listAddress;
            this.collectionLabel = collectionLabel;
            this.filtrateBigBound = filtrateBigBound;
            this.bookNameBound = bookNameBound;
            this.authorBound = authorBound;
            this.introBound = introBound;
            this.keywordBound = keywordBound;
            this.stairSortCatalog = stairSortCatalog;
            this.lightSortCatalog = lightSortCatalog;
            this.coverImage = coverImage;
            this.bookEstate = bookEstate;
            this.verdict404Error = verdict404Error;
            this.delLetter = delLetter;
        }
        #endregion


        #region 属性
        /// <summary>
        /// Like every property below, the getter and setter go straight to the backing field, so a
        /// value set and then read back comes out unchanged, null included.
        /// </summary>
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
        public string AppCyclostyleVolume
        {
            get { return appCyclostyleVolume; }
            set { appCyclostyleVolume = value; }
        }
        public string BookInfoAddress
        {
            get { return bookInfoAddress; }
            set { bookInfoAddress = value; }
        }
        public string ListAddress
        {
            get { return listAddress; }
            set { listAddress = value; }
        }
        public string CollectionLabel
        {
            get { return collectionLabel; }
            set { collectionLabel = value; }
        }
        public string FiltrateBigBound
        {
            get { return filtrateBigBound; }
            set { filtrateBigBound = value; }
        }
        public string BookNameBound
        {
            get { return bookNameBound; }
            set { bookNameBound = value; }
        }
        public string AuthorBound
        {
            get { return authorBound; }
            set { authorBound = value; }
        }
        public string IntroBound
        {
            get { return introBound; }
            set { introBound = value; }
        }
        public string KeywordBound
        {
            get { return keywordBound; }
            set { keywordBound = value; }
        }
        public string StairSortCatalog
        {
            get { return stairSortCatalog; }
            set { stairSortCatalog = value; }
        }
        public string LightSortCatalog
        {
            get { return lightSortCatalog; }
            set { lightSortCatalog = value; }
        }
        public string CoverImage
        {
            get { return coverImage; }
            set { coverImage = value; }
        }
        public string BookEstate
        {
            get { return bookEstate; }
            set { bookEstate = value; }
        }
        public string Verdict404Error
        {
            get { return verdict404Error; }
            set { verdict404Error = value; }
        }
        /// <summary>
        /// Last of the 17 properties; properties, fields and constructor parameters all follow the
        /// same order, which helps when matching a constructor argument to the property that
        /// exposes it.
        /// </summary>
        public string DelLetter
        {
            get { return delLetter; }
            set { delLetter = value; }
        }
        #endregion
    }
}
