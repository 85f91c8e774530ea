/*
 * Shared helpers for the test classes. They add a uniquely named book or a top-level category
 * through the factory, fill and compare records by reflection, and check that a block of calls
 * leaves no extra connections open. The reflection helpers treat the first public property as the
 * id and skip it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// 测试数据：通过 BLLFactory 添加的书和类别
    /// </summary>
    static class TestData
    {
        /// <summary>
        /// 新建一个类别，返回其编号
        /// </summary>
        public static int NewCategory()
        {
            return BLLFactory.BusinessLogic.CreateCategoryManager().AddCategory(new Model.CategoryManager(0, 0, "测试类别", true));
        }

        /// <summary>
        /// 添加一本书名唯一的书，再按书名取回它
        /// </summary>
        public static Model.Book AddBook(string userName = "读者", int bigCategoryId = 0, int smallCategoryId = 0, int totalClick = 0, int recommendedNum = 0, int collectionNum = 0)
        {
            // The GUID makes the name unique, so the title lookup below returns only this book.
            string name = "书" + Guid.NewGuid().ToString("N");
            IBLL.IBook books = BLLFactory.BusinessLogic.CreateBook();
            Assert.Equal(1, books.AddBook(new Model.Book(0, name, userName + "著", userName, "cover.jpg", "主角", 0, "连载", "原创", "授权",
                totalClick, 0, 0, 0, recommendedNum, bigCategoryId, smallCategoryId, 0, collectionNum, "简介", new DateTime(2012, 12, 1, 8, 30, 0))));
            return books.GetBookWithTitle(name)[0];
        }

        /// <summary>
        /// 给记录的每个字段(编号除外)填上各不相同的值
        /// </summary>
        public static T Filled<T>(T record, int seed) where T : class
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            for (int i = 1; i < properties.Length; i++)
            {
                // Starting at index 1 skips the first property. An int at index i gets seed + i,
                // and any other type gets "值" + (seed + i). For seed 100 and i = 2, that is 102 or
                // "值102".
                properties[i].SetValue(record, properties[i].PropertyType == typeof(int) ? (object)(seed + i) : "值" + (seed + i));
            }
            return record;
        }

        /// <summary>
        /// 两条记录的每个字段(编号除外)都相同
        /// </summary>
        public static void AssertSameFields<T>(T expected, T actual)
        {
            // Skip(1) drops the same first property that Filled leaves alone.
            foreach (PropertyInfo property in typeof(T).GetProperties().Skip(1))
            {
                Assert.Equal(property.GetValue(expected), property.GetValue(actual));
            }
        }

        /// <summary>
        /// 运行一组调用，断言它们打开的数据库连接都已关闭(服务器稍后才去掉断开的连接，最多等两秒)
        /// </summary>
        public static void AssertClosesConnections(Action calls)
        {
            int before = OpenConnections();
            calls();
            int open = OpenConnections();
            // Polls at most 20 times, 100 ms apart, for about two seconds in all. It stops early
            // once the count is back to the starting level.
            for (int i = 0; i < 20 && open > before; i++)
            {
                Thread.Sleep(100);
                open = OpenConnections();
            }
            // A count below the start also passes, since other sessions may close in the meantime.
            Assert.True(open <= before);
        }

        /// <summary>
        /// 服务器上连着本数据库的连接数(含这次查询自己的连接)
        /// </summary>
        static int OpenConnections()
        {
            // This is a MySQL query. Its own connection is counted in both readings, so it cancels
            // out when the two are compared.
            return Convert.ToInt32(DBUtility.SqlHelper.ExecuteScalar(DBUtility.SqlHelper.connectionString, CommandType.Text,
                "SELECT COUNT(*) FROM information_schema.PROCESSLIST WHERE DB = DATABASE()"));
        }
    }
}
