using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 CategoryManager 接口：类别业务处理
    /// </summary>
    public interface ICategoryManager
    {
        /// <summary>
        /// 搜索所有类别
        /// </summary>
        /// <returns></returns>
        IList<Model.CategoryManager> GetAllCategory();

        /// <summary>
        /// 根据长辈编号得到该长辈的子孙类(有分页机制)
        /// </summary>
        /// <param name="superiorId">长辈的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        IList<Model.CategoryManager> GetCategoryBySuperiorId(int superiorId, Model.PagerParameter pager);

        /// <summary>
        /// 根据类别编号查询类别列表
        /// </summary>
        IList<Model.CategoryManager> GetCategoryList(int categoryId);

        /// <summary>
        /// 添加类别
        /// </summary>
        /// <param name="categoryManager">类别表模型类</param>
        /// <returns></returns>
        int AddCategory(Model.CategoryManager categoryManager);

        /// <summary>
        /// 修改类别
        /// </summary>
        /// <param name="categoryManager">类别表模型类</param>
        /// <returns></returns>
        int ModifyCategory(Model.CategoryManager categoryManager);

        /// <summary>
        /// 删除类别
        /// </summary>
        /// <param name="categoryId">类别编号</param>
        /// <returns></returns>
        int RemoveCategory(int categoryId);

        /// <summary>
        /// 根据段查询得到的子孙类数量
        /// </summary>
        /// <param name="superiorId">段</param>
        /// <returns></returns>
        int GetCategoryCountBySuperiorId(int superiorId);

        /// <summary>
        /// 根据类别编号查询类别
        /// </summary>
        Model.CategoryManager GetCategory(int categoryId);
    }
}
