using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 Book 接口：书业务处理
    /// </summary>
    public interface IBook
    {
        /// <summary>
        /// 得到首页阅览数前十的书
        /// </summary>
        /// <param name="count">书的总数</param>
        /// <returns></returns>
        IList<Model.Book> GetTopBookList(int count);

        /// <summary>
        /// 得到首页上交互细面部分每类中10条的信息展示
        /// </summary>
        /// <param name="pager">得到首页上交互细面部分每类中10条的信息展示</param>
        /// <returns></returns>
        IList<Model.Book> GetBookList(Model.PagerParameter pager);

        /// <summary>
        /// 所有书籍列表(根据时间从大到小排列)
        /// </summary>
        /// <returns></returns>
        IList<Model.Book> GetAllBook(Model.PagerParameter pager);

        /// <summary>
        /// 根据编号查询书
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns></returns>
        Model.Book GetBookById(int bookId);

        /// <summary>
        /// 根据相应的标题得到相应的书的信息(标题是输入框中的信息)
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns></returns>
        IList<Model.Book> GetBookByTitle(string title, Model.PagerParameter pager);

        /// <summary>
        /// 根据相应的登录的用户得到相应的书的信息
        /// </summary>
        /// <param name="userName">登录的用户信息</param>
        /// <returns></returns>
        IList<Model.Book> GetBookByUser(string userName, Model.PagerParameter pager);

        /// <summary>
        /// 添加书
        /// </summary>
        /// <param name="book">书表模型类</param>
        /// <returns></returns>
        int AddBook(Model.Book book);

        /// <summary>
        /// 根据书的编号删除书
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns></returns>
        int RemoveBook(int bookId);

        /// <summary>
        /// 根据小类别编号查询书(有分页机制)
        /// </summary>
        IList<Model.Book> GetBookListByCategoryId(int categoryId, Model.PagerParameter pager);

        /// <summary>
        /// 修改书
        /// </summary>
        /// <param name="book">书表模型类</param>
        /// <returns></returns>
        int ModifyBook(Model.Book book);

        /// <summary>
        /// 根据类别编号查询相应的子孙类图书
        /// </summary>
        /// <param name="bigCategoryID">类别编号</param>
        /// <param name="pager"></param>
        /// <returns></returns>
        IList<Model.Book> GetBookByCategoryId(int bigCategoryID, Model.PagerParameter pager);

        /// <summary>
        /// 长辈类别及用户编号查询所有的该长辈类别下的所有子孙类
        /// </summary>
        /// <param name="bigCategoryID">长辈类别</param>
        /// <param name="UserName">用户编号</param>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        IList<Model.Book> GetBookByCategoryId_UserName(int bigCategoryID, string UserName, Model.PagerParameter pager);

        /// <summary>
        /// 根据创建者编号查询相应的书的信息
        /// </summary>
        /// <param name="author">作者编号</param>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        IList<Model.Book> GetBookByAuthor(string author, Model.PagerParameter pager);

        /// <summary>
        /// 搜索所有的书
        /// </summary>
        /// <returns></returns>
        IList<Model.Book> GetAllBook();

        /// <summary>
        /// 根据输入的信息查询出书的信息
        /// </summary>
        /// <param name="title">输入框的信息</param>
        /// <returns></returns>
        IList<Model.Book> GetBookWithTitle(string title);

        /// <summary>
        /// 根据集编号得到书的名称
        /// </summary>
        /// <param name="volumeId">集的编号</param>
        /// <returns></returns>
        string GetBookName(int volumeId);

        /// <summary>
        /// 点击量
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns></returns>
        int TotalClick(int bookId);

        /// <summary>
        /// 推荐量
        /// </summary>
        /// <param name="bookId">编号</param>
        /// <returns></returns>
        int RecdNum(int bookId);

        /// <summary>
        /// 收藏量
        /// </summary>
        /// <param name="bookId">编号</param>
        /// <returns></returns>
        int CollectionNum(int bookId);

        /// <summary>
        /// 根据用户的编号查询相应的该用户的收藏
        /// </summary>
        /// <param name="userName">用户的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        global::System.Data.SqlClient.SqlDataReader GetFavouriteBookByUser(string userName, Model.PagerParameter pager);

        /// <summary>
        /// 按阅读量的从多到少的进行排列
        /// </summary>
        /// <returns></returns>
        IList<Model.Book> GetTotalClickSort();

        /// <summary>
        /// 按推荐量从多到少进行排列
        /// </summary>
        /// <returns></returns>
        IList<Model.Book> GetTotalRecdSort();

        /// <summary>
        /// 按收藏量从多到少进行排列
        /// </summary>
        /// <returns></returns>
        IList<Model.Book> GetTotalCollecSort();
    }
}
