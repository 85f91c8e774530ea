/*
 * Serves book queries and updates for the business layer in two ways: most methods forward to an
 * IDAL.IBook object from DALFactory and return its lists, records or counts unchanged, while the
 * volume-name lookup, the three counter procedures and the per-user favourites query build
 * SqlParameter objects and run stored procedures directly through DBUtility.SqlHelper with its
 * shared connectionString. No state is kept between calls apart from the data-access field, and no
 * method needs another to run first. Framework data types are written with global:: because inside
 * namespace BLL the bare name System resolves to the BLL.System class.
 */
using System.Collections.Generic;
using System.Text;

namespace BLL
{
    public class Book : IBLL.IBook
    {
        /// <summary>
        /// Created by the factory when a Book is constructed and used by every forwarding method;
        /// the stored-procedure methods bypass it.
        /// </summary>
        IDAL.IBook dal = DALFactory.DataAccess.CreateBook();

        /// <summary>
        /// 得到首页阅览数前十的书
        /// </summary>
        /// <param name="count">书的总数</param>
        /// <returns></returns>
        public IList<Model.Book> GetTopBookList(int count)
        {
            // The count is passed on unchanged; how many rows come back and in what order is
            // decided by the data layer.
            return dal.SelectTopBookList(count);
        }

        /// <summary>
        /// 得到首页上交互细面部分每类中10条的信息展示
        /// </summary>
        /// <param name="pager">得到首页上交互细面部分每类中10条的信息展示</param>
        /// <returns></returns>
        public IList<Model.Book> GetBookList(Model.PagerParameter pager)
        {
            return dal.BookList(pager);
        }

        /// <summary>
        /// 所有书籍列表(根据时间从大到小排列)
        /// </summary>
        /// <returns></returns>
        public IList<Model.Book> GetAllBook(Model.PagerParameter pager)
        {
            // Paged overload; the parameterless GetAllBook further down calls a different
            // SelectAllBook overload with no paging.
            return dal.SelectAllBook(pager);
        }
        /// <summary>
        /// 根据编号查询书
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns></returns>
        public Model.Book GetBookById(int bookId)
        {
            // Whatever the data layer yields for an id with no match is returned as is; nothing is
            // checked here.
            return dal.SelectBookById(bookId);
        }

        /// <summary>
        /// 根据相应的标题得到相应的书的信息(标题是输入框中的信息)
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns></returns>
        public IList<Model.Book> GetBookByTitle(string title, Model.PagerParameter pager)
        {
            // The title text goes to the data layer as typed, with no trimming or empty check,
            // together with the pager that picks the slice to return.
            return dal.SelectBookByTitle(title, pager);
        }

        /// <summary>
        /// 根据相应的登录的用户得到相应的书的信息
        /// </summary>
        /// <param name="userName">登录的用户信息</param>
        /// <returns></returns>
        public IList<Model.Book> GetBookByUser(string userName, Model.PagerParameter pager)
        {
            return dal.SelectBookByUser(userName, pager);
        }

        /// <summary>
        /// 添加书
        /// </summary>
        /// <param name="book">书表模型类</param>
        /// <returns></returns>
        public int AddBook(Model.Book book)
        {
            // The int result comes from InsertBook unchanged; its meaning is set by the data
            // layer.
            return dal.InsertBook(book);
        }

        /// <summary>
        /// 根据书的编号删除书
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns></returns>
        public int RemoveBook(int bookId)
        {
            return dal.DeleteBook(bookId);
        }

        /// <summary>
        /// Paged books for one category id through SelectBookListByCategoryId; GetBookByCategoryId
        /// below calls SelectBookByCategoryId instead, so the two are not interchangeable.
        /// </summary>
        public IList<Model.Book> GetBookListByCategoryId(int categoryId, Model.PagerParameter pager)
        {
            return dal.SelectBookListByCategoryId(categoryId, pager);
        }

        /// <summary>
        /// 修改书
        /// </summary>
        /// <param name="book">书表模型类</param>
        /// <returns></returns>
        public int ModifyBook(Model.Book book)
        {
            return dal.UpdateBook(book);
        }

        /// <summary>
        /// 根据类别编号查询相应的子孙类图书
        /// </summary>
        /// <param name="bigCategoryID">类别编号</param>
        /// <param name="pager"></param>
        /// <returns></returns>
        public IList<Model.Book> GetBookByCategoryId(int bigCategoryID, Model.PagerParameter pager)
        {
            return dal.SelectBookByCategoryId(bigCategoryID, pager);
        }

        /// <summary>
        /// 长辈类别及用户编号查询所有的该长辈类别下的所有子孙类
        /// </summary>
        /// <param name="bigCategoryID">长辈类别</param>
        /// <param name="UserName">用户编号</param>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        public IList<Model.Book> GetBookByCategoryId_UserName(int bigCategoryID, string UserName, Model.PagerParameter pager)
        {
            return dal.SelectBookByCategoryId_UserName(bigCategoryID, UserName, pager);
        }

        /// <summary>
        /// 根据创建者编号查询相应的书的信息
        /// </summary>
        /// <param name="author">作者编号</param>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        public IList<Model.Book> GetBookByAuthor(string author, Model.PagerParameter pager)
        {
            return dal.SelectBookByAuthor(author, pager);
        }

        /// <summary>
        /// 搜索所有的书
        /// </summary>
        /// <returns></returns>
        public IList<Model.Book> GetAllBook()
        {
            // Same name as the paged GetAllBook above but with no pager, so the data layer is
            // asked for its unpaged list.
            return dal.SelectAllBook();
        }
         /// <summary>
        /// 根据输入的信息查询出书的信息
        /// </summary>
        /// <param name="title">输入框的信息</param>
        /// <returns></returns>
        public IList<Model.Book> GetBookWithTitle(string title)
        {
            // Unlike GetBookByTitle, takes no pager and calls SelectBookWithTitle.
            return dal.SelectBookWithTitle(title);
        }

        /// <summary>
        /// 根据集编号得到书的名称
        /// </summary>
        /// <param name="volumeId">集的编号</param>
        /// <returns></returns>
        public string GetBookName(int volumeId)
        {
            // The procedure receives the volume id as @VolumeId, typed as SQL int.
            global::System.Data.SqlClient.SqlParameter volumeid=new global::System.Data.SqlClient.SqlParameter("@VolumeId",global::System.Data.SqlDbType.Int);
            volumeid.Value=volumeId;
            // The using block disposes the reader when the method returns, whether a name was
            // found or not.
            using (global::System.Data.SqlClient.SqlDataReader sdr = DBUtility.SqlHelper.ExecuteReader(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_SelectBookNameByVolumeId", volumeid))
            {
                // The name is column 0 of the first row; null when no volume has this id.
                return sdr.Read() ? sdr.GetString(0) : null;
            }
        }

        /// <summary>
        /// 点击量
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns></returns>
        public int TotalClick(int bookId)
        {
            global::System.Data.SqlClient.SqlParameter bookid = new global::System.Data.SqlClient.SqlParameter("@BookId", global::System.Data.SqlDbType.Int);
            bookid.Value = bookId;
            // Runs the procedure for @BookId and returns the count SqlHelper.ExecuteNonQuery
            // reports; any result set the procedure produces is not read.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_TotalClick", bookid);
        }

        /// <summary>
        /// 推荐量
        /// </summary>
        /// <param name="bookId">编号</param>
        /// <returns></returns>
        public int RecdNum(int bookId)
        {
            global::System.Data.SqlClient.SqlParameter bookid = new global::System.Data.SqlClient.SqlParameter("@BookId", global::System.Data.SqlDbType.Int);
            bookid.Value = bookId;
            // Same pattern as TotalClick with its own procedure; the value returned is again the
            // ExecuteNonQuery count.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_RecdNum", bookid);
        }

        /// <summary>
        /// 收藏量
        /// </summary>
        /// <param name="bookId">编号</param>
        /// <returns></returns>
        public int CollectionNum(int bookId)
        {
            global::System.Data.SqlClient.SqlParameter bookid = new global::System.Data.SqlClient.SqlParameter("@BookId", global::System.Data.SqlDbType.Int);
            bookid.Value = bookId;
            // Same pattern as TotalClick and RecdNum, running Dradefen_CollectionNum.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_CollectionNum", bookid);
        }

        /// <summary>
        /// 根据用户的编号查询相应的该用户的收藏
        /// </summary>
        /// <param name="userName">用户的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        public global::System.Data.SqlClient.SqlDataReader GetFavouriteBookByUser(string userName, Model.PagerParameter pager)
        {
            // The parameters are bound by name, but the Value assignments below index this array,
            // so the order must stay UserName, startIndex, endIndex, docount.
            global::System.Data.SqlClient.SqlParameter[] param = new global::System.Data.SqlClient.SqlParameter[]{
            new global::System.Data.SqlClient.SqlParameter("@UserName",global::System.Data.SqlDbType.NVarChar),
            new global::System.Data.SqlClient.SqlParameter("@startIndex",global::System.Data.SqlDbType.Int),
            new global::System.Data.SqlClient.SqlParameter("@endIndex",global::System.Data.SqlDbType.Int),
            new global::System.Data.SqlClient.SqlParameter("@docount",global::System.Data.SqlDbType.Bit)
            };
            param[0].Value = userName;
            param[1].Value = pager.StartIndex;
            param[2].Value = pager.EndIndex;
            // Docount is sent as SQL bit.
            param[3].Value = pager.Docount;
            // The reader is returned still open with no using block here, so the caller must read
            // and dispose it.
            return DBUtility.SqlHelper.ExecuteReader(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_FavouriteBookByUser", param);
        }

        /// <summary>
        /// 按阅读量的从多到少的进行排列
        /// </summary>
        /// <returns></returns>
        public IList<Model.Book> GetTotalClickSort()
        {
            // Takes no pager; the ordering comes from SelectBookByTotalClick, as it does from the
            // matching data-layer calls in the two sorts below.
            return dal.SelectBookByTotalClick();
        }

        /// <summary>
        /// 按推荐量从多到少进行排列
        /// </summary>
        /// <returns></returns>
        public IList<Model.Book> GetTotalRecdSort()
        {
            return dal.SelectBookByTotalRecd();
        }

        /// <summary>
        /// 按收藏量从多到少进行排列
        /// </summary>
        /// <returns></returns>
        public IList<Model.Book> GetTotalCollecSort()
        {
            return dal.SelectBookByTotalcollection();
        }
    }
}
