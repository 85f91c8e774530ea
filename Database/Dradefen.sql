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

DELIMITER ;
