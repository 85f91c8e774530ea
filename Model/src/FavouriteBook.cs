/*
 * Pairs one user name with one book id under its own id, through properties that store values
 * unchanged.
 */
namespace Model
{
    /// <summary>
    /// 收藏书籍
    /// </summary>
    public class FavouriteBook
    {
        private int id;
        private int bookId;
        private string userName;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FavouriteBook(int id, int bookId, string userName)
        {
            // With no parameterless constructor, every instance needs all three values up front; a
            // repeated bookId and userName pair is not detected here.
            this.id = id;
            this.bookId = bookId;
            this.userName = userName;
        }

        /// <summary>
        /// 收藏编号
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 图书编号
        /// </summary>
        public int BookId
        {
            get { return bookId; }
            set { bookId = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
    }

}
