/*
 * Maps book queries and writes onto stored procedures run through SqlHelper. Every read goes
 * through SelectBooks, which runs the named procedure and builds a Model.Book from 21 consecutive
 * columns of each row, starting at column 0 for plain procedures or column 1 for paged ones. Paged
 * calls wrap their query parameters with Pager, which appends the start index, end index and count
 * flag. Insert and update share the field list from BookParameters, and update puts @BookId in
 * front of it.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using IDAL;
using Model;

namespace DAL
{
    /// <summary>
    /// 数据层 Book 类
    /// </summary>
    public class Book : IBook
    {
        #region 查询操作
        /// <summary>
        /// 查询总点击量最多的前几本书
        /// </summary>
        /// <param name="count">书的数量</param>
        public IList<Model.Book> SelectTopBookList(int count)
        {
            // Not a paged procedure, so first is 0 and the book columns start at column 0; @Count
            // is the only parameter.
            return SelectBooks("Dradefen_SelectTopBookList", 0, Parameter("@Count", SqlDbType.Int, count));
        }

        /// <summary>
        /// 首页每个大类中最新的10本书(有分页机制)
        /// </summary>
        public IList<Model.Book> BookList(PagerParameter pager)
        {
            // Paged procedure with no query parameters of its own, so Pager supplies only the
            // three paging parameters, and first is 1 to skip the row-number column.
            return SelectBooks("Dradefen_BookList", 1, Pager(pager));
        }

        /// <summary>
        /// 所有书籍列表(根据时间从大到小排列，有分页机制)
        /// </summary>
        public IList<Model.Book> SelectAllBook(PagerParameter pager)
        {
            return SelectBooks("Dradefen_SelectAllBook", 1, Pager(pager));
        }

        /// <summary>
        /// 所有书籍列表(根据时间从大到小排列)
        /// </summary>
        public IList<Model.Book> SelectAllBook()
        {
            // Non-paged counterpart of the overload above: a different procedure, no parameters,
            // and first is 0.
            return SelectBooks("Dradefen_SelectAllBookNotPager", 0);
        }

        /// <summary>
        /// 根据编号查询书
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns>书，没有时返回 null</returns>
        public Model.Book SelectBookById(int bookId)
        {
            IList<Model.Book> books = SelectBooks("Dradefen_SelectBookById", 0, Parameter("@BookId", SqlDbType.Int, bookId));
            // Only the first row is used if the procedure returns more than one; an empty result
            // gives null instead of throwing.
            return books.Count == 0 ? null : books[0];
        }

        /// <summary>
        /// 查询书名包含标题的书(有分页机制)
        /// </summary>
        public IList<Model.Book> SelectBookByTitle(string title, PagerParameter pager)
        {
            // Query parameters go before the paging ones, so the array sent is @Title,
            // @startIndex, @endIndex, @docount.
            return SelectBooks("Dradefen_SelectBookByTitle", 1, Pager(pager, Parameter("@Title", SqlDbType.NVarChar, title)));
        }

        /// <summary>
        /// 查询书名包含标题的书
        /// </summary>
        public IList<Model.Book> SelectBookWithTitle(string title)
        {
            return SelectBooks("Dradefen_SelectBookWithTitle", 0, Parameter("@Title", SqlDbType.NVarChar, title));
        }

        /// <summary>
        /// 查询某用户的书(有分页机制)
        /// </summary>
        public IList<Model.Book> SelectBookByUser(string userName, PagerParameter pager)
        {
            return SelectBooks("Dradefen_SelectBookByUser", 1, Pager(pager, Parameter("@UserName", SqlDbType.NVarChar, userName)));
        }

        /// <summary>
        /// 根据作者查询书(有分页机制)
        /// </summary>
        public IList<Model.Book> SelectBookByAuthor(string author, PagerParameter pager)
        {
            return SelectBooks("Dradefen_SelectBookByAuthor", 1, Pager(pager, Parameter("@Author", SqlDbType.NVarChar, author)));
        }

        /// <summary>
        /// 根据小类别编号查询书(有分页机制)
        /// </summary>
        public IList<Model.Book> SelectBookListByCategoryId(int categoryId, PagerParameter pager)
        {
            return SelectBooks("Dradefen_SelectBookListByCategoryId", 1, Pager(pager, Parameter("@SmallCategoryID", SqlDbType.Int, categoryId)));
        }

        /// <summary>
        /// 根据大类别编号查询书(有分页机制)
        /// </summary>
        public IList<Model.Book> SelectBookByCategoryId(int bigCategoryID, PagerParameter pager)
        {
            return SelectBooks("Dradefen_SelectBookByCategoryId", 1, Pager(pager, Parameter("@BigCategoryID", SqlDbType.Int, bigCategoryID)));
        }

        /// <summary>
        /// 根据大类别编号及用户查询书(有分页机制)
        /// </summary>
        public IList<Model.Book> SelectBookByCategoryId_UserName(int bigCategoryID, string UserName, PagerParameter pager)
        {
            // Both query parameters pass through Pager's params array, giving @BigCategoryID,
            // @UserName and then the three paging parameters.
            return SelectBooks("Dradefen_SelectBookByCategoryId_UserName", 1, Pager(pager,
                Parameter("@BigCategoryID", SqlDbType.Int, bigCategoryID), Parameter("@UserName", SqlDbType.NVarChar, UserName)));
        }

        /// <summary>
        /// 按点击量从多到少查询所有的书
        /// </summary>
        public IList<Model.Book> SelectBookByTotalClick()
        {
            return SelectBooks("Dradefen_SelectBookByTotalClick", 0);
        }

        /// <summary>
        /// 按推荐量从多到少查询所有的书
        /// </summary>
        public IList<Model.Book> SelectBookByTotalRecd()
        {
            return SelectBooks("Dradefen_SelectBookByTotalRecd", 0);
        }

        /// <summary>
        /// 按收藏量从多到少查询所有的书
        /// </summary>
        public IList<Model.Book> SelectBookByTotalcollection()
        {
            return SelectBooks("Dradefen_SelectBookByTotalcollection", 0);
        }
        #endregion

        #region 增加、修改、删除操作
        /// <summary>
        /// 添加书
        /// </summary>
        /// <param name="book">书实体</param>
        /// <returns>受影响的行数</returns>
        public int InsertBook(Model.Book book)
        {
            // Sends the 20 field parameters from BookParameters and no @BookId.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertBook", BookParameters(book));
        }

        /// <summary>
        /// 修改书
        /// </summary>
        /// <param name="book">书实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateBook(Model.Book book)
        {
            // The field array is copied into a List because arrays are fixed in size and @BookId
            // has to be added.
            List<SqlParameter> parameters = new List<SqlParameter>(BookParameters(book));
            // BookParameters leaves out the ID, so it is put in front here; without this line the
            // procedure would get no @BookId.
            parameters.Insert(0, Parameter("@BookId", SqlDbType.Int, book.BookId));
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateBook", parameters.ToArray());
        }

        /// <summary>
        /// 根据书的编号删除书
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns>受影响的行数</returns>
        public int DeleteBook(int bookId)
        {
            // Only @BookId is sent, unlike insert and update.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteBook", Parameter("@BookId", SqlDbType.Int, bookId));
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 执行返回书列表的存储过程
        /// </summary>
        /// <param name="procedure">存储过程名</param>
        /// <param name="first">书的第一列在结果中的序号(分页存储过程首列为行号，书从 1 开始)</param>
        /// <param name="parameters">参数</param>
        private static IList<Model.Book> SelectBooks(string procedure, int first, params SqlParameter[] parameters)
        {
            // Stays empty, not null, when the procedure returns no rows, which SelectBookById
            // relies on.
            IList<Model.Book> books = new List<Model.Book>();

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, procedure, parameters);

            // The reader is disposed when the method returns, through the using declaration above.
            // Since SqlHelper.ExecuteReader opens it with CommandBehavior.CloseConnection, that
            // also closes the connection.
            while (reader.Read())
            {
                // Offset into the row: with first = 1, the book ID is column 1 and the last field,
                // read with GetDateTime, is column 21; with first = 0 they are columns 0 and 20.
                int i = first;
                // Reads 21 consecutive columns in a fixed type sequence: int, five strings, int,
                // three strings, nine ints, string, DateTime. The procedure's column order must
                // match it, and a NULL in any of them makes the typed getter throw, since none is
                // checked with IsDBNull.
                books.Add(new Model.Book(reader.GetInt32(i), reader.GetString(i + 1), reader.GetString(i + 2), reader.GetString(i + 3), reader.GetString(i + 4), reader.GetString(i + 5),
                    reader.GetInt32(i + 6), reader.GetString(i + 7), reader.GetString(i + 8), reader.GetString(i + 9), reader.GetInt32(i + 10), reader.GetInt32(i + 11),
                    reader.GetInt32(i + 12), reader.GetInt32(i + 13), reader.GetInt32(i + 14), reader.GetInt32(i + 15), reader.GetInt32(i + 16), reader.GetInt32(i + 17),
                    reader.GetInt32(i + 18), reader.GetString(i + 19), reader.GetDateTime(i + 20)));
            }

            return books;
        }

        /// <summary>
        /// 创建一个有值的参数
        /// </summary>
        private static SqlParameter Parameter(string name, SqlDbType type, object value)
        {
            // The SQL type is set explicitly rather than inferred from the value, and no size is
            // set.
            SqlParameter parameter = new SqlParameter(name, type);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// 在查询参数后加上分页参数
        /// </summary>
        private static SqlParameter[] Pager(PagerParameter pager, params SqlParameter[] parameters)
        {
            // Copies the caller's query parameters first, so the paging parameters always come
            // last.
            List<SqlParameter> list = new List<SqlParameter>(parameters);
            list.Add(Parameter("@startIndex", SqlDbType.Int, pager.StartIndex));
            list.Add(Parameter("@endIndex", SqlDbType.Int, pager.EndIndex));
            // Docount is sent as Bit; all three paging values are read from pager, which must not
            // be null.
            list.Add(Parameter("@docount", SqlDbType.Bit, pager.Docount));
            return list.ToArray();
        }

        /// <summary>
        /// 书的各字段参数(不含编号)
        /// </summary>
        private static SqlParameter[] BookParameters(Model.Book book)
        {
            // These 20 fields follow the same type sequence as columns 1 to 20 read in SelectBooks
            // after the ID, so a field added or moved must be changed in both places.
            return new SqlParameter[] {
                Parameter("@BookName", SqlDbType.NVarChar, book.BookName),
                Parameter("@Author", SqlDbType.NVarChar, book.Author),
                Parameter("@UserName", SqlDbType.NVarChar, book.UserName),
                Parameter("@Images", SqlDbType.NVarChar, book.Images),
                Parameter("@Protagonists", SqlDbType.NVarChar, book.Protagonists),
                Parameter("@StateAudit", SqlDbType.Int, book.StateAudit),
                Parameter("@Process", SqlDbType.NVarChar, book.Process),
                Parameter("@Nature", SqlDbType.NVarChar, book.Nature),
                Parameter("@Authorized", SqlDbType.NVarChar, book.Authorized),
                Parameter("@TotalClick", SqlDbType.Int, book.TotalClick),
                Parameter("@MonthClick", SqlDbType.Int, book.MonthClick),
                Parameter("@WeekClick", SqlDbType.Int, book.WeekClick),
                Parameter("@DayClick", SqlDbType.Int, book.DayClick),
                Parameter("@RecommendedNum", SqlDbType.Int, book.RecommendedNum),
                Parameter("@BigCategoryID", SqlDbType.Int, book.BigCategoryID),
                Parameter("@SmallCategoryID", SqlDbType.Int, book.SmallCategoryID),
                Parameter("@FirstIssue", SqlDbType.Int, book.FirstIssue),
                Parameter("@CollectionNum", SqlDbType.Int, book.CollectionNum),
                Parameter("@BookIntroduction", SqlDbType.NText, book.BookIntroduction),
                Parameter("@AddTime", SqlDbType.DateTime, book.AddTime)
            };
        }
        #endregion
    }
}
