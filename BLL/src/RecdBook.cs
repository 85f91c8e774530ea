/*
 * Manages recommended-book records by forwarding every call to an IDAL.IRecdBook from DALFactory:
 * paged lists overall or per recommendation category, lookups by book id or by the record's own
 * id, adds, edits, deletes, and a list selected by a record count and a category string.
 */
using System.Collections.Generic;
using Model;

namespace BLL
{
    public class RecdBook : IBLL.IRecdBook
    {
        /// <summary>
        /// Created per instance when the object is built.
        /// </summary>
        IDAL.IRecdBook dal = DALFactory.DataAccess.CreateRecdBook();
        /// <summary>
        /// Paged list of all recommended-book records from SelectRecdBook.
        /// </summary>
        public IList<Model.RecdBook> GetRecdBook(PagerParameter pager)
        {
            return dal.SelectRecdBook(pager);
        }

        /// <summary>
        /// 根据推荐类别的编号查询其所有的推荐图书(有分页机制)
        /// </summary>
        /// <param name="recdCategoryId">推荐类别编号</param>
        /// <returns></returns>
        public IList<Model.RecdBook> GetRecdBookById(int recdCategoryId, Model.PagerParameter pager)
        {
            return dal.SelectRecdBookById(recdCategoryId, pager);
        }
        /// <summary>
        /// 根据书的编号查询相应的推荐信息
        /// </summary>
        /// <param name="BookId"></param>
        /// <returns></returns>
        public Model.RecdBook GetRecdBookByBookId(int BookId)
        {
            // Looks up by the book's id; GetRecdBookByRecdBookId below looks up by the
            // recommendation record's own key, so the two ids must not be mixed.
            return dal.SelectRecdBookByBookId(BookId);
        }
        /// <summary>
        /// 添加推荐图书
        /// </summary>
        /// <param name="recdBook">图书编号和推荐类别编号</param>
        /// <returns></returns>
        public int AddRecdBook(Model.RecdBook recdBook)
        {
            return dal.InsertRecdBook(recdBook);
        }

        /// <summary>
        /// 修改推荐信息
        /// </summary>
        /// <param name="recdBook">推荐书的编号和推荐类别编号</param>
        /// <returns></returns>
        public int ModifyRecdBook(Model.RecdBook recdBook)
        {
            return dal.UpdateRecdBook(recdBook);
        }

        /// <summary>
        /// 根据推荐书编号删除推荐书
        /// </summary>
        /// <param name="recdBookId">推荐书的编号</param>
        /// <returns></returns>
        public int RemoveRecdBook(int recdBookId)
        {
            return dal.DeleteRecdBook(recdBookId);
        }

        /// <summary>
        /// 根据推荐图书的主键编号查询推荐信息
        /// </summary>
        /// <param name="RecdBookId">推荐图书编号</param>
        /// <returns></returns>
        public Model.RecdBook GetRecdBookByRecdBookId(int RecdBookId)
        {
            return dal.SelectRecdBookByRecdBookId(RecdBookId);
        }

        /// <summary>
        /// Both arguments go to the data layer unchanged; nothing here checks for a zero or
        /// negative count or an empty category string.
        /// </summary>
        public IList<Model.RecdBook> GetRecdBookByRecdCategory(int recordCount,string recdCategory)
        {
            return dal.SelectRecdBookByRecdCategory(recordCount,recdCategory);
        }

    }
}
