/*
 * Handles recommendation categories: paged listing, lookup by id, add, edit and delete go through
 * an IDAL.IRedCategory from DALFactory, while the total count runs a parameterless stored
 * procedure through DBUtility.SqlHelper.
 */
using System;
using System.Collections.Generic;
using Model;

namespace BLL
{
    public class RedCategory : IBLL.IRedCategory
    {

        /// <summary>
        /// Created per instance by the factory; GetRecdCategoryCount does not use it.
        /// </summary>
        IDAL.IRedCategory dal = DALFactory.DataAccess.CreateRedCategory();
        /// <summary>
        ///通过分页机制查询出所有的推荐类别
        /// </summary>
        /// <param name="pager">分页类</param>
        /// <returns>返回推荐类别列表</returns>
        public IList<Model.RedCategory> GetAllRecdCategory(PagerParameter pager)
        {
            return dal.SelectRecdCategory(pager);
        }

        /// <summary>
        /// 根据编号查询某推荐类别的详细信息
        /// </summary>
        /// <param name="recdCategoryId">编号</param>
        /// <returns></returns>
        public Model.RedCategory GetRecdCategoryById(int recdCategoryId)
        {
            // Single category by id; nothing here checks for a missing record.
            return dal.SelectRedCategoryById(recdCategoryId);
        }

        /// <summary>
        /// 得到推荐类别信息的总数
        /// </summary>
        /// <returns></returns>
        public int GetRecdCategoryCount()
        {
            // No parameters are passed; Convert.ToInt32 returns 0 when the scalar is null (no
            // rows) and throws when it is DBNull.
            return Convert.ToInt32(DBUtility.SqlHelper.ExecuteScalar(DBUtility.SqlHelper.connectionString, global::System.Data.CommandType.StoredProcedure, "Dradefen_GetRecdCategoryCount"));
        }

        /// <summary>
        /// 添加推荐类别
        /// </summary>
        /// <param name="recdCategory">推荐类型表模型类</param>
        /// <returns>0表增加失败，非0表增加成功</returns>
        public int AddRedCategory(Model.RedCategory recdCategory)
        {
            // The int from InsertRedCategory is returned unchanged, so the zero or non-zero
            // meaning in the doc comment rests on the data layer.
            return dal.InsertRedCategory(recdCategory);
        }

        /// <summary>
        /// 修改推荐类别
        /// </summary>
        /// <param name="recdCategory">推荐类型表模型类</param>
        /// <returns>0表修改失败，非0表修改成功</returns>
        public int ModifyRedCategory(Model.RedCategory recdCategory)
        {
            return dal.UpdateRedCategory(recdCategory);
        }

        /// <summary>
        /// 根据编号删除相应的推荐类别
        /// </summary>
        /// <param name="recdCategoryId">推荐类别</param>
        /// <returns>0表删除失败，非0表删除成功</returns>
        public int RemoveRecCategory(int recdCategoryId)
        {
            return dal.DeleteRecCategory(recdCategoryId);
        }
    }
}
