/*
 * Covers chapters, comments, recommendation categories and recommended books through
 * factory-created services against the live database. Each test builds its own book, volumes or
 * category through TestData, so it can filter down to its own rows even when the tables already
 * hold data. Several checks read the newest rows across the whole table, or compare global counts
 * before and after. Those checks rely on tests running one at a time, which TestData's assembly
 * attribute enforces. The last two tests cover connection cleanup and the null, zero or empty
 * results for ids and pages that match nothing.
 */
using System;
using System.Linq;
using IBLL;
using Model;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 章节、评论与推荐：通过 BLLFactory 取得的 ISections、IComments、IRedCategory、IRecdBook
    /// </summary>
    public class SectionsCommentsTests
    {
        ISections sections = BLLFactory.BusinessLogic.CreateSections();
        IComments comments = BLLFactory.BusinessLogic.CreateComments();
        IRedCategory redCategories = BLLFactory.BusinessLogic.CreateRedCategory();
        IRecdBook recdBooks = BLLFactory.BusinessLogic.CreateRecdBook();

        /// <summary>
        /// 章节：添加、按编号、按集(分页与不分页)、按书、按审核状态、当天及当天前几章、修改、删除
        /// </summary>
        [Fact]
        public void Chapters()
        {
            Model.Book book = TestData.AddBook();
            IVolume volumes = BLLFactory.BusinessLogic.CreateVolume();
            volumes.AddVolume(new Model.Volume(0, book.BookId, "第一卷", 1));
            volumes.AddVolume(new Model.Volume(0, book.BookId, "第二卷", 2));
            // The test does not rely on the order GetVolumeByBookId returns. Sorting the ids puts
            // the first-added volume at index 0.
            int[] volumeIds = volumes.GetVolumeByBookId(book.BookId).Select(v => v.VolumeId).OrderBy(id => id).ToArray();
            // A random audit state in [100, int.MaxValue) makes it unlikely that earlier rows
            // share it. The middle chapter gets 0, so the state query should return only the first
            // and third chapters.
            int state = new Random().Next(100, int.MaxValue);
            Assert.Equal(1, sections.AddSections(new Model.Sections(0, volumeIds[0], "第一章", 3000, "正文一", new DateTime(2012, 12, 1, 8, 0, 0), state)));
            Assert.Equal(1, sections.AddSections(new Model.Sections(0, volumeIds[0], "第二章", 3100, "正文二", new DateTime(2012, 12, 1, 20, 0, 0), 0)));
            Assert.Equal(1, sections.AddSections(new Model.Sections(0, volumeIds[1], "第三章", 3200, "正文三", new DateTime(2012, 12, 2, 9, 0, 0), state)));

            // The unpaged volume query lists the later chapter first.
            Assert.Equal(new[] { "第二章", "第一章" }, sections.GetSectionsByvolumeId(volumeIds[0]).Select(s => s.SectionTitle));
            // In that same order, rows 2 to 2 hold only the first chapter, so Single succeeds and
            // the result can be edited later.
            Model.Sections first = sections.GetSectionsByvolumeId(volumeIds[0], new PagerParameter(2, 2, true)).Single();
            Assert.Equal("第一章", first.SectionTitle);
            // The book query spans both volumes and still lists the newest chapter first.
            Assert.Equal(new[] { "第三章", "第二章", "第一章" }, sections.GetSectionsByBookId(book.BookId, new PagerParameter(1, 10, true)).Select(s => s.SectionTitle));
            Assert.Equal(new[] { "第三章", "第一章" }, sections.GetSectionsByStateAudit(state, new PagerParameter(1, 10, true)).Select(s => s.SectionTitle));
            // The newest chapter in the whole table must be the third one just added.
            Assert.Equal("第三章", sections.GetSections(new PagerParameter(1, 1, true)).Single().SectionTitle);

            // The date window is fixed, so rows from earlier runs can fall inside it. Filtering to
            // this book's volumes leaves only the two chapters dated 1 December.
            var today = sections.GetSectionsToday("2012-12-01 00:00:00", "2012-12-01 23:59:59").Where(s => volumeIds.Contains(s.VolumeId));
            Assert.Equal(new[] { "第二章", "第一章" }, today.Select(s => s.SectionTitle));
            // The last argument caps the result. With 1, exactly one chapter is expected, even if
            // other rows share that day.
            Assert.Single(sections.GetSectionsTodayTop("2012-12-02 00:00:00", "2012-12-02 23:59:59", 1));

            // Reading by id checks that content, character count and add time come back unchanged.
            // That same record is then edited.
            Model.Sections read = sections.GetSectionsById(first.SectionId);
            Assert.Equal("正文一", read.Contents);
            Assert.Equal(3000, read.CharNum);
            Assert.Equal(new DateTime(2012, 12, 1, 8, 0, 0), read.AddTime);
            read.SectionTitle = "楔子";
            Assert.Equal(1, sections.ModifySections(read));
            Assert.Equal("楔子", sections.GetSectionsById(first.SectionId).SectionTitle);
            Assert.Equal(1, sections.RemoveSections(first.SectionId));
            Assert.Null(sections.GetSectionsById(first.SectionId));
        }

        /// <summary>
        /// 评论：添加、按书列出、数量、所有评论、修改、删除
        /// </summary>
        [Fact]
        public void Comments()
        {
            Model.Book book = TestData.AddBook();
            // The table-wide count is taken first, so the check below holds whatever comments
            // already exist.
            int total = comments.GetCommentsCount();
            Assert.Equal(1, comments.AddComments(new Model.Comments(0, book.BookId, "好书", "甲", "写得好", false, new DateTime(2012, 12, 3, 10, 0, 0), false, false)));
            // The second comment sets all three flags to true, so the listing can show that each
            // one is stored and read back.
            Assert.Equal(1, comments.AddComments(new Model.Comments(0, book.BookId, "一般", "乙", "还行", true, new DateTime(2012, 12, 3, 11, 0, 0), true, true)));
            Assert.Equal(total + 2, comments.GetCommentsCount());
            Assert.Equal(2, comments.GetCommentsCountByBookId(book.BookId));

            var byBook = comments.GetCommentsByBookId(book.BookId, new PagerParameter(1, 10, true));
            Assert.Equal(new[] { "一般", "好书" }, byBook.Select(c => c.CommentTitle));
            Assert.True(byBook[0].IsAudit && byBook[0].IsHighlights && byBook[0].IsTop);
            Assert.Equal(new DateTime(2012, 12, 3, 11, 0, 0), byBook[0].PostTime);
            // The two newest comments in the whole table must be exactly these two, in the same
            // order as the per-book list.
            Assert.Equal(byBook.Select(c => c.CommentsId), comments.GetComments(new PagerParameter(1, 2, true)).Select(c => c.CommentsId));

            Model.Comments older = byBook[1];
            older.Content = "改过";
            Assert.Equal(1, comments.ModifyComments(older));
            // The test expects rows 2 to 2, with the third pager argument false, to hold the
            // edited older comment.
            Assert.Equal("改过", comments.GetCommentsByBookId(book.BookId, new PagerParameter(2, 2, false)).Single().Content);
            Assert.Equal(1, comments.RemoveComments(older.CommentsId));
            // Removing one of the two comments leaves a per-book count of 1.
            Assert.Equal(1, comments.GetCommentsCountByBookId(book.BookId));
        }

        /// <summary>
        /// 评论管理：置顶、审核、高亮及其撤销
        /// </summary>
        [Fact]
        public void CommentModeration()
        {
            Model.Book book = TestData.AddBook();
            comments.AddComments(new Model.Comments(0, book.BookId, "标题", "甲", "内容", false, new DateTime(2012, 12, 3), false, false));
            // The book has a single comment, so row 1 is that comment whatever order the pager
            // uses.
            int id = comments.GetCommentsByBookId(book.BookId, new PagerParameter(1, 1, false))[0].CommentsId;
            // Each call reads from the database again, so every assertion sees the stored flags
            // rather than an earlier object.
            Func<Model.Comments> read = () => comments.GetCommentsByBookId(book.BookId, new PagerParameter(1, 1, false))[0];

            // Each moderation call returns the number of updated rows, which is expected to be 1.
            Assert.Equal(1, comments.CommentsTop(id));
            Assert.Equal(1, comments.CommentsAudit(id));
            Assert.Equal(1, comments.CommentsHighlights(id));
            Assert.True(read().IsTop && read().IsAudit && read().IsHighlights);
            // Clearing one flag must leave the other two set.
            Assert.Equal(1, comments.CommentsNotTop(id));
            Assert.False(read().IsTop);
            Assert.True(read().IsAudit && read().IsHighlights);
            Assert.Equal(1, comments.CommentsNotAudit(id));
            Assert.Equal(1, comments.CommentsNotHighlights(id));
            Assert.False(read().IsAudit || read().IsHighlights);
        }

        /// <summary>
        /// 推荐类别：添加(返回新编号)、按编号取、分页列出、数量、修改、删除
        /// </summary>
        [Fact]
        public void RecommendationCategories()
        {
            // The starting count lets the add and remove below be checked as +1 and back, whatever
            // rows already exist.
            int count = redCategories.GetRecdCategoryCount();
            // Unlike most adds here, AddRedCategory returns the new id rather than a row count.
            int id = redCategories.AddRedCategory(new Model.RedCategory(0, "编辑推荐", 5));
            Assert.True(id > 0);
            Assert.Equal(count + 1, redCategories.GetRecdCategoryCount());
            Model.RedCategory read = redCategories.GetRecdCategoryById(id);
            Assert.Equal("编辑推荐", read.RedCategoryName);
            Assert.Equal(5, read.RedCategoryNum);
            // The newest category in rows 1 to 1 must be the one just added.
            Assert.Equal(id, redCategories.GetAllRecdCategory(new PagerParameter(1, 1, true)).Single().RedCategoryId);

            read.RedCategoryName = "强力推荐";
            Assert.Equal(1, redCategories.ModifyRedCategory(read));
            Assert.Equal("强力推荐", redCategories.GetRecdCategoryById(id).RedCategoryName);
            Assert.Equal(1, redCategories.RemoveRecCategory(id));
            Assert.Equal(count, redCategories.GetRecdCategoryCount());
        }

        /// <summary>
        /// 推荐图书：添加、按推荐类别(分页)、按书、按编号、按类别名称取前几条(按 Sort)、修改、删除
        /// </summary>
        [Fact]
        public void RecommendedBooks()
        {
            int categoryId = redCategories.AddRedCategory(new Model.RedCategory(0, "推荐", 10));
            // A GUID in N format makes the category name unique, so the name-based query below
            // sees only the two rows added here.
            string categoryName = "推荐" + Guid.NewGuid().ToString("N");
            Model.Book first = TestData.AddBook(), second = TestData.AddBook();
            // first gets Sort 2 and second gets Sort 1.
            Assert.Equal(1, recdBooks.AddRecdBook(new Model.RecdBook(0, categoryId, first.BookId, 2, categoryName)));
            Assert.Equal(1, recdBooks.AddRecdBook(new Model.RecdBook(0, categoryId, second.BookId, 1, categoryName)));

            // Listing by category id is expected to put second ahead of first.
            var inCategory = recdBooks.GetRecdBookById(categoryId, new PagerParameter(1, 10, true));
            Assert.Equal(new[] { second.BookId, first.BookId }, inCategory.Select(r => r.BookId));
            Assert.Equal(inCategory[0].RecdBookId, recdBooks.GetRecdBook(new PagerParameter(1, 1, true)).Single().RecdBookId);
            Model.RecdBook byBook = recdBooks.GetRecdBookByBookId(first.BookId);
            Assert.Equal(2, byBook.Sort);
            Assert.Equal(categoryName, recdBooks.GetRecdBookByRecdBookId(byBook.RecdBookId).RecdCategoryName);
            // With a limit of 1 only second (Sort 1) comes back, so lower Sort values come first.
            // With a limit of 5 both books appear, in that order.
            Assert.Equal(new[] { second.BookId }, recdBooks.GetRecdBookByRecdCategory(1, categoryName).Select(r => r.BookId));
            Assert.Equal(new[] { second.BookId, first.BookId }, recdBooks.GetRecdBookByRecdCategory(5, categoryName).Select(r => r.BookId));

            // Changing Sort from 2 to 0 moves first ahead of second, as the next top-1 read
            // checks.
            byBook.Sort = 0;
            Assert.Equal(1, recdBooks.ModifyRecdBook(byBook));
            Assert.Equal(first.BookId, recdBooks.GetRecdBookByRecdCategory(1, categoryName).Single().BookId);
            Assert.Equal(1, recdBooks.RemoveRecdBook(byBook.RecdBookId));
            // After removal, the lookup by recommendation id gives null.
            Assert.Null(recdBooks.GetRecdBookByRecdBookId(byBook.RecdBookId));
        }

        /// <summary>
        /// 章节、评论、推荐类别与推荐图书的查询(及推荐类别的添加)都关闭了各自的连接
        /// </summary>
        [Fact]
        public void CallsCloseTheirConnections()
        {
            PagerParameter pager = new PagerParameter(1, 10, true);
            TestData.AssertClosesConnections(() =>
            {
                sections.GetSections(pager);
                sections.GetSectionsById(-1);
                sections.GetSectionsByBookId(-1, pager);
                sections.GetSectionsByvolumeId(-1);
                sections.GetSectionsByvolumeId(-1, pager);
                sections.GetSectionsByStateAudit(0, pager);
                sections.GetSectionsToday("2012-12-01 00:00:00", "2012-12-01 23:59:59");
                sections.GetSectionsTodayTop("2012-12-01 00:00:00", "2012-12-01 23:59:59", 1);
                comments.GetComments(pager);
                comments.GetCommentsByBookId(-1, pager);
                // A real category is added and removed inside the block, so the lookup by id is
                // checked on a hit and no row is left behind.
                int categoryId = redCategories.AddRedCategory(new Model.RedCategory(0, "推荐", 1));
                redCategories.GetAllRecdCategory(pager);
                redCategories.GetRecdCategoryById(categoryId);
                redCategories.RemoveRecCategory(categoryId);
                recdBooks.GetRecdBook(pager);
                recdBooks.GetRecdBookById(-1, pager);
                recdBooks.GetRecdBookByBookId(-1);
                recdBooks.GetRecdBookByRecdBookId(-1);
                // The made-up category name matches nothing, so this also covers the empty-result
                // path.
                recdBooks.GetRecdBookByRecdCategory(1, "没有这个类别");
            });
        }

        /// <summary>
        /// 出错路径：不存在的编号、超出末页的分页
        /// </summary>
        [Fact]
        public void UnknownIdsAndPagesPastTheEnd()
        {
            // Ids of -1 match nothing. Lookups are expected to give null, changes and counts to
            // give 0, and lists to be empty.
            Assert.Null(sections.GetSectionsById(-1));
            Assert.Equal(0, sections.RemoveSections(-1));
            Assert.Equal(0, comments.CommentsTop(-1));
            Assert.Equal(0, comments.GetCommentsCountByBookId(-1));
            Assert.Null(redCategories.GetRecdCategoryById(-1));
            Assert.Null(recdBooks.GetRecdBookByBookId(-1));
            Assert.Empty(recdBooks.GetRecdBookByRecdCategory(10, "没有这个类别"));
            // Rows past the end of the table give an empty list rather than null.
            Assert.Empty(comments.GetComments(new PagerParameter(1000000, 1000010, true)));
            Assert.Empty(sections.GetSections(new PagerParameter(1000000, 1000010, true)));
        }
    }
}
