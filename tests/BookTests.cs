/*
 * Exercises books, volumes and favourites through the IBook, IVolume and IFavouriteBook objects
 * that BLLFactory creates, adding fresh books with TestData.AddBook in each test. The tests check
 * that rows read back as stored and that listings run newest first. Adds, modifies, removes and
 * counter bumps should return 1 for an existing row, and unknown ids should give 0 or null.
 * PagerParameter's first two arguments act as 1-based inclusive first and last rows, so (2, 2)
 * selects the second row alone. User names built from a Guid keep per-user listings limited to the
 * test's own rows.
 */
using System;
using System.Linq;
using IBLL;
using Model;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 书、集与收藏：通过 BLLFactory 取得的 IBook、IVolume、IFavouriteBook
    /// </summary>
    public class BookTests
    {
        /// <summary>
        /// xUnit makes a new BookTests instance for each test, so the three managers are fresh for
        /// every test.
        /// </summary>
        IBook books = BLLFactory.BusinessLogic.CreateBook();
        IVolume volumes = BLLFactory.BusinessLogic.CreateVolume();
        IFavouriteBook favourites = BLLFactory.BusinessLogic.CreateFavouriteBook();

        /// <summary>
        /// 书目：添加、按编号取、修改、所有书(分页与不分页，新书在前)、删除
        /// </summary>
        [Fact]
        public void BookCatalogue()
        {
            Model.Book book = TestData.AddBook();
            // The expected author, introduction and add time below are the values a book made by
            // TestData.AddBook() with no arguments must be stored with.
            Model.Book read = books.GetBookById(book.BookId);
            Assert.Equal(book.BookName, read.BookName);
            Assert.Equal("读者著", read.Author);
            Assert.Equal("简介", read.BookIntroduction);
            Assert.Equal(new DateTime(2012, 12, 1, 8, 30, 0), read.AddTime);

            read.Author = "改名";
            read.StateAudit = 2;
            // ModifyBook writes the whole read-back book, so the changed Author and StateAudit
            // must both persist.
            Assert.Equal(1, books.ModifyBook(read));
            Assert.Equal("改名", books.GetBookById(book.BookId).Author);
            Assert.Equal(2, books.GetBookById(book.BookId).StateAudit);

            Model.Book newer = TestData.AddBook();
            // Rows 1 to 2 of all books are the two newest, newer first; this needs no other book
            // to be added in between.
            Assert.Equal(new[] { newer.BookId, book.BookId }, books.GetAllBook(new PagerParameter(1, 2, true)).Select(b => b.BookId));
            // Row 2 alone is the older book.
            Assert.Equal(book.BookId, books.GetAllBook(new PagerParameter(2, 2, false)).Single().BookId);
            Assert.Equal(newer.BookId, books.GetAllBook()[0].BookId);

            Assert.Equal(1, books.RemoveBook(book.BookId));
            // A removed book reads back as null.
            Assert.Null(books.GetBookById(book.BookId));
        }

        /// <summary>
        /// 书的各种列表：按用户、作者、小类、大类、大类及用户、书名(分页与不分页)、首页、前几本
        /// </summary>
        [Fact]
        public void BookLists()
        {
            int big = TestData.NewCategory(), small = TestData.NewCategory();
            // The Guid-based user name keeps the by-user and by-author lists to this test's books.
            // TestData.AddBook is expected to record the author as the user name followed by 著.
            string user = "读者" + Guid.NewGuid().ToString("N");
            Model.Book first = TestData.AddBook(user, big, small);
            Model.Book second = TestData.AddBook(user, big, small);
            // This is the expected order for the id lists that follow: second, then first.
            int[] both = { second.BookId, first.BookId };
            PagerParameter pager = new PagerParameter(1, 10, true);

            Assert.Equal(both, books.GetBookByUser(user, pager).Select(b => b.BookId));
            Assert.Equal(both, books.GetBookByAuthor(user + "著", pager).Select(b => b.BookId));
            Assert.Equal(both, books.GetBookListByCategoryId(small, pager).Select(b => b.BookId));
            Assert.Equal(both, books.GetBookByCategoryId(big, pager).Select(b => b.BookId));
            Assert.Equal(both, books.GetBookByCategoryId_UserName(big, user, pager).Select(b => b.BookId));
            Assert.Empty(books.GetBookByCategoryId_UserName(big, "别人", pager));
            // GetBookByCategoryId matches the big category only, so the small id finds nothing
            // here although both books carry it. GetBookListByCategoryId did match them by that
            // small id.
            Assert.Empty(books.GetBookByCategoryId(small, pager));
            // A 20-character slice from inside the title must match exactly one book, so the title
            // search matches a fragment. GetBookWithTitle, which takes no pager, is checked the
            // same way with the title minus its first character.
            Assert.Equal(first.BookId, books.GetBookByTitle(first.BookName.Substring(2, 20), pager).Single().BookId);
            Assert.Equal(second.BookId, books.GetBookWithTitle(second.BookName.Substring(1)).Single().BookId);

            for (int i = 0; i < 9; i++)
            {
                TestData.AddBook(user, big, small);
            }
            // With the nine extra books, the big category holds eleven. Rows 1 to 100000 of the
            // home list keep ten of them, dropping the oldest (first) and keeping second, so the
            // home list shows only the newest ten of a big category.
            var homeList = books.GetBookList(new PagerParameter(1, 100000, false)).Where(b => b.BigCategoryID == big).ToList();
            Assert.Equal(10, homeList.Count);
            Assert.DoesNotContain(homeList, b => b.BookId == first.BookId);
            Assert.Contains(homeList, b => b.BookId == second.BookId);

            // A total click of int.MaxValue puts this book at the head of the top list, which
            // GetTopBookList(n) cuts to n books.
            Model.Book top = TestData.AddBook(totalClick: int.MaxValue);
            Assert.Equal(top.BookId, books.GetTopBookList(1).Single().BookId);
            Assert.Equal(3, books.GetTopBookList(3).Count);
        }

        /// <summary>
        /// 点击、推荐、收藏量各加一，以及按各量排序
        /// </summary>
        [Fact]
        public void CountersAndRankings()
        {
            Model.Book book = TestData.AddBook();
            // Each counter method returns 1 for an existing book. The six ones read back from a
            // fresh book show that TotalClick raises the total, month, week and day clicks
            // together.
            Assert.Equal(1, books.TotalClick(book.BookId));
            Assert.Equal(1, books.RecdNum(book.BookId));
            Assert.Equal(1, books.CollectionNum(book.BookId));
            Model.Book read = books.GetBookById(book.BookId);
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, new[] { read.TotalClick, read.MonthClick, read.WeekClick, read.DayClick, read.RecommendedNum, read.CollectionNum });

            // Books seeded with 2000000000 in one counter must rank before the fresh book, which
            // has 1.
            Model.Book clicked = TestData.AddBook(totalClick: 2000000000);
            Model.Book recommended = TestData.AddBook(recommendedNum: 2000000000);
            Model.Book collected = TestData.AddBook(collectionNum: 2000000000);
            var byClick = books.GetTotalClickSort();
            var byRecd = books.GetTotalRecdSort();
            var byCollection = books.GetTotalCollecSort();
            Assert.True(byClick.ToList().FindIndex(b => b.BookId == clicked.BookId) < byClick.ToList().FindIndex(b => b.BookId == book.BookId));
            Assert.True(byRecd.ToList().FindIndex(b => b.BookId == recommended.BookId) < byRecd.ToList().FindIndex(b => b.BookId == book.BookId));
            Assert.True(byCollection.ToList().FindIndex(b => b.BookId == collected.BookId) < byCollection.ToList().FindIndex(b => b.BookId == book.BookId));
            // Zip pairs each entry with the next one, so these checks demand non-increasing order
            // over the whole list.
            Assert.True(byClick.Zip(byClick.Skip(1), (a, b) => a.TotalClick >= b.TotalClick).All(x => x));
            Assert.True(byRecd.Zip(byRecd.Skip(1), (a, b) => a.RecommendedNum >= b.RecommendedNum).All(x => x));
            Assert.True(byCollection.Zip(byCollection.Skip(1), (a, b) => a.CollectionNum >= b.CollectionNum).All(x => x));
        }

        /// <summary>
        /// 集：添加、按书取(分页与不分页)、按编号取、修改、删除，以及集所属书的书名
        /// </summary>
        [Fact]
        public void VolumesAndBookName()
        {
            Model.Book book = TestData.AddBook();
            Assert.Equal(1, volumes.AddVolume(new Model.Volume(0, book.BookId, "第一卷", 1)));
            Assert.Equal(1, volumes.AddVolume(new Model.Volume(0, book.BookId, "第二卷", 2)));
            var all = volumes.GetVolumeByBookId(book.BookId);
            // Unpaged volumes come back with the later-added one first, which here is also the one
            // with the higher OrderNum.
            Assert.Equal(new[] { "第二卷", "第一卷" }, all.Select(v => v.VolumeName));
            // Row 2 of 2 is the first volume.
            Model.Volume firstVolume = volumes.GetVolumeByBookId(book.BookId, new PagerParameter(2, 2, true)).Single();
            Assert.Equal("第一卷", firstVolume.VolumeName);
            // GetBookName takes a volume id and returns the name of that volume's book; an unknown
            // id gives null.
            Assert.Equal(book.BookName, books.GetBookName(firstVolume.VolumeId));

            firstVolume.VolumeName = "序卷";
            firstVolume.OrderNum = 0;
            // ModifyVolume must keep BookId while it changes the name and the order number.
            Assert.Equal(1, volumes.ModifyVolume(firstVolume));
            Model.Volume read = volumes.GetVolumeByVolumeId(firstVolume.VolumeId);
            Assert.Equal("序卷", read.VolumeName);
            Assert.Equal(book.BookId, read.BookId);

            Assert.Equal(1, volumes.RemoveVolume(firstVolume.VolumeId));
            Assert.Null(volumes.GetVolumeByVolumeId(firstVolume.VolumeId));
            // Only the second volume remains for the book.
            Assert.Single(volumes.GetVolumeByBookId(book.BookId));
        }

        /// <summary>
        /// 收藏：添加、数量、是否收藏、读者的收藏列表(读它返回的读取器)、删除
        /// </summary>
        [Fact]
        public void Favourites()
        {
            string user = "读者" + Guid.NewGuid().ToString("N");
            Model.Book first = TestData.AddBook(), second = TestData.AddBook();
            Assert.Equal(1, favourites.AddFavouriteBook(new Model.FavouriteBook(0, first.BookId, user)));
            Assert.Equal(1, favourites.AddFavouriteBook(new Model.FavouriteBook(0, second.BookId, user)));
            // The count covers both favourites. ValidateFavouriteBook returns 1 when the user has
            // the book and 0 otherwise.
            Assert.Equal(2, favourites.GetFavouriteBookCount(user));
            Assert.Equal(1, favourites.ValidateFavouriteBook(user, first.BookId));
            Assert.Equal(0, favourites.ValidateFavouriteBook("别人", first.BookId));

            int favouriteId;
            // GetFavouriteBookByUser hands back an open reader that the caller disposes. Row 2 of
            // 2 is the older favourite, and the test reads column 1 as the favourite id, column 2
            // as the book id and column 3 as the book name.
            using (var reader = books.GetFavouriteBookByUser(user, new PagerParameter(2, 2, true)))
            {
                Assert.True(reader.Read());
                favouriteId = reader.GetInt32(1);
                Assert.Equal(first.BookId, reader.GetInt32(2));
                Assert.Equal(first.BookName, reader.GetString(3));
                // Only one row falls in positions 2 to 2.
                Assert.False(reader.Read());
            }

            // Removing by the favourite id, not the book id, clears the favourite, so the check
            // then gives 0 and the count drops by one.
            Assert.Equal(1, favourites.RemoveFavouriteBook(favouriteId));
            Assert.Equal(0, favourites.ValidateFavouriteBook(user, first.BookId));
            Assert.Equal(1, favourites.GetFavouriteBookCount(user));
        }

        /// <summary>
        /// 书与集的查询都关闭了各自的连接
        /// </summary>
        [Fact]
        public void QueriesCloseTheirConnections()
        {
            Model.Book book = TestData.AddBook();
            // Lookups for a real book and for the unknown volume -1 run inside one connection
            // check, so both the found and the not-found paths are covered.
            TestData.AssertClosesConnections(() =>
            {
                books.GetBookById(book.BookId);
                volumes.GetVolumeByBookId(book.BookId);
                volumes.GetVolumeByBookId(book.BookId, new PagerParameter(1, 10, true));
                volumes.GetVolumeByVolumeId(-1);
            });
        }

        /// <summary>
        /// 出错路径：不存在的编号、超出末页的分页
        /// </summary>
        [Fact]
        public void UnknownIdsAndPagesPastTheEnd()
        {
            // Unknown ids give null on reads, 0 from removes and counter bumps, and an empty list
            // from listings.
            Assert.Null(books.GetBookById(-1));
            Assert.Null(volumes.GetVolumeByVolumeId(-1));
            Assert.Empty(volumes.GetVolumeByBookId(-1));
            Assert.Equal(0, books.RemoveBook(-1));
            Assert.Equal(0, books.TotalClick(-1));
            Assert.Equal(0, favourites.RemoveFavouriteBook(-1));
            Assert.Equal(0, favourites.GetFavouriteBookCount("没有收藏的读者"));
            Assert.Null(books.GetBookName(-1));
            // Row positions far past the end give an empty list rather than an error.
            Assert.Empty(books.GetAllBook(new PagerParameter(1000000, 1000010, true)));
        }
    }
}
