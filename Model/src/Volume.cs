/*
 * Holds one volume record, tying a name and an order number to a book through BookId, with
 * properties that store values unchanged.
 */
namespace Model
{
   public class Volume
    {
        #region Model
        int volumeId;
        int bookId;
        string volumeName;
        int orderNum;
        public Volume()
        { }
        public Volume(int volumeId, int bookId, string volumeName, int orderNum)
        {
            this.volumeId = volumeId;
            this.bookId = bookId;
            this.volumeName = volumeName;
            this.orderNum = orderNum;
        }
        public  int   VolumeId
        {
            set { volumeId = value; }
            get { return volumeId; }
        }
        public  int   BookId
        {
            set { bookId = value; }
            get { return bookId; }
        }
        public  string   VolumeName
        {
            set { volumeName = value; }
            get { return volumeName; }
        }
        /// <summary>
        /// Order numbers are not checked for gaps or duplicates; two volumes of one book may both
        /// hold OrderNum 1.
        /// </summary>
        public  int   OrderNum
        {
            set { orderNum = value; }
            get { return orderNum; }
        }
        #endregion Model
    }
}
