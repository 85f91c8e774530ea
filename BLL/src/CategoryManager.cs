/*
 * Forwards category reads, inserts, updates and deletes to an IDAL.ICategoryManager from
 * DALFactory, and counts the children of a superior id itself through a stored procedure run by
 * DBUtility.SqlHelper.
 */
using System;
using System.Collections.Generic;

namespace BLL
{
    public class CategoryManager : IBLL.ICategoryManager
    {
        /// <summary>
        /// Created per instance by the factory; every method except GetCategoryCountBySuperiorId
        /// goes through it.
        /// </summary>
        IDAL.ICategoryManager dal = DALFactory.DataAccess.CreateCategoryManager();

        /// <summary>
        /// 搜索所有类别
        /// </summary>
        /// <returns></returns>
        public IList<Model.CategoryManager> GetAllCategory()
        {
            return dal.SelectAllCategory();
        }

        /// <summary>
        /// 根据长辈编号得到该长辈的子孙类(有分页机制)
        /// </summary>
        /// <param name="superiorId">长辈的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        public IList<Model.CategoryManager> GetCategoryBySuperiorId(int superiorId, Model.PagerParameter pager)
        {
            return dal.SelectCategoryBySuperiorId(superiorId, pager);
        }

        /// <summary>
        /// Unlike GetCategoryBySuperiorId, takes no pager and passes only the id to
        /// SelectCategoryList.
        /// </summary>
        public IList<Model.CategoryManager> GetCategoryList(int categoryId)
        {
            return dal.SelectCategoryList(categoryId);
        }

        /// <summary>
        /// 添加类别
        /// </summary>
        /// <param name="categoryManager">类别表模型类</param>
        /// <returns></returns>
        public int AddCategory(Model.CategoryManager categoryManager)
        {
            return dal.InsertCategory(categoryManager);
        }

        /// <summary>
        /// 修改类别
        /// </summary>
        /// <param name="categoryManager">类别表模型类</param>
        /// <returns></returns>
        public int ModifyCategory(Model.CategoryManager categoryManager)
        {
            return dal.UpdateCategory(categoryManager);
        }

        /// <summary>
        /// 删除类别
        /// </summary>
        /// <param name="categoryId">类别编号</param>
        /// <returns></returns>
        public int RemoveCategory(int categoryId)
        {
            return dal.DeleteCategory(categoryId);
        }

        /// <summary>
        /// 根据段查询得到的子孙类数量
        /// </summary>
        /// <param name="superiorId">段</param>
        /// <returns></returns>
        public int GetCategoryCountBySuperiorId(int superiorId)
        {
            // global:: is required because inside namespace BLL the name System means the
            // BLL.System class.
            global::System.Data.SqlClient.SqlParameter superiorIdParam = new global::System.Data.SqlClient.SqlParameter("@SuperiorId", global::System.Data.SqlDbType.Int);
            superiorIdParam.Value = superiorId;
            // ExecuteScalar yields the first column of the first row; Convert.ToInt32 turns a null
            // result (no rows) into 0 but throws InvalidCastException on DBNull, as when the
            // procedure returns a NULL count.
            return Convert.ToInt32(DBUtility.SqlHelper.ExecuteScalar(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_SelectCategoryCountBySuperiorId", superiorIdParam));
        }

        /// <summary>
        /// Single category by id, straight from SelectCategory with no check on the result.
        /// </summary>
        public Model.CategoryManager GetCategory(int categoryId)
        {
            return dal.SelectCategory(categoryId);
        }

    }
}
