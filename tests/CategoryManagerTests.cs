/*
 * Runs the category tree end to end against the database through the business-logic factory. One
 * test adds a parent and two children, then follows them through lookup, paging, counting, editing
 * and deleting. The other test wraps the add and query calls in TestData's connection-count check.
 */
using System.Collections.Generic;
using IBLL;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 类别树：通过 BLLFactory 取得的 ICategoryManager
    /// </summary>
    public class CategoryManagerTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets its own
        /// manager from the factory.
        /// </summary>
        ICategoryManager manager = BLLFactory.BusinessLogic.CreateCategoryManager();

        /// <summary>
        /// 添加、取单个、分页取子类、子类数量、修改、删除
        /// </summary>
        [Fact]
        public void CategoryTreeRoundTrip()
        {
            // AddCategory returns the new row's id rather than a row count. A second argument of 0
            // makes this a top-level category; the children pass parentId in that position, as the
            // SuperiorId check below confirms.
            int parentId = manager.AddCategory(new Model.CategoryManager(0, 0, "玄幻", true));
            int firstId = manager.AddCategory(new Model.CategoryManager(0, parentId, "东方玄幻", true));
            int secondId = manager.AddCategory(new Model.CategoryManager(0, parentId, "异世大陆", false));
            Assert.True(secondId > firstId && firstId > parentId);

            Model.CategoryManager first = manager.GetCategory(firstId);
            Assert.Equal("东方玄幻", first.CategoryName);
            Assert.Equal(parentId, first.SuperiorId);
            Assert.True(first.IsOpen);

            IList<Model.CategoryManager> children = manager.GetCategoryBySuperiorId(parentId, new Model.PagerParameter(1, 10, true));
            // The child added later is listed first, so this pager returns the children newest
            // first.
            Assert.Equal(new[] { secondId, firstId }, new[] { children[0].CategoryId, children[1].CategoryId });
            Assert.False(children[0].IsOpen);
            Assert.Equal(2, manager.GetCategoryCountBySuperiorId(parentId));

            first.CategoryName = "古典仙侠";
            Assert.Equal(1, manager.ModifyCategory(first));
            Assert.Equal("古典仙侠", manager.GetCategoryList(firstId)[0].CategoryName);

            Assert.Equal(1, manager.RemoveCategory(secondId));
            Assert.Null(manager.GetCategory(secondId));
            Assert.Equal(1, manager.GetCategoryCountBySuperiorId(parentId));
        }

        /// <summary>
        /// 添加与各个查询都关闭了各自的连接
        /// </summary>
        [Fact]
        public void CallsCloseTheirConnections()
        {
            TestData.AssertClosesConnections(() =>
            {
                int id = manager.AddCategory(new Model.CategoryManager(0, 0, "武侠", true));
                manager.GetAllCategory();
                manager.GetCategory(id);
                manager.GetCategoryList(id);
                manager.GetCategoryBySuperiorId(id, new Model.PagerParameter(1, 10, true));
            });
        }
    }
}
