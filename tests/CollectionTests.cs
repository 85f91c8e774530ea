/*
 * Drives the news-collection service and three collection-template services end to end against the
 * database. Each template test follows one record through add, a one-row listing, lookup by id, a
 * full-field update and delete. TestData.Filled gives every field except the first a distinct
 * value, and AssertSameFields compares those fields. The last two tests check that read calls
 * release their connections, and that unknown ids and pages past the end come back as null, zero
 * or empty.
 */
using System.Linq;
using IBLL;
using Model;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 采集：新闻采集与各采集模版
    /// </summary>
    public class CollectionTests
    {
        INewsCollection news = BLLFactory.BusinessLogic.CreateNewsCollection();
        IAptitudecolleCtionCyclostyle bookPages = BLLFactory.BusinessLogic.CreateAptitudecolleCtionCyclostyle();
        ICollectionCyclostyle chapters = BLLFactory.BusinessLogic.CreateCollectionCyclostyle();
        ICollectionBookCyclostyle bookEntries = BLLFactory.BusinessLogic.CreateCollectionBookCyclostyle();

        /// <summary>
        /// 新闻采集：添加、分页列出(新的在前)、按编号取
        /// </summary>
        [Fact]
        public void NewsCollection()
        {
            // Add returns the number of inserted rows. The two titles are expected back in reverse
            // order of adding.
            Assert.Equal(1, news.AddNewsCollection(new Model.NewsCollection(0, "新书上架", "http://localhost/news/1", "正文一")));
            Assert.Equal(1, news.AddNewsCollection(new Model.NewsCollection(0, "作者访谈", "http://localhost/news/2", "正文二")));
            // The test expects rows 1 to 2 to be exactly the two items just added, newer first.
            // This holds only while no other test writes news at the same time.
            var page = news.GetNewsCollection(new PagerParameter(1, 2, true));
            Assert.Equal(new[] { "作者访谈", "新书上架" }, page.Select(n => n.NewsTitle));
            // page[1] is the item added first, so its URL and body must match the first insert.
            Model.NewsCollection read = news.GetNews(page[1].NewsId);
            Assert.Equal("http://localhost/news/1", read.NewsURL);
            Assert.Equal("正文一", read.NewsBody);
        }

        /// <summary>
        /// 列表分页模版：添加、分页列出、按编号取、修改、删除，每个字段都原样读回
        /// </summary>
        [Fact]
        public void BookPageTemplates()
        {
            // Seed 100 gives each field except the first a value derived from 100 plus its index.
            // The first property stays unset and is assigned by the database.
            Model.AptitudecolleCtionCyclostyle added = TestData.Filled(new Model.AptitudecolleCtionCyclostyle(), 100);
            Assert.Equal(1, bookPages.AddPagerAptitudecolleCtionCyclostyle(added));
            // Rows 1 to 1 hold only the newest template, which Single requires. It must be the one
            // added above.
            Model.AptitudecolleCtionCyclostyle listed = bookPages.SelectAptitudecolleCtionCyclostyleList(new PagerParameter(1, 1, true)).Single();
            TestData.AssertSameFields(added, listed);
            TestData.AssertSameFields(added, bookPages.SelectAptitudecolleCtionCyclostyle(listed.CyclostyleID));

            // Seed 500 makes every compared field differ from the seed-100 values. Any column the
            // update leaves unchanged then fails the comparison that follows.
            Model.AptitudecolleCtionCyclostyle changed = TestData.Filled(new Model.AptitudecolleCtionCyclostyle(), 500);
            // Filled leaves the first property alone, so the listed id is copied in to aim the
            // update at that row.
            changed.CyclostyleID = listed.CyclostyleID;
            Assert.Equal(1, bookPages.ModifyPagerAptitudecolleCtionCyclostyle(changed));
            TestData.AssertSameFields(changed, bookPages.SelectAptitudecolleCtionCyclostyle(listed.CyclostyleID));
            Assert.Equal(1, bookPages.RemovePagerAptitudecolleCtionCyclostyle(listed.CyclostyleID));
            // After removal, the lookup is expected to return null rather than throw.
            Assert.Null(bookPages.SelectAptitudecolleCtionCyclostyle(listed.CyclostyleID));
        }

        /// <summary>
        /// 章节及内容采集模版：添加、分页列出、按编号取、修改、删除，每个字段都原样读回
        /// </summary>
        [Fact]
        public void ChapterAndContentTemplates()
        {
            Model.CollectionCyclostyle added = TestData.Filled(new Model.CollectionCyclostyle(), 100);
            Assert.Equal(1, chapters.AddCollectionCyclostyle(added));
            Model.CollectionCyclostyle listed = chapters.GetCollectionCyclostyleList(new PagerParameter(1, 1, true)).Single();
            TestData.AssertSameFields(added, listed);
            TestData.AssertSameFields(added, chapters.GetCollectionCyclostyle(listed.CyclostyleID));

            Model.CollectionCyclostyle changed = TestData.Filled(new Model.CollectionCyclostyle(), 500);
            changed.CyclostyleID = listed.CyclostyleID;
            Assert.Equal(1, chapters.ModifyCollectionCyclostyle(changed));
            TestData.AssertSameFields(changed, chapters.GetCollectionCyclostyle(listed.CyclostyleID));
            Assert.Equal(1, chapters.RemoveCollectionCyclostyle(listed.CyclostyleID));
            Assert.Null(chapters.GetCollectionCyclostyle(listed.CyclostyleID));
        }

        /// <summary>
        /// 书籍采集：添加、分页列出、按编号取、修改、删除，每个字段都原样读回
        /// </summary>
        [Fact]
        public void BookCollectionEntries()
        {
            Model.CollectionBookCyclostyle added = TestData.Filled(new Model.CollectionBookCyclostyle(), 100);
            Assert.Equal(1, bookEntries.AddCollectionBookCyclostyle(added));
            Model.CollectionBookCyclostyle listed = bookEntries.GetCollectionBookCyclostyleList(new PagerParameter(1, 1, true)).Single();
            TestData.AssertSameFields(added, listed);
            // In this model the key property is CollectionCyclostyleID, and it is used for lookup,
            // update and delete.
            TestData.AssertSameFields(added, bookEntries.GetCollectionBookCyclostyle(listed.CollectionCyclostyleID));

            Model.CollectionBookCyclostyle changed = TestData.Filled(new Model.CollectionBookCyclostyle(), 500);
            changed.CollectionCyclostyleID = listed.CollectionCyclostyleID;
            Assert.Equal(1, bookEntries.ModifyCollectionBookCyclostyle(changed));
            TestData.AssertSameFields(changed, bookEntries.GetCollectionBookCyclostyle(listed.CollectionCyclostyleID));
            Assert.Equal(1, bookEntries.RemoveCollectionBookCyclostyle(listed.CollectionCyclostyleID));
            Assert.Null(bookEntries.GetCollectionBookCyclostyle(listed.CollectionCyclostyleID));
        }

        /// <summary>
        /// 新闻采集与各采集模版的查询都关闭了各自的连接
        /// </summary>
        [Fact]
        public void QueriesCloseTheirConnections()
        {
            PagerParameter pager = new PagerParameter(1, 10, true);
            TestData.AssertClosesConnections(() =>
            {
                news.GetNewsCollection(pager);
                // The lookups use -1, which matches no row, so the miss path must also close its
                // connection.
                news.GetNews(-1);
                bookPages.SelectAptitudecolleCtionCyclostyle(-1);
                bookPages.SelectAptitudecolleCtionCyclostyleList(pager);
                chapters.GetCollectionCyclostyle(-1);
                chapters.GetCollectionCyclostyleList(pager);
                bookEntries.GetCollectionBookCyclostyle(-1);
                bookEntries.GetCollectionBookCyclostyleList(pager);
            });
        }

        /// <summary>
        /// 出错路径：不存在的编号、超出末页的分页
        /// </summary>
        [Fact]
        public void UnknownIdsAndPagesPastTheEnd()
        {
            Assert.Null(news.GetNews(-1));
            Assert.Equal(0, bookPages.RemovePagerAptitudecolleCtionCyclostyle(-1));
            // Seed 0 leaves the first property, which Filled never sets, at its default. The
            // update is therefore expected to match no row and report 0.
            Assert.Equal(0, chapters.ModifyCollectionCyclostyle(TestData.Filled(new Model.CollectionCyclostyle(), 0)));
            Assert.Equal(0, bookEntries.RemoveCollectionBookCyclostyle(-1));
            // Rows 1000000 to 1000010 lie past the end of the table, so the result must be an
            // empty list, not null.
            Assert.Empty(news.GetNewsCollection(new PagerParameter(1000000, 1000010, true)));
            Assert.Empty(chapters.GetCollectionCyclostyleList(new PagerParameter(1000000, 1000010, true)));
        }
    }
}
