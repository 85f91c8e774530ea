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
        SELECT ROW_NUMBER() OVER (ORDER BY c.CategoryId DESC) AS RowNumber, c.CategoryId, c.SuperiorId,
            c.CategoryName, c.IsOpen
        FROM CategoryManager c WHERE c.SuperiorId = SuperiorId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM CategoryManager c WHERE c.SuperiorId = SuperiorId;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectCategoryById(CategoryManagerId INT)
BEGIN
    SELECT c.CategoryId, c.SuperiorId, c.CategoryName,
        c.IsOpen FROM CategoryManager c WHERE c.CategoryId = CategoryManagerId;
END//

CREATE PROCEDURE Dradefen_SelectCategoryManager(CategoryManagerId INT)
BEGIN
    SELECT c.CategoryId, c.SuperiorId, c.CategoryName,
        c.IsOpen FROM CategoryManager c WHERE c.CategoryId = CategoryManagerId;
END//

CREATE PROCEDURE Dradefen_InsertCategory(OUT ReturnId INT, SuperiorId INT, CategoryName VARCHAR(100), IsOpen BOOLEAN)
BEGIN
    INSERT INTO CategoryManager (SuperiorId, CategoryName, IsOpen) VALUES (SuperiorId, CategoryName, IsOpen);
    SET ReturnId = LAST_INSERT_ID();
END//

CREATE PROCEDURE Dradefen_UpdateCategory(CategoryManagerId INT, SuperiorId INT, CategoryName VARCHAR(100),
    IsOpen BOOLEAN)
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

CREATE PROCEDURE Dradefen_InsertBook(BookName VARCHAR(200), Author VARCHAR(100), UserName VARCHAR(100),
    Images VARCHAR(255),
    Protagonists VARCHAR(200), StateAudit INT, Process VARCHAR(100), Nature VARCHAR(100),
        Authorized VARCHAR(100), TotalClick INT,
    MonthClick INT, WeekClick INT, DayClick INT, RecommendedNum INT, BigCategoryID INT, SmallCategoryID INT,
        FirstIssue INT,
    CollectionNum INT, BookIntroduction TEXT, AddTime DATETIME)
BEGIN
    INSERT INTO Book (BookName, Author, UserName, Images, Protagonists, StateAudit, Process, Nature,
        Authorized, TotalClick,
        MonthClick, WeekClick, DayClick, RecommendedNum, BigCategoryID, SmallCategoryID, FirstIssue,
            CollectionNum, BookIntroduction, AddTime)
    VALUES (BookName, Author, UserName, Images, Protagonists, StateAudit, Process, Nature, Authorized, TotalClick,
        MonthClick, WeekClick, DayClick, RecommendedNum, BigCategoryID, SmallCategoryID, FirstIssue,
            CollectionNum, BookIntroduction, AddTime);
END//

CREATE PROCEDURE Dradefen_UpdateBook(BookId INT, BookName VARCHAR(200), Author VARCHAR(100),
    UserName VARCHAR(100), Images VARCHAR(255),
    Protagonists VARCHAR(200), StateAudit INT, Process VARCHAR(100), Nature VARCHAR(100),
        Authorized VARCHAR(100), TotalClick INT,
    MonthClick INT, WeekClick INT, DayClick INT, RecommendedNum INT, BigCategoryID INT, SmallCategoryID INT,
        FirstIssue INT,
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
    SELECT b.* FROM Book b WHERE b.BookId = BookId;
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
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BigCategoryID, b.BookId DESC) AS RowNumber,
        b.* FROM Book b WHERE (SELECT COUNT(*) FROM Book n WHERE n.BigCategoryID = b.BigCategoryID AND n.BookId > b.BookId) < 10) t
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
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber,
        b.* FROM Book b WHERE b.BookName LIKE CONCAT('%', Title, '%')) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.BookName LIKE CONCAT('%', Title, '%');
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByUser(UserName VARCHAR(100), startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber,
        b.* FROM Book b WHERE b.UserName = UserName) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.UserName = UserName;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByAuthor(Author VARCHAR(100), startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber,
        b.* FROM Book b WHERE b.Author = Author) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.Author = Author;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookListByCategoryId(SmallCategoryID INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber,
        b.* FROM Book b WHERE b.SmallCategoryID = SmallCategoryID) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.SmallCategoryID = SmallCategoryID;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByCategoryId(BigCategoryID INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber,
        b.* FROM Book b WHERE b.BigCategoryID = BigCategoryID) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Book b WHERE b.BigCategoryID = BigCategoryID;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectBookByCategoryId_UserName(BigCategoryID INT, UserName VARCHAR(100),
    startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY b.BookId DESC) AS RowNumber,
        b.* FROM Book b WHERE b.BigCategoryID = BigCategoryID AND b.UserName = UserName) t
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
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY v.VolumeId DESC) AS RowNumber,
        v.* FROM Volume v WHERE v.BookId = BookId) t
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
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY f.Id DESC) AS RowNumber, f.Id,
        b.* FROM FavouriteBook f JOIN Book b ON b.BookId = f.BookId WHERE f.UserName = UserName) t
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
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.SectionId DESC) AS RowNumber,
        s.* FROM Sections s JOIN Volume v ON v.VolumeId = s.VolumeId WHERE v.BookId = BookId) t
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
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.SectionId DESC) AS RowNumber,
        s.* FROM Sections s WHERE s.VolumeId = VolumeId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Sections s WHERE s.VolumeId = VolumeId;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectSectionsByStateAudit(StateAudit INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.SectionId DESC) AS RowNumber,
        s.* FROM Sections s WHERE s.StateAudit = StateAudit) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Sections s WHERE s.StateAudit = StateAudit;
    END IF;
END//

CREATE PROCEDURE Dradefen_InsertSections(VolumeId INT, SectionTitle VARCHAR(200), CharNum INT,
    Contents MEDIUMTEXT, AddTime DATETIME, StateAudit INT)
BEGIN
    INSERT INTO Sections (VolumeId, SectionTitle, CharNum, Contents, AddTime, StateAudit) VALUES (VolumeId,
        SectionTitle, CharNum, Contents, AddTime, StateAudit);
END//

CREATE PROCEDURE Dradefen_UpdateSections(SectionId INT, VolumeId INT, SectionTitle VARCHAR(200), CharNum INT,
    Contents MEDIUMTEXT, AddTime DATETIME, StateAudit INT)
BEGIN
    UPDATE Sections s SET s.VolumeId = VolumeId, s.SectionTitle = SectionTitle, s.CharNum = CharNum,
        s.Contents = Contents, s.AddTime = AddTime, s.StateAudit = StateAudit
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
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY c.CommentsId DESC) AS RowNumber,
        c.* FROM Comments c WHERE c.BookId = BookId) t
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

CREATE PROCEDURE Dradefen_InsertComments(BookId INT, CommentTitle VARCHAR(200), PostUser VARCHAR(100),
    Content TEXT, IsAudit BOOLEAN, PostTime DATETIME, IsHighlights BOOLEAN, IsTop BOOLEAN)
BEGIN
    INSERT INTO Comments (BookId, CommentTitle, PostUser, Content, IsAudit, PostTime, IsHighlights,
        IsTop) VALUES (BookId, CommentTitle, PostUser, Content, IsAudit, PostTime, IsHighlights, IsTop);
END//

CREATE PROCEDURE Dradefen_UpdateCommentsById(CommentsId INT, BookId INT, CommentTitle VARCHAR(200),
    PostUser VARCHAR(100), Content TEXT, IsAudit BOOLEAN, PostTime DATETIME, IsHighlights BOOLEAN,
    IsTop BOOLEAN)
BEGIN
    UPDATE Comments c SET c.BookId = BookId, c.CommentTitle = CommentTitle, c.PostUser = PostUser,
        c.Content = Content, c.IsAudit = IsAudit, c.PostTime = PostTime, c.IsHighlights = IsHighlights,
        c.IsTop = IsTop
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
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY r.RecdBookId DESC) AS RowNumber,
        r.* FROM RecdBook r WHERE r.RecdCategoryId = RecdCategoryId) t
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
    INSERT INTO RecdBook (RecdCategoryId, BookId, Sort, RecdCategoryName) VALUES (RecdCategoryId, BookId, Sort,
        RecdCategoryName);
END//

CREATE PROCEDURE Dradefen_UpdateRecdBook(RecdBookId INT, RecdCategoryId INT, BookId INT, Sort INT,
    RecdCategoryName VARCHAR(100))
BEGIN
    UPDATE RecdBook r SET r.RecdCategoryId = RecdCategoryId, r.BookId = BookId, r.Sort = Sort,
        r.RecdCategoryName = RecdCategoryName
    WHERE r.RecdBookId = RecdBookId;
END//

CREATE PROCEDURE Dradefen_DeleteRecdBook(RecdBookId INT)
BEGIN
    DELETE FROM RecdBook WHERE RecdBook.RecdBookId = RecdBookId;
END//

-- ---------------------------------------------------------------- 权限 Authority
CREATE TABLE Authority (
    AuthorityId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CategoryManagerId INT NOT NULL,
    AuthorityName VARCHAR(100) NOT NULL
)//

CREATE PROCEDURE Dradefen_SelectAuthority(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY a.AuthorityId DESC) AS RowNumber, a.* FROM Authority a) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Authority a;
    END IF;
END//

-- 某一类别(CategoryManagerId)的权限
CREATE PROCEDURE Dradefen_SelectAuthorityById(CategoryId INT, startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY a.AuthorityId DESC) AS RowNumber,
        a.* FROM Authority a WHERE a.CategoryManagerId = CategoryId) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM Authority a WHERE a.CategoryManagerId = CategoryId;
    END IF;
END//

CREATE PROCEDURE Dradefen_InsertAuthority(CategoryManagerId INT, AuthorityName VARCHAR(100))
BEGIN
    INSERT INTO Authority (CategoryManagerId, AuthorityName) VALUES (CategoryManagerId, AuthorityName);
END//

CREATE PROCEDURE Dradefen_UpdateAuthority(AuthorityId INT, CategoryManagerId INT, AuthorityName VARCHAR(100))
BEGIN
    UPDATE Authority a SET a.CategoryManagerId = CategoryManagerId, a.AuthorityName = AuthorityName
    WHERE a.AuthorityId = AuthorityId;
END//

CREATE PROCEDURE Dradefen_DeleteAuthority(AuthorityId INT)
BEGIN
    DELETE FROM Authority WHERE Authority.AuthorityId = AuthorityId;
END//

-- ---------------------------------------------------------------- 会员组 MemberGroup
CREATE TABLE MemberGroup (
    MemberGroupId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MemberGroupName VARCHAR(100) NOT NULL,
    DayRecTicket INT NOT NULL DEFAULT 0,
    DayAdTicket INT NOT NULL DEFAULT 0,
    LibraryCount INT NOT NULL DEFAULT 0,
    PromoteScore INT NOT NULL DEFAULT 0,
    Rating INT NOT NULL DEFAULT 0
)//

CREATE PROCEDURE Dradefen_SelectMemberGroup(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY m.MemberGroupId DESC) AS RowNumber, m.* FROM MemberGroup m) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM MemberGroup m;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectAllMemberGroup()
BEGIN
    SELECT m.* FROM MemberGroup m ORDER BY m.MemberGroupId DESC;
END//

CREATE PROCEDURE Dradefen_SelectMemberGroupById(MemberGroupId INT)
BEGIN
    SELECT m.* FROM MemberGroup m WHERE m.MemberGroupId = MemberGroupId;
END//

-- 下一级会员组：晋升积分比该组高的组中积分最小的一个
CREATE PROCEDURE Dradefen_SelectNextMemberGroup(MemberGroupId INT)
BEGIN
    SELECT n.* FROM MemberGroup n JOIN MemberGroup m ON m.MemberGroupId = MemberGroupId
    WHERE n.PromoteScore > m.PromoteScore ORDER BY n.PromoteScore, n.MemberGroupId LIMIT 1;
END//

CREATE PROCEDURE Dradefen_InsertMemberGroup(OUT ReturnId INT, MemberGroupName VARCHAR(100), DayRecTicket INT,
    DayAdTicket INT, LibraryCount INT, PromoteScore INT, Rating INT)
BEGIN
    INSERT INTO MemberGroup (MemberGroupName, DayRecTicket, DayAdTicket, LibraryCount, PromoteScore,
        Rating) VALUES (MemberGroupName, DayRecTicket, DayAdTicket, LibraryCount, PromoteScore, Rating);
    SET ReturnId = LAST_INSERT_ID();
END//

CREATE PROCEDURE Dradefen_UpdateMemberGroup(MemberGroupId INT, MemberGroupName VARCHAR(100), DayRecTicket INT,
    DayAdTicket INT, LibraryCount INT, PromoteScore INT, Rating INT)
BEGIN
    UPDATE MemberGroup m SET m.MemberGroupName = MemberGroupName, m.DayRecTicket = DayRecTicket,
        m.DayAdTicket = DayAdTicket, m.LibraryCount = LibraryCount, m.PromoteScore = PromoteScore,
        m.Rating = Rating
    WHERE m.MemberGroupId = MemberGroupId;
END//

CREATE PROCEDURE Dradefen_DeleteMemberGroup(MemberGroupId INT)
BEGIN
    DELETE FROM MemberGroup WHERE MemberGroup.MemberGroupId = MemberGroupId;
END//

-- ---------------------------------------------------------------- 网站配置 SystemInfo
CREATE TABLE `SystemInfo` (
    SystemID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MeshworkOpen INT NOT NULL DEFAULT 0,
    MeshworkClose TEXT NOT NULL,
    MeshworkName TEXT NOT NULL,
    MeshworkAddress TEXT NOT NULL,
    Email TEXT NOT NULL,
    Pagelayout TEXT NOT NULL,
    LoGo TEXT NOT NULL,
    MeshworkDepict TEXT NOT NULL,
    RootCopyright TEXT NOT NULL,
    Verify TEXT NOT NULL,
    PasswordEncrypt INT NOT NULL DEFAULT 0,
    LoginOpenVerify INT NOT NULL DEFAULT 0,
    LandOpenVerify INT NOT NULL DEFAULT 0,
    UtterOpenVerify INT NOT NULL DEFAULT 0,
    GetPasswordOpenVerify INT NOT NULL DEFAULT 0,
    ConfineIp TEXT NOT NULL,
    MeshworkStencil TEXT NOT NULL,
    ShowHow INT NOT NULL DEFAULT 0,
    MeshworkLang TEXT NOT NULL,
    Reada INT NOT NULL DEFAULT 0,
    StaticPage INT NOT NULL DEFAULT 0,
    SimulatePage TEXT NOT NULL,
    FileExtend TEXT NOT NULL,
    SerialiseSort TEXT NOT NULL,
    SerialiseSortLevel TEXT NOT NULL,
    AutomatismHTML INT NOT NULL DEFAULT 0,
    AutomatismAuditingBook INT NOT NULL DEFAULT 0,
    AutomatismBookChapter INT NOT NULL DEFAULT 0,
    BookAuditingChapter INT NOT NULL DEFAULT 0,
    BuildCHM INT NOT NULL DEFAULT 0,
    Chmbuild TEXT NOT NULL,
    PercolationHtml INT NOT NULL DEFAULT 0,
    PercolationUbb INT NOT NULL DEFAULT 0,
    PercolationKeyWord TEXT NOT NULL,
    HtmlMake TEXT NOT NULL,
    OpenReview INT NOT NULL DEFAULT 0,
    GrantVisitorDeliver INT NOT NULL DEFAULT 0,
    AutomatismBookDeliver INT NOT NULL DEFAULT 0,
    DeliverKeyWord TEXT NOT NULL,
    AppearDeliverTime INT NOT NULL DEFAULT 0,
    DeliverNumberRestrict INT NOT NULL DEFAULT 0,
    IntegralDeliver INT NOT NULL DEFAULT 0,
    IntegralName TEXT NOT NULL,
    LoginIntegral INT NOT NULL DEFAULT 0,
    LandAddIntegral INT NOT NULL DEFAULT 0,
    DeliverIntegral INT NOT NULL DEFAULT 0,
    HighlightIntegral INT NOT NULL DEFAULT 0,
    CommendIntegral INT NOT NULL DEFAULT 0,
    DrumbeatingIntegral INT NOT NULL DEFAULT 0,
    StageShow TEXT NOT NULL,
    SerialiseAuthor INT NOT NULL DEFAULT 0,
    SerialiseData TEXT NOT NULL,
    Serialisepopedom TEXT NOT NULL,
    InsiderEnrol INT NOT NULL DEFAULT 0,
    InsiderAuditing INT NOT NULL DEFAULT 0,
    EnrolFiltrateKeyWord TEXT NOT NULL,
    CloseInsiderExplain TEXT NOT NULL,
    InsiderEnrolConfer TEXT NOT NULL
)//

-- 最新的一条设置
CREATE PROCEDURE Dradefen_SelectSystemInfo()
BEGIN
    SELECT s.* FROM `SystemInfo` s ORDER BY s.SystemID DESC LIMIT 1;
END//

CREATE PROCEDURE Dradefen_InsertSystemInfo(MeshworkOpen INT, MeshworkClose TEXT, MeshworkName TEXT,
    MeshworkAddress TEXT, Email TEXT, Pagelayout TEXT, LoGo TEXT, MeshworkDepict TEXT, RootCopyright TEXT,
    Verify TEXT, PasswordEncrypt INT, LoginOpenVerify INT, LandOpenVerify INT, UtterOpenVerify INT,
    GetPasswordOpenVerify INT, ConfineIp TEXT, MeshworkStencil TEXT, ShowHow INT, MeshworkLang TEXT, Reada INT,
    StaticPage INT, SimulatePage TEXT, FileExtend TEXT, SerialiseSort TEXT, SerialiseSortLevel TEXT,
    AutomatismHTML INT, AutomatismAuditingBook INT, AutomatismBookChapter INT, BookAuditingChapter INT,
    BuildCHM INT, Chmbuild TEXT, PercolationHtml INT, PercolationUbb INT, PercolationKeyWord TEXT,
    HtmlMake TEXT, OpenReview INT, GrantVisitorDeliver INT, AutomatismBookDeliver INT, DeliverKeyWord TEXT,
    AppearDeliverTime INT, DeliverNumberRestrict INT, IntegralDeliver INT, IntegralName TEXT,
    LoginIntegral INT, LandAddIntegral INT, DeliverIntegral INT, HighlightIntegral INT, CommendIntegral INT,
    DrumbeatingIntegral INT, StageShow TEXT, SerialiseAuthor INT, SerialiseData TEXT, Serialisepopedom TEXT,
    InsiderEnrol INT, InsiderAuditing INT, EnrolFiltrateKeyWord TEXT, CloseInsiderExplain TEXT,
    InsiderEnrolConfer TEXT)
BEGIN
    INSERT INTO `SystemInfo` (MeshworkOpen, MeshworkClose, MeshworkName, MeshworkAddress, Email, Pagelayout,
        LoGo, MeshworkDepict, RootCopyright, Verify, PasswordEncrypt, LoginOpenVerify, LandOpenVerify,
        UtterOpenVerify, GetPasswordOpenVerify, ConfineIp, MeshworkStencil, ShowHow, MeshworkLang, Reada,
        StaticPage, SimulatePage, FileExtend, SerialiseSort, SerialiseSortLevel, AutomatismHTML,
        AutomatismAuditingBook, AutomatismBookChapter, BookAuditingChapter, BuildCHM, Chmbuild,
        PercolationHtml, PercolationUbb, PercolationKeyWord, HtmlMake, OpenReview, GrantVisitorDeliver,
        AutomatismBookDeliver, DeliverKeyWord, AppearDeliverTime, DeliverNumberRestrict, IntegralDeliver,
        IntegralName, LoginIntegral, LandAddIntegral, DeliverIntegral, HighlightIntegral, CommendIntegral,
        DrumbeatingIntegral, StageShow, SerialiseAuthor, SerialiseData, Serialisepopedom, InsiderEnrol,
        InsiderAuditing, EnrolFiltrateKeyWord, CloseInsiderExplain, InsiderEnrolConfer) VALUES (MeshworkOpen,
        MeshworkClose, MeshworkName, MeshworkAddress, Email, Pagelayout, LoGo, MeshworkDepict, RootCopyright,
        Verify, PasswordEncrypt, LoginOpenVerify, LandOpenVerify, UtterOpenVerify, GetPasswordOpenVerify,
        ConfineIp, MeshworkStencil, ShowHow, MeshworkLang, Reada, StaticPage, SimulatePage, FileExtend,
        SerialiseSort, SerialiseSortLevel, AutomatismHTML, AutomatismAuditingBook, AutomatismBookChapter,
        BookAuditingChapter, BuildCHM, Chmbuild, PercolationHtml, PercolationUbb, PercolationKeyWord, HtmlMake,
        OpenReview, GrantVisitorDeliver, AutomatismBookDeliver, DeliverKeyWord, AppearDeliverTime,
        DeliverNumberRestrict, IntegralDeliver, IntegralName, LoginIntegral, LandAddIntegral, DeliverIntegral,
        HighlightIntegral, CommendIntegral, DrumbeatingIntegral, StageShow, SerialiseAuthor, SerialiseData,
        Serialisepopedom, InsiderEnrol, InsiderAuditing, EnrolFiltrateKeyWord, CloseInsiderExplain,
        InsiderEnrolConfer);
END//

CREATE PROCEDURE Dradefen_UpdateSystemInfo(SystemID INT, MeshworkOpen INT, MeshworkClose TEXT,
    MeshworkName TEXT, MeshworkAddress TEXT, Email TEXT, Pagelayout TEXT, LoGo TEXT, MeshworkDepict TEXT,
    RootCopyright TEXT, Verify TEXT, PasswordEncrypt INT, LoginOpenVerify INT, LandOpenVerify INT,
    UtterOpenVerify INT, GetPasswordOpenVerify INT, ConfineIp TEXT, MeshworkStencil TEXT, ShowHow INT,
    MeshworkLang TEXT, Reada INT, StaticPage INT, SimulatePage TEXT, FileExtend TEXT, SerialiseSort TEXT,
    SerialiseSortLevel TEXT, AutomatismHTML INT, AutomatismAuditingBook INT, AutomatismBookChapter INT,
    BookAuditingChapter INT, BuildCHM INT, Chmbuild TEXT, PercolationHtml INT, PercolationUbb INT,
    PercolationKeyWord TEXT, HtmlMake TEXT, OpenReview INT, GrantVisitorDeliver INT, AutomatismBookDeliver INT,
    DeliverKeyWord TEXT, AppearDeliverTime INT, DeliverNumberRestrict INT, IntegralDeliver INT,
    IntegralName TEXT, LoginIntegral INT, LandAddIntegral INT, DeliverIntegral INT, HighlightIntegral INT,
    CommendIntegral INT, DrumbeatingIntegral INT, StageShow TEXT, SerialiseAuthor INT, SerialiseData TEXT,
    Serialisepopedom TEXT, InsiderEnrol INT, InsiderAuditing INT, EnrolFiltrateKeyWord TEXT,
    CloseInsiderExplain TEXT, InsiderEnrolConfer TEXT)
BEGIN
    UPDATE `SystemInfo` s SET s.MeshworkOpen = MeshworkOpen, s.MeshworkClose = MeshworkClose,
        s.MeshworkName = MeshworkName, s.MeshworkAddress = MeshworkAddress, s.Email = Email,
        s.Pagelayout = Pagelayout, s.LoGo = LoGo, s.MeshworkDepict = MeshworkDepict,
        s.RootCopyright = RootCopyright, s.Verify = Verify, s.PasswordEncrypt = PasswordEncrypt,
        s.LoginOpenVerify = LoginOpenVerify, s.LandOpenVerify = LandOpenVerify,
        s.UtterOpenVerify = UtterOpenVerify, s.GetPasswordOpenVerify = GetPasswordOpenVerify,
        s.ConfineIp = ConfineIp, s.MeshworkStencil = MeshworkStencil, s.ShowHow = ShowHow,
        s.MeshworkLang = MeshworkLang, s.Reada = Reada, s.StaticPage = StaticPage,
        s.SimulatePage = SimulatePage, s.FileExtend = FileExtend, s.SerialiseSort = SerialiseSort,
        s.SerialiseSortLevel = SerialiseSortLevel, s.AutomatismHTML = AutomatismHTML,
        s.AutomatismAuditingBook = AutomatismAuditingBook, s.AutomatismBookChapter = AutomatismBookChapter,
        s.BookAuditingChapter = BookAuditingChapter, s.BuildCHM = BuildCHM, s.Chmbuild = Chmbuild,
        s.PercolationHtml = PercolationHtml, s.PercolationUbb = PercolationUbb,
        s.PercolationKeyWord = PercolationKeyWord, s.HtmlMake = HtmlMake, s.OpenReview = OpenReview,
        s.GrantVisitorDeliver = GrantVisitorDeliver, s.AutomatismBookDeliver = AutomatismBookDeliver,
        s.DeliverKeyWord = DeliverKeyWord, s.AppearDeliverTime = AppearDeliverTime,
        s.DeliverNumberRestrict = DeliverNumberRestrict, s.IntegralDeliver = IntegralDeliver,
        s.IntegralName = IntegralName, s.LoginIntegral = LoginIntegral, s.LandAddIntegral = LandAddIntegral,
        s.DeliverIntegral = DeliverIntegral, s.HighlightIntegral = HighlightIntegral,
        s.CommendIntegral = CommendIntegral, s.DrumbeatingIntegral = DrumbeatingIntegral,
        s.StageShow = StageShow, s.SerialiseAuthor = SerialiseAuthor, s.SerialiseData = SerialiseData,
        s.Serialisepopedom = Serialisepopedom, s.InsiderEnrol = InsiderEnrol,
        s.InsiderAuditing = InsiderAuditing, s.EnrolFiltrateKeyWord = EnrolFiltrateKeyWord,
        s.CloseInsiderExplain = CloseInsiderExplain, s.InsiderEnrolConfer = InsiderEnrolConfer
    WHERE s.SystemID = SystemID;
END//

-- ---------------------------------------------------------------- 视图 View
CREATE TABLE `View` (
    ViewId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    VipTable TEXT NOT NULL,
    PubliTable TEXT NOT NULL,
    ChiefTable INT NOT NULL DEFAULT 0,
    MonthTable INT NOT NULL DEFAULT 0,
    WeekTable INT NOT NULL DEFAULT 0,
    DayTable INT NOT NULL DEFAULT 0,
    NewBookWarehouse TEXT NOT NULL,
    Pop INT NOT NULL DEFAULT 0,
    ChiefTaxis INT NOT NULL DEFAULT 0,
    NewReview TEXT NOT NULL,
    NewBookTaxis INT NOT NULL DEFAULT 0,
    SortReviewTable TEXT NOT NULL,
    AuthorshipReviewTable TEXT NOT NULL,
    VouchTaxis INT NOT NULL DEFAULT 0,
    DifferentAuthorLeague TEXT NOT NULL,
    NewAuthorLeague TEXT NOT NULL,
    TowneeAuthor TEXT NOT NULL,
    SpecialAuthor TEXT NOT NULL,
    NewVouch TEXT NOT NULL,
    NewAppear TEXT NOT NULL,
    ReadingGift INT NOT NULL DEFAULT 0,
    FirstSoulCivil TEXT NOT NULL,
    FirstSoulRow TEXT NOT NULL,
    SortTransfer TEXT NOT NULL,
    ChiefReadingTaxis INT NOT NULL DEFAULT 0,
    SortPopTaxis INT NOT NULL DEFAULT 0,
    SoulCivilVouch TEXT NOT NULL,
    NewSoulCivil TEXT NOT NULL,
    SoulCivilPop TEXT NOT NULL,
    SoulCivilRow TEXT NOT NULL,
    CivilVouchTaxis INT NOT NULL DEFAULT 0,
    IntegralTaxis INT NOT NULL DEFAULT 0,
    IntegralTaxisRow TEXT NOT NULL
)//

-- 最新的一条设置
CREATE PROCEDURE Dradefen_SelectView()
BEGIN
    SELECT s.* FROM `View` s ORDER BY s.ViewId DESC LIMIT 1;
END//

CREATE PROCEDURE Dradefen_InsertView(VipTable TEXT, PubliTable TEXT, ChiefTable INT, MonthTable INT,
    WeekTable INT, DayTable INT, NewBookWarehouse TEXT, Pop INT, ChiefTaxis INT, NewReview TEXT,
    NewBookTaxis INT, SortReviewTable TEXT, AuthorshipReviewTable TEXT, VouchTaxis INT,
    DifferentAuthorLeague TEXT, NewAuthorLeague TEXT, TowneeAuthor TEXT, SpecialAuthor TEXT, NewVouch TEXT,
    NewAppear TEXT, ReadingGift INT, FirstSoulCivil TEXT, FirstSoulRow TEXT, SortTransfer TEXT,
    ChiefReadingTaxis INT, SortPopTaxis INT, SoulCivilVouch TEXT, NewSoulCivil TEXT, SoulCivilPop TEXT,
    SoulCivilRow TEXT, CivilVouchTaxis INT, IntegralTaxis INT, IntegralTaxisRow TEXT)
BEGIN
    INSERT INTO `View` (VipTable, PubliTable, ChiefTable, MonthTable, WeekTable, DayTable, NewBookWarehouse,
        Pop, ChiefTaxis, NewReview, NewBookTaxis, SortReviewTable, AuthorshipReviewTable, VouchTaxis,
        DifferentAuthorLeague, NewAuthorLeague, TowneeAuthor, SpecialAuthor, NewVouch, NewAppear, ReadingGift,
        FirstSoulCivil, FirstSoulRow, SortTransfer, ChiefReadingTaxis, SortPopTaxis, SoulCivilVouch,
        NewSoulCivil, SoulCivilPop, SoulCivilRow, CivilVouchTaxis, IntegralTaxis,
        IntegralTaxisRow) VALUES (VipTable, PubliTable, ChiefTable, MonthTable, WeekTable, DayTable,
        NewBookWarehouse, Pop, ChiefTaxis, NewReview, NewBookTaxis, SortReviewTable, AuthorshipReviewTable,
        VouchTaxis, DifferentAuthorLeague, NewAuthorLeague, TowneeAuthor, SpecialAuthor, NewVouch, NewAppear,
        ReadingGift, FirstSoulCivil, FirstSoulRow, SortTransfer, ChiefReadingTaxis, SortPopTaxis,
        SoulCivilVouch, NewSoulCivil, SoulCivilPop, SoulCivilRow, CivilVouchTaxis, IntegralTaxis,
        IntegralTaxisRow);
END//

CREATE PROCEDURE Dradefen_UpdateViewById(ViewId INT, VipTable TEXT, PubliTable TEXT, ChiefTable INT,
    MonthTable INT, WeekTable INT, DayTable INT, NewBookWarehouse TEXT, Pop INT, ChiefTaxis INT,
    NewReview TEXT, NewBookTaxis INT, SortReviewTable TEXT, AuthorshipReviewTable TEXT, VouchTaxis INT,
    DifferentAuthorLeague TEXT, NewAuthorLeague TEXT, TowneeAuthor TEXT, SpecialAuthor TEXT, NewVouch TEXT,
    NewAppear TEXT, ReadingGift INT, FirstSoulCivil TEXT, FirstSoulRow TEXT, SortTransfer TEXT,
    ChiefReadingTaxis INT, SortPopTaxis INT, SoulCivilVouch TEXT, NewSoulCivil TEXT, SoulCivilPop TEXT,
    SoulCivilRow TEXT, CivilVouchTaxis INT, IntegralTaxis INT, IntegralTaxisRow TEXT)
BEGIN
    UPDATE `View` s SET s.VipTable = VipTable, s.PubliTable = PubliTable, s.ChiefTable = ChiefTable,
        s.MonthTable = MonthTable, s.WeekTable = WeekTable, s.DayTable = DayTable,
        s.NewBookWarehouse = NewBookWarehouse, s.Pop = Pop, s.ChiefTaxis = ChiefTaxis, s.NewReview = NewReview,
        s.NewBookTaxis = NewBookTaxis, s.SortReviewTable = SortReviewTable,
        s.AuthorshipReviewTable = AuthorshipReviewTable, s.VouchTaxis = VouchTaxis,
        s.DifferentAuthorLeague = DifferentAuthorLeague, s.NewAuthorLeague = NewAuthorLeague,
        s.TowneeAuthor = TowneeAuthor, s.SpecialAuthor = SpecialAuthor, s.NewVouch = NewVouch,
        s.NewAppear = NewAppear, s.ReadingGift = ReadingGift, s.FirstSoulCivil = FirstSoulCivil,
        s.FirstSoulRow = FirstSoulRow, s.SortTransfer = SortTransfer, s.ChiefReadingTaxis = ChiefReadingTaxis,
        s.SortPopTaxis = SortPopTaxis, s.SoulCivilVouch = SoulCivilVouch, s.NewSoulCivil = NewSoulCivil,
        s.SoulCivilPop = SoulCivilPop, s.SoulCivilRow = SoulCivilRow, s.CivilVouchTaxis = CivilVouchTaxis,
        s.IntegralTaxis = IntegralTaxis, s.IntegralTaxisRow = IntegralTaxisRow
    WHERE s.ViewId = ViewId;
END//

-- ---------------------------------------------------------------- 后台管理树
-- 上级编号为 ParentId 的类别
CREATE PROCEDURE Dradefen_SelectAdminTree(ParentId INT)
BEGIN
    SELECT c.* FROM CategoryManager c WHERE c.SuperiorId = ParentId ORDER BY c.CategoryId DESC;
END//

-- ---------------------------------------------------------------- 新闻采集 NewsCollection
CREATE TABLE NewsCollection (
    NewsId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NewsTitle VARCHAR(200) NOT NULL,
    NewsURL VARCHAR(500) NOT NULL,
    NewsBody TEXT NOT NULL
)//

CREATE PROCEDURE Dradefen_SelectNewsCollection(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY n.NewsId DESC) AS RowNumber, n.* FROM NewsCollection n) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM NewsCollection n;
    END IF;
END//

CREATE PROCEDURE Dradefen_SelectNews(NewsId INT)
BEGIN
    SELECT n.* FROM NewsCollection n WHERE n.NewsId = NewsId;
END//

CREATE PROCEDURE Dradefen_InsertNewsCollection(NewsTitle VARCHAR(200), NewsURL VARCHAR(500), NewsBody TEXT)
BEGIN
    INSERT INTO NewsCollection (NewsTitle, NewsURL, NewsBody) VALUES (NewsTitle, NewsURL, NewsBody);
END//

-- ---------------------------------------------------------------- 列表分页模版采集 AptitudecolleCtionCyclostyle
CREATE TABLE AptitudecolleCtionCyclostyle (
    CyclostyleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CyclostyleName TEXT NOT NULL,
    AppCyclostyleVolume TEXT NOT NULL,
    BookInfoAddress TEXT NOT NULL,
    ListAddress TEXT NOT NULL,
    CollectionLabel TEXT NOT NULL,
    FiltrateBigBound TEXT NOT NULL,
    BookNameBound TEXT NOT NULL,
    AuthorBound TEXT NOT NULL,
    IntroBound TEXT NOT NULL,
    KeywordBound TEXT NOT NULL,
    StairSortCatalog TEXT NOT NULL,
    LightSortCatalog TEXT NOT NULL,
    CoverImage TEXT NOT NULL,
    BookEstate TEXT NOT NULL,
    Verdict404Error TEXT NOT NULL,
    DelLetter TEXT NOT NULL
)//

CREATE PROCEDURE Dradefen_SelectAptitudecolleCtionCyclostyle(CyclostyleID INT)
BEGIN
    SELECT x.* FROM AptitudecolleCtionCyclostyle x WHERE x.CyclostyleID = CyclostyleID;
END//

CREATE PROCEDURE Dradefen_SelectAptitudecolleCtionCyclostyleList(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY x.CyclostyleID DESC) AS RowNumber,
        x.* FROM AptitudecolleCtionCyclostyle x) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM AptitudecolleCtionCyclostyle x;
    END IF;
END//

CREATE PROCEDURE Dradefen_InsertPagerAptitudecolleCtionCyclostyle(CyclostyleName TEXT,
    AppCyclostyleVolume TEXT, BookInfoAddress TEXT, ListAddress TEXT, CollectionLabel TEXT,
    FiltrateBigBound TEXT, BookNameBound TEXT, AuthorBound TEXT, IntroBound TEXT, KeywordBound TEXT,
    StairSortCatalog TEXT, LightSortCatalog TEXT, CoverImage TEXT, BookEstate TEXT, Verdict404Error TEXT,
    DelLetter TEXT)
BEGIN
    INSERT INTO AptitudecolleCtionCyclostyle (CyclostyleName, AppCyclostyleVolume, BookInfoAddress,
        ListAddress, CollectionLabel, FiltrateBigBound, BookNameBound, AuthorBound, IntroBound, KeywordBound,
        StairSortCatalog, LightSortCatalog, CoverImage, BookEstate, Verdict404Error,
        DelLetter) VALUES (CyclostyleName, AppCyclostyleVolume, BookInfoAddress, ListAddress, CollectionLabel,
        FiltrateBigBound, BookNameBound, AuthorBound, IntroBound, KeywordBound, StairSortCatalog,
        LightSortCatalog, CoverImage, BookEstate, Verdict404Error, DelLetter);
END//

CREATE PROCEDURE Dradefen_UpdatePagerAptitudecolleCtionCyclostyle(CyclostyleID INT, CyclostyleName TEXT,
    AppCyclostyleVolume TEXT, BookInfoAddress TEXT, ListAddress TEXT, CollectionLabel TEXT,
    FiltrateBigBound TEXT, BookNameBound TEXT, AuthorBound TEXT, IntroBound TEXT, KeywordBound TEXT,
    StairSortCatalog TEXT, LightSortCatalog TEXT, CoverImage TEXT, BookEstate TEXT, Verdict404Error TEXT,
    DelLetter TEXT)
BEGIN
    UPDATE AptitudecolleCtionCyclostyle x SET x.CyclostyleName = CyclostyleName,
        x.AppCyclostyleVolume = AppCyclostyleVolume, x.BookInfoAddress = BookInfoAddress,
        x.ListAddress = ListAddress, x.CollectionLabel = CollectionLabel,
        x.FiltrateBigBound = FiltrateBigBound, x.BookNameBound = BookNameBound, x.AuthorBound = AuthorBound,
        x.IntroBound = IntroBound, x.KeywordBound = KeywordBound, x.StairSortCatalog = StairSortCatalog,
        x.LightSortCatalog = LightSortCatalog, x.CoverImage = CoverImage, x.BookEstate = BookEstate,
        x.Verdict404Error = Verdict404Error, x.DelLetter = DelLetter
    WHERE x.CyclostyleID = CyclostyleID;
END//

CREATE PROCEDURE Dradefen_DeletePagerAptitudecolleCtionCyclostyle(CyclostyleID INT)
BEGIN
    DELETE FROM AptitudecolleCtionCyclostyle WHERE AptitudecolleCtionCyclostyle.CyclostyleID = CyclostyleID;
END//

-- ---------------------------------------------------------------- 章节及内容采集模版 CollectionCyclostyle
CREATE TABLE CollectionCyclostyle (
    CyclostyleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CyclostyleName TEXT NOT NULL,
    FiltrateBigBound TEXT NOT NULL,
    FiltrateVolumeBound TEXT NOT NULL,
    FiltrateVolumeTitle TEXT NOT NULL,
    FiltrateChapter TEXT NOT NULL,
    FiltrateChapterID INT NOT NULL DEFAULT 0,
    FiltrateChapterTitle TEXT NOT NULL,
    FiltrateContent TEXT NOT NULL,
    DelChapter TEXT NOT NULL,
    FiltrateTime TEXT NOT NULL
)//

CREATE PROCEDURE Dradefen_SelectCollectionCyclostyle(CyclostyleID INT)
BEGIN
    SELECT x.* FROM CollectionCyclostyle x WHERE x.CyclostyleID = CyclostyleID;
END//

CREATE PROCEDURE Dradefen_SelectCollectionCyclostyleList(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY x.CyclostyleID DESC) AS RowNumber,
        x.* FROM CollectionCyclostyle x) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM CollectionCyclostyle x;
    END IF;
END//

CREATE PROCEDURE Dradefen_InsertCollectionCyclostyle(CyclostyleName TEXT, FiltrateBigBound TEXT,
    FiltrateVolumeBound TEXT, FiltrateVolumeTitle TEXT, FiltrateChapter TEXT, FiltrateChapterID INT,
    FiltrateChapterTitle TEXT, FiltrateContent TEXT, DelChapter TEXT, FiltrateTime TEXT)
BEGIN
    INSERT INTO CollectionCyclostyle (CyclostyleName, FiltrateBigBound, FiltrateVolumeBound,
        FiltrateVolumeTitle, FiltrateChapter, FiltrateChapterID, FiltrateChapterTitle, FiltrateContent,
        DelChapter, FiltrateTime) VALUES (CyclostyleName, FiltrateBigBound, FiltrateVolumeBound,
        FiltrateVolumeTitle, FiltrateChapter, FiltrateChapterID, FiltrateChapterTitle, FiltrateContent,
        DelChapter, FiltrateTime);
END//

CREATE PROCEDURE Dradefen_UpdateCollectionCyclostyle(CyclostyleID INT, CyclostyleName TEXT,
    FiltrateBigBound TEXT, FiltrateVolumeBound TEXT, FiltrateVolumeTitle TEXT, FiltrateChapter TEXT,
    FiltrateChapterID INT, FiltrateChapterTitle TEXT, FiltrateContent TEXT, DelChapter TEXT,
    FiltrateTime TEXT)
BEGIN
    UPDATE CollectionCyclostyle x SET x.CyclostyleName = CyclostyleName, x.FiltrateBigBound = FiltrateBigBound,
        x.FiltrateVolumeBound = FiltrateVolumeBound, x.FiltrateVolumeTitle = FiltrateVolumeTitle,
        x.FiltrateChapter = FiltrateChapter, x.FiltrateChapterID = FiltrateChapterID,
        x.FiltrateChapterTitle = FiltrateChapterTitle, x.FiltrateContent = FiltrateContent,
        x.DelChapter = DelChapter, x.FiltrateTime = FiltrateTime
    WHERE x.CyclostyleID = CyclostyleID;
END//

CREATE PROCEDURE Dradefen_DeleteCollectionCyclostyle(CyclostyleID INT)
BEGIN
    DELETE FROM CollectionCyclostyle WHERE CollectionCyclostyle.CyclostyleID = CyclostyleID;
END//

-- ---------------------------------------------------------------- 书籍采集 CollectionBookCyclostyle
CREATE TABLE CollectionBookCyclostyle (
    CollectionCyclostyleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CollectionCyclostyleName TEXT NOT NULL,
    ReadBook TEXT NOT NULL,
    CollectionAddress TEXT NOT NULL,
    CollectionBookID INT NOT NULL DEFAULT 0,
    CollectionContentAddress TEXT NOT NULL
)//

CREATE PROCEDURE Dradefen_SelectCollectionBookCyclostyle(CollectionCyclostyleID INT)
BEGIN
    SELECT x.* FROM CollectionBookCyclostyle x WHERE x.CollectionCyclostyleID = CollectionCyclostyleID;
END//

CREATE PROCEDURE Dradefen_SelectCollectionBookCyclostyleList(startIndex INT, endIndex INT, docount BOOLEAN)
BEGIN
    SELECT t.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY x.CollectionCyclostyleID DESC) AS RowNumber,
        x.* FROM CollectionBookCyclostyle x) t
    WHERE t.RowNumber BETWEEN startIndex AND endIndex ORDER BY t.RowNumber;
    IF docount THEN
        SELECT COUNT(*) FROM CollectionBookCyclostyle x;
    END IF;
END//

CREATE PROCEDURE Dradefen_InsertCollectionBookCyclostyle(CollectionCyclostyleName TEXT, ReadBook TEXT,
    CollectionAddress TEXT, CollectionBookID INT, CollectionContentAddress TEXT)
BEGIN
    INSERT INTO CollectionBookCyclostyle (CollectionCyclostyleName, ReadBook, CollectionAddress,
        CollectionBookID, CollectionContentAddress) VALUES (CollectionCyclostyleName, ReadBook,
        CollectionAddress, CollectionBookID, CollectionContentAddress);
END//

CREATE PROCEDURE Dradefen_UpdateCollectionBookCyclostyle(CollectionCyclostyleID INT,
    CollectionCyclostyleName TEXT, ReadBook TEXT, CollectionAddress TEXT, CollectionBookID INT,
    CollectionContentAddress TEXT)
BEGIN
    UPDATE CollectionBookCyclostyle x SET x.CollectionCyclostyleName = CollectionCyclostyleName,
        x.ReadBook = ReadBook, x.CollectionAddress = CollectionAddress, x.CollectionBookID = CollectionBookID,
        x.CollectionContentAddress = CollectionContentAddress
    WHERE x.CollectionCyclostyleID = CollectionCyclostyleID;
END//

CREATE PROCEDURE Dradefen_DeleteCollectionBookCyclostyle(CollectionCyclostyleID INT)
BEGIN
    DELETE FROM CollectionBookCyclostyle WHERE CollectionBookCyclostyle.CollectionCyclostyleID = CollectionCyclostyleID;
END//

DELIMITER ;
