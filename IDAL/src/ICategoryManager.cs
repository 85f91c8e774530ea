using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 CategoryManager 接口：类别表的数据操作
    /// </summary>
    public interface ICategoryManager
    {
        /// <summary>
        /// 查询全部分类
        /// </summary>
        /// <returns>类实体层</returns>
        IList<Model.CategoryManager> SelectAllCategory();

        /// <summary>
        /// 查询此分类下的所有分类
        /// </summary>
        /// <param name="superiorId">父级分类</param>
        IList<Model.CategoryManager> SelectCategoryBySuperiorId(int superiorId, PagerParameter pager);

        /// <summary>
        /// 查询单个分类
        /// </summary>
        /// <param name="categoryId">单个分类ID</param>
        IList<Model.CategoryManager> SelectCategoryList(int categoryId);

        /// <summary>
        /// 添加分类
        /// </summary>
        /// <param name="categoryManager">添加分类实体</param>
        /// <returns>返回添加分类ID</returns>
        int InsertCategory(Model.CategoryManager categoryManager);

        /// <summary>
        /// 修改分类
        /// </summary>
        /// <param name="categoryManager">修改分类实体</param>
        int UpdateCategory(Model.CategoryManager categoryManager);

        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="categoryId">删除所在分类ID</param>
        int DeleteCategory(int categoryId);

        /// <summary>
        /// 查询分类
        /// </summary>
        /// <param name="categoryId">分类ID</param>
        /// <returns>分类实体据</returns>
        Model.CategoryManager SelectCategory(int categoryId);
    }
}
