using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 RecdBook 接口：推荐图书表的数据操作
    /// </summary>
    public interface IRecdBook
    {
        /// <summary>
        /// 查询推荐书籍
        /// </summary>
        /// <returns>书籍实体</returns>
        IList<Model.RecdBook> SelectRecdBook(PagerParameter pager);

        /// <summary>
        /// 按推荐分类查询推荐书籍
        /// </summary>
        /// <returns>书籍实体</returns>
        IList<Model.RecdBook> SelectRecdBookById(int recdCategoryId, PagerParameter pager);

        /// <summary>
        /// 查询此推荐书籍
        /// </summary>
        /// <param name="BookId">书籍ID</param>
        /// <returns>书籍实体信息</returns>
        Model.RecdBook SelectRecdBookByBookId(int BookId);

        /// <summary>
        /// 插入推荐书籍
        /// </summary>
        /// <param name="recdBook">书籍实体</param>
        int InsertRecdBook(Model.RecdBook recdBook);

        /// <summary>
        /// 修改推荐书籍
        /// </summary>
        /// <param name="recdBook">修改书籍实体</param>
        int UpdateRecdBook(Model.RecdBook recdBook);

        /// <summary>
        /// 删除推荐书籍
        /// </summary>
        /// <param name="recdBookId">删除书籍实体系统分配ID</param>
        int DeleteRecdBook(int recdBookId);

        /// <summary>
        /// 根据推荐图书的主键编号查询推荐信息
        /// </summary>
        Model.RecdBook SelectRecdBookByRecdBookId(int RecdBookId);

        /// <summary>
        /// 根据推荐类别名称查询前几条推荐图书
        /// </summary>
        IList<Model.RecdBook> SelectRecdBookByRecdCategory(int recordCount, string recdCategory);
    }
}
