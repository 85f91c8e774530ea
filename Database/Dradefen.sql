-- Dradefen 数据库：表及数据层调用的全部 Dradefen_* 存储过程（MariaDB 方言）
-- 分页存储过程：按列表顺序从 1 编号，返回编号在 startIndex..endIndex 之间的行（首列为行号）；
-- docount 为真时再返回一个结果集：总记录数。

DELIMITER //

-- ---------------------------------------------------------------- 类别 CategoryManager
CREATE TABLE CategoryManager (
    CategoryId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    SuperiorId INT NOT NULL DEFAULT 0,
    CategoryName VARCHAR(100) NOT NULL,
    IsOpen BOOLEAN NOT NULL DEFAULT 0
)//

CREATE PROCEDURE Dradefen_SelectAllCategory()
BEGIN
    SELECT c.CategoryId, c.SuperiorId, c.CategoryName, c.IsOpen FROM CategoryManager c ORDER BY c.CategoryId DESC;
END//

CREATE PROCEDURE Dradefen_SelectCategoryBySuperiorId(SuperiorId INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (
        SELECT ROW_NUMBER() OVER (ORDER BY c.CategoryId DESC) AS RowNumber, c.CategoryId, c.SuperiorId, c.CategoryName, c.IsOpen
        FROM CategoryManager c WHERE c.SuperiorId = SuperiorId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM CategoryManager c WHERE c.SuperiorId = SuperiorId;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectCategoryById(CategoryManagerId INT)
BEGIN
    SELECT c.CategoryId, c.SuperiorId, c.CategoryName, c.IsOpen FROM CategoryManager c WHERE c.CategoryId = CategoryManagerId;
END//

CREATE PROCEDURE Dradefen_SelectCategoryManager(CategoryManagerId INT)
BEGIN
    SELECT c.CategoryId, c.SuperiorId, c.CategoryName, c.IsOpen FROM CategoryManager c WHERE c.CategoryId = CategoryManagerId;
END//

CREATE PROCEDURE Dradefen_InsertCategory(OUT ReturnId INT, SuperiorId INT, CategoryName VARCHAR(100), IsOpen BOOLEAN)
BEGIN
    INSERT INTO CategoryManager (SuperiorId, CategoryName, IsOpen) VALUES (SuperiorId, CategoryName, IsOpen);
    SET ReturnId = LAST_INSERT_ID();
END//

CREATE PROCEDURE Dradefen_UpdateCategory(CategoryManagerId INT, SuperiorId INT, CategoryName VARCHAR(100), IsOpen BOOLEAN)
BEGIN
    UPDATE CategoryManager c SET c.SuperiorId = SuperiorId, c.CategoryName = CategoryName, c.IsOpen = IsOpen
    WHERE c.CategoryId = CategoryManagerId;
END//

CREATE PROCEDURE Dradefen_DeleteCategory(CategoryManagerId INT)
BEGIN
    DELETE FROM CategoryManager WHERE CategoryManager.CategoryId = CategoryManagerId;
END//

CREATE PROCEDURE Dradefen_SelectCategoryCountBySuperiorId(SuperiorId INT)
BEGIN
    SELECT COUNT(*) FROM CategoryManager c WHERE c.SuperiorId = SuperiorId;
END//

-- ---------------------------------------------------------------- 书 Book
CREATE TABLE Book (
    BookId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BookName VARCHAR(200) NOT NULL,
    Author VARCHAR(100) NOT NULL,
    UserName VARCHAR(100) NOT NULL,
    Images VARCHAR(255) NOT NULL DEFAULT '',
    Protagonists VARCHAR(200) NOT NULL DEFAULT '',
    StateAudit INT NOT NULL DEFAULT 0,
    Process VARCHAR(100) NOT NULL DEFAULT '',
    Nature VARCHAR(100) NOT NULL DEFAULT '',
    Authorized VARCHAR(100) NOT NULL DEFAULT '',
    TotalClick INT NOT NULL DEFAULT 0,
    MonthClick INT NOT NULL DEFAULT 0,
    WeekClick INT NOT NULL DEFAULT 0,
    DayClick INT NOT NULL DEFAULT 0,
    RecommendedNum INT NOT NULL DEFAULT 0,
    BigCategoryID INT NOT NULL DEFAULT 0,
    SmallCategoryID INT NOT NULL DEFAULT 0,
    FirstIssue INT NOT NULL DEFAULT 0,
    CollectionNum INT NOT NULL DEFAULT 0,
    BookIntroduction TEXT NOT NULL,
    AddTime DATETIME NOT NULL
)//

CREATE PROCEDURE Dradefen_InsertBook(BookName VARCHAR(200), Author VARCHAR(100), UserName VARCHAR(100), Images VARCHAR(255),
    Protagonists VARCHAR(200), StateAudit INT, Process VARCHAR(100), Nature VARCHAR(100), Authorized VARCHAR(100), TotalClick INT,
    MonthClick INT, WeekClick INT, DayClick INT, RecommendedNum INT, BigCategoryID INT, SmallCategoryID INT, FirstIssue INT,
    CollectionNum INT, BookIntroduction TEXT, AddTime DATETIME)
BEGIN
    INSERT INTO Book (BookName, Author, UserName, Images, Protagonists, StateAudit, Process, Nature, Authorized, TotalClick,
        MonthClick, WeekClick, DayClick, RecommendedNum, BigCategoryID, SmallCategoryID, FirstIssue, CollectionNum, BookIntroduction, AddTime)
    VALUES (BookName, Author, UserName, Images, Protagonists, StateAudit, Process, Nature, Authorized, TotalClick,
        MonthClick, WeekClick, DayClick, RecommendedNum, BigCategoryID, SmallCategoryID, FirstIssue, CollectionNum, BookIntroduction, AddTime);
END//

CREATE PROCEDURE Dradefen_UpdateBook(BookId INT, BookName VARCHAR(200), Author VARCHAR(100), UserName VARCHAR(100), Images VARCHAR(255),
    Protagonists VARCHAR(200), StateAudit INT, Process VARCHAR(100), Nature VARCHAR(100), Authorized VARCHAR(100), TotalClick INT,
    MonthClick INT, WeekClick INT, DayClick INT, RecommendedNum INT, BigCategoryID INT, SmallCategoryID INT, FirstIssue INT,
    CollectionNum INT, BookIntroduction TEXT, AddTime DATETIME)
BEGIN
    UPDATE Book b SET b.BookName = BookName,
        b.Author = Author,
        b.UserName = UserName,
        b.Images = Images,
        b.Protagonists = Protagonists,
        b.StateAudit = StateAudit,
        b.Process = Process,
        b.Nature = Nature,
        b.Authorized = Authorized,
        b.TotalClick = TotalClick,
        b.MonthClick = MonthClick,
        b.WeekClick = WeekClick,
        b.DayClick = DayClick,
        b.RecommendedNum = RecommendedNum,
        b.BigCategoryID = BigCategoryID,
        b.SmallCategoryID = SmallCategoryID,
        b.FirstIssue = FirstIssue,
        b.CollectionNum = CollectionNum,
        b.BookIntroduction = BookIntroduction,
        b.AddTime = AddTime
    WHERE b.BookId = BookId;
END//

CREATE PROCEDURE Dradefen_DeleteBook(BookId INT)
BEGIN
    DELETE FROM Book WHERE Book.BookId = BookId;
END//

CREATE PROCEDURE Dradefen_SelectBookById(BookId INT)
BEGIN
    SELECT b.* FROM Book b WHERE b.BookId = BookId ORDER BY b.BookId DESC;
END//

CREATE PROCEDURE Dradefen_SelectTopBookList(Count INT)
BEGIN
    SELECT b.* FROM Book b ORDER BY b.TotalClick DESC, b.BookId DESC LIMIT Count;
END//

CREATE PROCEDURE Dradefen_SelectAllBookNotPager()
BEGIN
    SELECT b.* FROM Book b ORDER BY b.BookId DESC;
END//

CREATE PROCEDURE Dradefen_SelectBookWithTitle(Title VARCHAR(200))
BEGIN
    SELECT b.* FROM Book b WHERE b.BookName LIKE CONCAT('%', Title, '%') ORDER BY b.BookId DESC;
END//

CREATE PROCEDURE Dradefen_SelectBookByTotalClick()
BEGIN
    SELECT b.* FROM Book b ORDER BY b.TotalClick DESC, b.BookId DESC;
END//

CREATE PROCEDURE Dradefen_SelectBookByTotalRecd()
BEGIN
    SELECT b.* FROM Book b ORDER BY b.RecommendedNum DESC, b.BookId DESC;
END//

CREATE PROCEDURE Dradefen_SelectBookByTotalcollection()
BEGIN
    SELECT b.* FROM Book b ORDER BY b.CollectionNum DESC, b.BookId DESC;
END//

-- 首页：每个大类中最新的 10 本书，按大类排列
CREATE PROCEDURE Dradefen_BookList(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BigCategoryID, b.BookId DESC) AS RowNumber, b.* FROM Book b WHERE (SELECT COUNT(*) FROM Book n WHERE n.BigCategoryID = b.BigCategoryID AND n.BookId > b.BookId) < 10) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE (SELECT COUNT(*) FROM Book n WHERE n.BigCategoryID = b.BigCategoryID AND n.BookId > b.BookId) < 10;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectAllBook(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber, b.* FROM Book b) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByTitle(Title VARCHAR(200), startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber, b.* FROM Book b WHERE b.BookName LIKE CONCAT('%', Title, '%')) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.BookName LIKE CONCAT('%', Title, '%');
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByUser(UserName VARCHAR(100), startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber, b.* FROM Book b WHERE b.UserName = UserName) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.UserName = UserName;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByAuthor(Author VARCHAR(100), startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber, b.* FROM Book b WHERE b.Author = Author) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.Author = Author;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookListByCategoryId(SmallCategoryID INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber, b.* FROM Book b WHERE b.SmallCategoryID = SmallCategoryID) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.SmallCategoryID = SmallCategoryID;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByCategoryId(BigCategoryID INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber, b.* FROM Book b WHERE b.BigCategoryID = BigCategoryID) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.BigCategoryID = BigCategoryID;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByCategoryId_UserName(BigCategoryID INT, UserName VARCHAR(100), startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber, b.* FROM Book b WHERE b.BigCategoryID = BigCategoryID AND b.UserName = UserName) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.BigCategoryID = BigCategoryID AND b.UserName = UserName;
    END IF;
END//

CREATE PROCEDURE Dradefen_TotalClick(BookId INT)
BEGIN
    UPDATE Book b SET b.TotalClick = b.TotalClick + 1, b.MonthClick = b.MonthClick + 1,
        b.WeekClick = b.WeekClick + 1, b.DayClick = b.DayClick + 1
    WHERE b.BookId = BookId;
END//

CREATE PROCEDURE Dradefen_RecdNum(BookId INT)
BEGIN
    UPDATE Book b SET b.RecommendedNum = b.RecommendedNum + 1 WHERE b.BookId = BookId;
END//

CREATE PROCEDURE Dradefen_CollectionNum(BookId INT)
BEGIN
    UPDATE Book b SET b.CollectionNum = b.CollectionNum + 1 WHERE b.BookId = BookId;
END//

-- ---------------------------------------------------------------- 集 Volume
CREATE TABLE Volume (
    VolumeId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BookId INT NOT NULL,
    VolumeName VARCHAR(200) NOT NULL,
    OrderNum INT NOT NULL DEFAULT 0
)//

CREATE PROCEDURE Dradefen_SelectVolumeByBookId(BookId INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY v.VolumeId DESC) AS RowNumber, v.* FROM Volume v WHERE v.BookId = BookId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Volume v WHERE v.BookId = BookId;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectVolumeByBookIdNotPager(BookId INT)
BEGIN
    SELECT v.* FROM Volume v WHERE v.BookId = BookId ORDER BY v.VolumeId DESC;
END//

CREATE PROCEDURE Dradefen_SelectVolumeByVolumeId(VolumeId INT)
BEGIN
    SELECT v.* FROM Volume v WHERE v.VolumeId = VolumeId;
END//

CREATE PROCEDURE Dradefen_InsertVolume(BookId INT, VolumeName VARCHAR(200), OrderNum INT)
BEGIN
    INSERT INTO Volume (BookId, VolumeName, OrderNum) VALUES (BookId, VolumeName, OrderNum);
END//

CREATE PROCEDURE Dradefen_UpdateVolume(VolumeId INT, BookId INT, VolumeName VARCHAR(200), OrderNum INT)
BEGIN
    UPDATE Volume v SET v.BookId = BookId, v.VolumeName = VolumeName, v.OrderNum = OrderNum WHERE v.VolumeId = VolumeId;
END//

CREATE PROCEDURE Dradefen_DeleteVolume(VolumeId INT)
BEGIN
    DELETE FROM Volume WHERE Volume.VolumeId = VolumeId;
END//

CREATE PROCEDURE Dradefen_SelectBookNameByVolumeId(VolumeId INT)
BEGIN
    SELECT b.BookName FROM Book b JOIN Volume v ON v.BookId = b.BookId WHERE v.VolumeId = VolumeId;
END//

-- ---------------------------------------------------------------- 收藏书籍 FavouriteBook
CREATE TABLE FavouriteBook (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BookId INT NOT NULL,
    UserName VARCHAR(100) NOT NULL
)//

CREATE PROCEDURE Dradefen_InsertFavouriteBook(BookId INT, UserName VARCHAR(100))
BEGIN
    INSERT INTO FavouriteBook (BookId, UserName) VALUES (BookId, UserName);
END//

CREATE PROCEDURE Dradefen_DeleteFavouriteBook(Id INT)
BEGIN
    DELETE FROM FavouriteBook WHERE FavouriteBook.Id = Id;
END//

-- 某读者的收藏：行号、收藏编号，然后是书的各列
CREATE PROCEDURE Dradefen_FavouriteBookByUser(UserName VARCHAR(100), startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY f.Id DESC) AS RowNumber, f.Id, b.* FROM FavouriteBook f JOIN Book b ON b.BookId = f.BookId WHERE f.UserName = UserName) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM FavouriteBook f JOIN Book b ON b.BookId = f.BookId WHERE f.UserName = UserName;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectCountFavouriteBook(UserName VARCHAR(100))
BEGIN
    SELECT COUNT(*) FROM FavouriteBook f WHERE f.UserName = UserName;
END//

CREATE PROCEDURE Dradefen_ValidateFavouriteBook(UserName VARCHAR(100), BookId INT)
BEGIN
    SELECT COUNT(*) FROM FavouriteBook f WHERE f.UserName = UserName AND f.BookId = BookId;
END//

-- ---------------------------------------------------------------- 章节 Sections
CREATE TABLE Sections (
    SectionId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    VolumeId INT NOT NULL,
    SectionTitle VARCHAR(200) NOT NULL,
    CharNum INT NOT NULL DEFAULT 0,
    Contents MEDIUMTEXT NOT NULL,
    AddTime DATETIME NOT NULL,
    StateAudit INT NOT NULL DEFAULT 0
)//

CREATE PROCEDURE Dradefen_SelectAllSections(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.SectionId DESC) AS RowNumber, s.* FROM Sections s) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Sections s;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectSectionsById(SectionId INT)
BEGIN
    SELECT s.* FROM Sections s WHERE s.SectionId = SectionId;
END//

-- 书的各集中的章节
CREATE PROCEDURE Dradefen_SelectSectionsByBookId(BookId INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.SectionId DESC) AS RowNumber, s.* FROM Sections s JOIN Volume v ON v.VolumeId = s.VolumeId WHERE v.BookId = BookId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Sections s JOIN Volume v ON v.VolumeId = s.VolumeId WHERE v.BookId = BookId;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectSectionsByVolumeIdNotPager(VolumeId INT)
BEGIN
    SELECT s.* FROM Sections s WHERE s.VolumeId = VolumeId ORDER BY s.SectionId DESC;
END//

CREATE PROCEDURE Dradefen_SelectSectionsByvolumeId(VolumeId INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.SectionId DESC) AS RowNumber, s.* FROM Sections s WHERE s.VolumeId = VolumeId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Sections s WHERE s.VolumeId = VolumeId;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectSectionsByStateAudit(StateAudit INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.SectionId DESC) AS RowNumber, s.* FROM Sections s WHERE s.StateAudit = StateAudit) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Sections s WHERE s.StateAudit = StateAudit;
    END IF;
END//

CREATE PROCEDURE Dradefen_InsertSections(VolumeId INT, SectionTitle VARCHAR(200), CharNum INT, Contents MEDIUMTEXT, AddTime DATETIME, StateAudit INT)
BEGIN
    INSERT INTO Sections (VolumeId, SectionTitle, CharNum, Contents, AddTime, StateAudit) VALUES (VolumeId, SectionTitle, CharNum, Contents, AddTime, StateAudit);
END//

CREATE PROCEDURE Dradefen_UpdateSections(SectionId INT, VolumeId INT, SectionTitle VARCHAR(200), CharNum INT, Contents MEDIUMTEXT, AddTime DATETIME, StateAudit INT)
BEGIN
    UPDATE Sections s SET s.VolumeId = VolumeId, s.SectionTitle = SectionTitle, s.CharNum = CharNum, s.Contents = Contents, s.AddTime = AddTime, s.StateAudit = StateAudit
    WHERE s.SectionId = SectionId;
END//

CREATE PROCEDURE Dradefen_DeleteSections(SectionId INT)
BEGIN
    DELETE FROM Sections WHERE Sections.SectionId = SectionId;
END//

-- 添加时间在 startTime 到 endTime 之间的章节(时间以文本传入)
CREATE PROCEDURE Dradefen_SelectSectionToday(startTime VARCHAR(50), endTime VARCHAR(50))
BEGIN
    SELECT s.* FROM Sections s WHERE s.AddTime BETWEEN CAST(startTime AS DATETIME) AND CAST(endTime AS DATETIME) ORDER BY s.SectionId DESC;
END//

CREATE PROCEDURE Dradefen_SelectSectionTodayTop(startTime VARCHAR(50), endTime VARCHAR(50), Count INT)
BEGIN
    SELECT s.* FROM Sections s WHERE s.AddTime BETWEEN CAST(startTime AS DATETIME) AND CAST(endTime AS DATETIME) ORDER BY s.SectionId DESC LIMIT Count;
END//

-- ---------------------------------------------------------------- 评论 Comments
CREATE TABLE Comments (
    CommentsId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BookId INT NOT NULL,
    CommentTitle VARCHAR(200) NOT NULL,
    PostUser VARCHAR(100) NOT NULL,
    Content TEXT NOT NULL,
    IsAudit BOOLEAN NOT NULL DEFAULT 0,
    PostTime DATETIME NOT NULL,
    IsHighlights BOOLEAN NOT NULL DEFAULT 0,
    IsTop BOOLEAN NOT NULL DEFAULT 0
)//

CREATE PROCEDURE Dradefen_SelectAllComments(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY c.CommentsId DESC) AS RowNumber, c.* FROM Comments c) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Comments c;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectCommentsByBookId(BookId INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY c.CommentsId DESC) AS RowNumber, c.* FROM Comments c WHERE c.BookId = BookId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Comments c WHERE c.BookId = BookId;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectCommentsCountByBookId(BookId INT)
BEGIN
    SELECT COUNT(*) FROM Comments c WHERE c.BookId = BookId;
END//

CREATE PROCEDURE Dradefen_GetCommentsCount()
BEGIN
    SELECT COUNT(*) FROM Comments;
END//

CREATE PROCEDURE Dradefen_InsertComments(BookId INT, CommentTitle VARCHAR(200), PostUser VARCHAR(100), Content TEXT, IsAudit BOOLEAN, PostTime DATETIME, IsHighlights BOOLEAN, IsTop BOOLEAN)
BEGIN
    INSERT INTO Comments (BookId, CommentTitle, PostUser, Content, IsAudit, PostTime, IsHighlights, IsTop) VALUES (BookId, CommentTitle, PostUser, Content, IsAudit, PostTime, IsHighlights, IsTop);
END//

CREATE PROCEDURE Dradefen_UpdateCommentsById(CommentsId INT, BookId INT, CommentTitle VARCHAR(200), PostUser VARCHAR(100), Content TEXT, IsAudit BOOLEAN, PostTime DATETIME, IsHighlights BOOLEAN, IsTop BOOLEAN)
BEGIN
    UPDATE Comments c SET c.BookId = BookId, c.CommentTitle = CommentTitle, c.PostUser = PostUser, c.Content = Content, c.IsAudit = IsAudit, c.PostTime = PostTime, c.IsHighlights = IsHighlights, c.IsTop = IsTop
    WHERE c.CommentsId = CommentsId;
END//

CREATE PROCEDURE Dradefen_DeleteComments(CommentsId INT)
BEGIN
    DELETE FROM Comments WHERE Comments.CommentsId = CommentsId;
END//

CREATE PROCEDURE Dradefen_CommentsTop(CommentsId INT)
BEGIN
    UPDATE Comments c SET c.IsTop = 1 WHERE c.CommentsId = CommentsId;
END//

CREATE PROCEDURE Dradefen_CommentsNotTop(CommentsId INT)
BEGIN
    UPDATE Comments c SET c.IsTop = 0 WHERE c.CommentsId = CommentsId;
END//

CREATE PROCEDURE Dradefen_CommentsAudit(CommentsId INT)
BEGIN
    UPDATE Comments c SET c.IsAudit = 1 WHERE c.CommentsId = CommentsId;
END//

CREATE PROCEDURE Dradefen_CommentsNotAudit(CommentsId INT)
BEGIN
    UPDATE Comments c SET c.IsAudit = 0 WHERE c.CommentsId = CommentsId;
END//

CREATE PROCEDURE Dradefen_CommentsHighlights(CommentsId INT)
BEGIN
    UPDATE Comments c SET c.IsHighlights = 1 WHERE c.CommentsId = CommentsId;
END//

CREATE PROCEDURE Dradefen_CommentsNotHighlights(CommentsId INT)
BEGIN
    UPDATE Comments c SET c.IsHighlights = 0 WHERE c.CommentsId = CommentsId;
END//

-- ---------------------------------------------------------------- 推荐类别 RedCategory
CREATE TABLE RedCategory (
    RedCategoryId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RedCategoryName VARCHAR(100) NOT NULL,
    RedCategoryNum INT NOT NULL DEFAULT 0
)//

CREATE PROCEDURE Dradefen_SelectAllRecdCategory(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY r.RedCategoryId DESC) AS RowNumber, r.* FROM RedCategory r) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM RedCategory r;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectRedCategoryById(RecdCategoryId INT)
BEGIN
    SELECT r.* FROM RedCategory r WHERE r.RedCategoryId = RecdCategoryId;
END//

CREATE PROCEDURE Dradefen_InsertRedCategory(OUT ReturnId INT, RecdCategoryName VARCHAR(100), RecdCategoryNum INT)
BEGIN
    INSERT INTO RedCategory (RedCategoryName, RedCategoryNum) VALUES (RecdCategoryName, RecdCategoryNum);
    SET ReturnId = LAST_INSERT_ID();
END//

CREATE PROCEDURE Dradefen_UpdateRedCategory(RecdCategoryId INT, RecdCategoryName VARCHAR(100), RecdCategoryNum INT)
BEGIN
    UPDATE RedCategory r SET r.RedCategoryName = RecdCategoryName, r.RedCategoryNum = RecdCategoryNum
    WHERE r.RedCategoryId = RecdCategoryId;
END//

CREATE PROCEDURE Dradefen_DeleteRecCategory(RecdCategoryId INT)
BEGIN
    DELETE FROM RedCategory WHERE RedCategory.RedCategoryId = RecdCategoryId;
END//

CREATE PROCEDURE Dradefen_GetRecdCategoryCount()
BEGIN
    SELECT COUNT(*) FROM RedCategory;
END//

-- ---------------------------------------------------------------- 推荐图书 RecdBook
CREATE TABLE RecdBook (
    RecdBookId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RecdCategoryId INT NOT NULL,
    BookId INT NOT NULL,
    Sort INT NOT NULL DEFAULT 0,
    RecdCategoryName VARCHAR(100) NOT NULL
)//

CREATE PROCEDURE Dradefen_SelectAllRecdBook(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY r.RecdBookId DESC) AS RowNumber, r.* FROM RecdBook r) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM RecdBook r;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectRecdBookById(RecdCategoryId INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY r.RecdBookId DESC) AS RowNumber, r.* FROM RecdBook r WHERE r.RecdCategoryId = RecdCategoryId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM RecdBook r WHERE r.RecdCategoryId = RecdCategoryId;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectRecdBookByBookId(BookId INT)
BEGIN
    SELECT r.* FROM RecdBook r WHERE r.BookId = BookId;
END//

CREATE PROCEDURE Dradefen_SelectRecdBookByRecdBookId(RecdBookId INT)
BEGIN
    SELECT r.* FROM RecdBook r WHERE r.RecdBookId = RecdBookId;
END//

-- 推荐类别名称为 RecdCategory 的前 RecordCount 条，按 Sort 排列
CREATE PROCEDURE Dradefen_SelectRecdBook(RecordCount INT, RecdCategory VARCHAR(100))
BEGIN
    SELECT r.* FROM RecdBook r WHERE r.RecdCategoryName = RecdCategory ORDER BY r.Sort, r.RecdBookId LIMIT RecordCount;
END//

CREATE PROCEDURE Dradefen_InsertRecdBook(RecdCategoryId INT, BookId INT, Sort INT, RecdCategoryName VARCHAR(100))
BEGIN
    INSERT INTO RecdBook (RecdCategoryId, BookId, Sort, RecdCategoryName) VALUES (RecdCategoryId, BookId, Sort, RecdCategoryName);
END//

CREATE PROCEDURE Dradefen_UpdateRecdBook(RecdBookId INT, RecdCategoryId INT, BookId INT, Sort INT, RecdCategoryName VARCHAR(100))
BEGIN
    UPDATE RecdBook r SET r.RecdCategoryId = RecdCategoryId, r.BookId = BookId, r.Sort = Sort, r.RecdCategoryName = RecdCategoryName
    WHERE r.RecdBookId = RecdBookId;
END//

CREATE PROCEDURE Dradefen_DeleteRecdBook(RecdBookId INT)
BEGIN
    DELETE FROM RecdBook WHERE RecdBook.RecdBookId = RecdBookId;
END//

DELIMITER ;
