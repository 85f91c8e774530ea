/*
 * Adds a parent category and two child categories under it through the category manager that
 * BLLFactory creates, then prints the id and name of each child it lists.
 */
using System;
using IBLL;

namespace Example
{
    /// <summary>
    /// 示例：在一个上级类别下添加两个类别，再列出该上级的子类
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            ICategoryManager manager = BLLFactory.BusinessLogic.CreateCategoryManager();
            int parentId = manager.AddCategory(new Model.CategoryManager(0, 0, "武侠", true));
            manager.AddCategory(new Model.CategoryManager(0, parentId, "传统武侠", true));
            manager.AddCategory(new Model.CategoryManager(0, parentId, "新派武侠", true));
            // The first two pager arguments act as the first and last row, so up to ten children
            // are printed.
            foreach (Model.CategoryManager category in manager.GetCategoryBySuperiorId(parentId, new Model.PagerParameter(1, 10, false)))
            {
                Console.WriteLine(category.CategoryId + " " + category.CategoryName);
            }
        }
    }
}
