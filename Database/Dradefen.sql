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

DELIMITER ;
