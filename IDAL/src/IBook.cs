using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 Book 接口：书表的数据操作
    /// </summary>
    public interface IBook
    {
        /// <summary>
        /// 查询总点击量最多的前几本书
        /// </summary>
        IList<Model.Book> SelectTopBookList(int count);

        /// <summary>
        /// 首页每个大类中最新的10本书(有分页机制)
        /// </summary>
        IList<Model.Book> BookList(PagerParameter pager);

        /// <summary>
        /// 所有书籍列表(根据时间从大到小排列，有分页机制)
        /// </summary>
        IList<Model.Book> SelectAllBook(PagerParameter pager);

        /// <summary>
        /// 根据编号查询书
        /// </summary>
        Model.Book SelectBookById(int bookId);

        /// <summary>
        /// 查询书名包含标题的书(有分页机制)
        /// </summary>
        IList<Model.Book> SelectBookByTitle(string title, PagerParameter pager);

        /// <summary>
        /// 查询某用户的书(有分页机制)
        /// </summary>
        IList<Model.Book> SelectBookByUser(string userName, PagerParameter pager);

        /// <summary>
        /// 添加书
        /// </summary>
        int InsertBook(Model.Book book);

        /// <summary>
        /// 根据书的编号删除书
        /// </summary>
        int DeleteBook(int bookId);

        /// <summary>
        /// 根据小类别编号查询书(有分页机制)
        /// </summary>
        IList<Model.Book> SelectBookListByCategoryId(int categoryId, PagerParameter pager);

        /// <summary>
        /// 修改书
        /// </summary>
        int UpdateBook(Model.Book book);

        /// <summary>
        /// 根据大类别编号查询书(有分页机制)
        /// </summary>
        IList<Model.Book> SelectBookByCategoryId(int bigCategoryID, PagerParameter pager);

        /// <summary>
        /// 根据大类别编号及用户查询书(有分页机制)
        /// </summary>
        IList<Model.Book> SelectBookByCategoryId_UserName(int bigCategoryID, string UserName, PagerParameter pager);

        /// <summary>
        /// 根据作者查询书(有分页机制)
        /// </summary>
        IList<Model.Book> SelectBookByAuthor(string author, PagerParameter pager);

        /// <summary>
        /// 查询所有的书
        /// </summary>
        IList<Model.Book> SelectAllBook();

        /// <summary>
        /// 查询书名包含标题的书
        /// </summary>
        IList<Model.Book> SelectBookWithTitle(string title);

        /// <summary>
        /// 按点击量从多到少查询所有的书
        /// </summary>
        IList<Model.Book> SelectBookByTotalClick();

        /// <summary>
        /// 按推荐量从多到少查询所有的书
        /// </summary>
        IList<Model.Book> SelectBookByTotalRecd();

        /// <summary>
        /// 按收藏量从多到少查询所有的书
        /// </summary>
        IList<Model.Book> SelectBookByTotalcollection();
    }
}
