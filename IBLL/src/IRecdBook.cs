using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 RecdBook 接口：推荐图书业务处理
    /// </summary>
    public interface IRecdBook
    {
        /// <summary>
        /// 查询出所有的推荐图书(有分页机制)
        /// </summary>
        IList<Model.RecdBook> GetRecdBook(PagerParameter pager);

        /// <summary>
        /// 根据推荐类别的编号查询其所有的推荐图书(有分页机制)
        /// </summary>
        /// <param name="recdCategoryId">推荐类别编号</param>
        /// <returns></returns>
        IList<Model.RecdBook> GetRecdBookById(int recdCategoryId, Model.PagerParameter pager);

        /// <summary>
        /// 根据书的编号查询相应的推荐信息
        /// </summary>
        /// <param name="BookId"></param>
        /// <returns></returns>
        Model.RecdBook GetRecdBookByBookId(int BookId);

        /// <summary>
        /// 添加推荐图书
        /// </summary>
        /// <param name="recdBook">图书编号和推荐类别编号</param>
        /// <returns></returns>
        int AddRecdBook(Model.RecdBook recdBook);

        /// <summary>
        /// 修改推荐信息
        /// </summary>
        /// <param name="recdBook">推荐书的编号和推荐类别编号</param>
        /// <returns></returns>
        int ModifyRecdBook(Model.RecdBook recdBook);

        /// <summary>
        /// 根据推荐书编号删除推荐书
        /// </summary>
        /// <param name="recdBookId">推荐书的编号</param>
        /// <returns></returns>
        int RemoveRecdBook(int recdBookId);

        /// <summary>
        /// 根据推荐图书的主键编号查询推荐信息
        /// </summary>
        /// <param name="RecdBookId">推荐图书编号</param>
        /// <returns></returns>
        Model.RecdBook GetRecdBookByRecdBookId(int RecdBookId);

        /// <summary>
        /// 根据推荐类别名称查询前几条推荐图书
        /// </summary>
        IList<Model.RecdBook> GetRecdBookByRecdCategory(int recordCount, string recdCategory);
    }
}
