/*
 * Holds one record with an int id, a name, three further string fields and an int book id, each
 * behind a property that stores and returns its value unchanged. It is either created empty and
 * filled property by property, or filled in one call through the six-argument constructor.
 */
namespace Model
{
    /// <summary>
    /// CollectionBookCyclostyle:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class CollectionBookCyclostyle
    {
        #region Model
        private int collectionCyclostyleID;
        private string collectionCyclostyleName;
        private string readBook;
        private string collectionAddress;
        private int collectionBookID;
        private string collectionContentAddress;
        public CollectionBookCyclostyle()
        { }

        /// <summary>
        /// readBook, collectionAddress and collectionContentAddress are all strings bound by
        /// position, so mixing them up compiles and stores each value under the wrong property.
        /// </summary>
        public CollectionBookCyclostyle(int collectionCyclostyleID, string collectionCyclostyleName, string readBook, string collectionAddress, int collectionBookID, string collectionContentAddress)
        {
            this.collectionCyclostyleID = collectionCyclostyleID;
            this.collectionCyclostyleName = collectionCyclostyleName; 
            this.readBook = readBook;
            this.collectionAddress = collectionAddress;
            this.collectionBookID = collectionBookID;
            this.collectionContentAddress = collectionContentAddress;
        }
        public int CollectionCyclostyleID
        {
            set { collectionCyclostyleID = value; }
            get { return collectionCyclostyleID; }
        }
        public string CollectionCyclostyleName
        {
            set { collectionCyclostyleName = value; }
            get { return collectionCyclostyleName; }
        }
        public string ReadBook
        {
            set { readBook = value; }
            get { return readBook; }
        }
        public string CollectionAddress
        {
            set { collectionAddress = value; }
            get { return collectionAddress; }
        }
        /// <summary>
        /// A plain int with no link to any Book checked here; an instance created through the
        /// parameterless constructor reports 0.
        /// </summary>
        public int CollectionBookID
        {
            set { collectionBookID = value; }
            get { return collectionBookID; }
        }
        public string CollectionContentAddress
        {
            set { collectionContentAddress = value; }
            get { return collectionContentAddress; }
        }
        #endregion Model
    }
}
