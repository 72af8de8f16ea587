-- 基础数据库（IntegrateControl 与 ManagementInformationSystem.IntegrateControl）：公司、用户、权限、事件、应用程序标题、程序集信息、
-- 数据库版本、分类；以及登录与权限所需的存储过程。最先加载；可重复加载。

-- 公司 (IntegrateControl.WinUI.Method Company)
CREATE OR REPLACE TABLE Company (
	CompanyID INT AUTO_INCREMENT PRIMARY KEY,
	ParentID INT NOT NULL DEFAULT 0,
	CompanyNumber VARCHAR(20), CompanyName VARCHAR(50), ForShort VARCHAR(20),
	CorporationCharacter VARCHAR(50), Industry VARCHAR(50), ManagementMode VARCHAR(50), ProductService VARCHAR(256),
	BuildDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, EmployeeNumber INT NOT NULL DEFAULT 0,
	RegisterBankroll DECIMAL(19,4) NOT NULL DEFAULT 0,
	BusinessCharter VARCHAR(50), LegalEntity VARCHAR(50), Ratepaying VARCHAR(50), OpeningBank VARCHAR(100),
	AccountName VARCHAR(100), BankAccount VARCHAR(50), Nameplate LONGBLOB,
	Country VARCHAR(50), Province VARCHAR(50), Region VARCHAR(50), City VARCHAR(50), Address VARCHAR(256),
	GeneralManager VARCHAR(50), Linkman VARCHAR(50), MobilePhone VARCHAR(50), Phone VARCHAR(50), SecondPhone VARCHAR(50),
	Fax VARCHAR(50), QQ VARCHAR(50), MSN VARCHAR(100), Email VARCHAR(100), Postalcode VARCHAR(20),
	CommunicationAddress VARCHAR(256), Homepage VARCHAR(256), BriefIntroduction TEXT, Photo LONGBLOB, Remark TEXT,
	Audited BOOLEAN NOT NULL DEFAULT 0, Eligibility BOOLEAN NOT NULL DEFAULT 0, AuditedDate DATETIME NULL, Auditor VARCHAR(50),
	CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
	AccessDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
	Creator VARCHAR(50), Mender VARCHAR(50), Visitor VARCHAR(50)
);

-- 用户、权限与事件（登录会话）
CREATE OR REPLACE TABLE `User` (
	UserID INT AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL,
	UserName VARCHAR(50) NOT NULL UNIQUE,
	Password CHAR(64) NOT NULL,
	FullName VARCHAR(50)
);
CREATE OR REPLACE TABLE UserPopedom (
	UserID INT NOT NULL,
	PopedomID INT NOT NULL,
	PRIMARY KEY (UserID, PopedomID)
);
CREATE OR REPLACE TABLE `Event` (
	EventID INT AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL,
	UserID INT NOT NULL,
	UserName VARCHAR(50),
	FullName VARCHAR(50),
	LoginTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
	Description LONGTEXT
);

-- 应用程序标题 (IntegrateControl.WinUI.Method ApplicationTitle)
CREATE OR REPLACE TABLE ApplicationTitle (
	TitleID INT AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL,
	ParentID INT NOT NULL DEFAULT 0,
	SerialNumber INT NOT NULL,
	Category VARCHAR(50), Prefix VARCHAR(50), Name VARCHAR(50), Edition VARCHAR(50), VersionNumber VARCHAR(20),
	Title VARCHAR(256),
	Customize BOOLEAN NOT NULL DEFAULT 0,
	ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
	Mender VARCHAR(50)
);

-- 程序集信息 (IntegrateControl.WinUI.Method Assembly.GetAssemblyByDatabase)
CREATE OR REPLACE TABLE AssemblyInfo (
	AssemblyID INT PRIMARY KEY,
	Trademark VARCHAR(50), ProductName VARCHAR(100), Version VARCHAR(20), Copyright VARCHAR(100), Description VARCHAR(256),
	CompanyName VARCHAR(100), ForShort VARCHAR(50), WebsiteName VARCHAR(100), WebsiteURL VARCHAR(256), Designer VARCHAR(50)
);

-- 数据库版本 (IntegrateControl.WinUI.Method Database.GetDatabaseVersion)
CREATE OR REPLACE TABLE DatabaseUpdate (
	UpdateID INT AUTO_INCREMENT PRIMARY KEY,
	VersionNumber VARCHAR(20) NOT NULL,
	UpdateDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
	Description VARCHAR(256)
);

-- 分类 (MIS BusinessObject/DataModel/SQLServer；ControlLibrary SelectUserControl 读 Sort 与 ParentName)
CREATE OR REPLACE TABLE Category (
	ID INT AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL,
	AccountID INT NOT NULL DEFAULT 0,
	Category VARCHAR(20) NOT NULL,
	FullID VARCHAR(256),
	Serial INT NOT NULL DEFAULT 0,
	Sort INT AS (Serial) VIRTUAL,
	Number VARCHAR(20), Name VARCHAR(50), Alias VARCHAR(100), FullName VARCHAR(1024), Mnemonic VARCHAR(256),
	Type VARCHAR(20),
	ParentID INT NOT NULL DEFAULT 0,
	ParentName VARCHAR(50) NOT NULL DEFAULT '',
	Level TINYINT UNSIGNED NOT NULL DEFAULT 1,
	Direction CHAR(2), Description VARCHAR(256),
	Discontinued BOOLEAN NOT NULL DEFAULT 0,
	ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
	KEY (CompanyID, Category)
);

DELIMITER //

-- 登录：核对口令，成功则新开事件行；失败时 EventID=0
CREATE OR REPLACE PROCEDURE InsertEvent(IN UserName VARCHAR(50), IN Password VARCHAR(256), OUT EventID INT,
	OUT CompanyID INT, OUT UserID INT, OUT FullName VARCHAR(50))
BEGIN
	SET EventID = 0, CompanyID = 0, UserID = 0, FullName = '';
	SELECT u.CompanyID, u.UserID, u.FullName INTO CompanyID, UserID, FullName
		FROM `User` u WHERE u.UserName = UserName AND u.Password = SHA2(Password, 256);
	IF UserID > 0 THEN
		INSERT INTO `Event` (CompanyID, UserID, UserName, FullName, LoginTime, Description)
			VALUES (CompanyID, UserID, UserName, FullName, NOW(), '');
		SET EventID = LAST_INSERT_ID();
	END IF;
END //

-- A module procedure's @Condition WHERE fragment, as ' AND (...)' ('' when empty). SQL Server reads a bit compared with
-- 'True'/'TRUE'/'FALSE' as that bit; MariaDB reads the string as 0, so those comparisons become =1, TRUE and FALSE.
CREATE OR REPLACE FUNCTION ConditionClause(`Condition` VARCHAR(4000)) RETURNS VARCHAR(4000) DETERMINISTIC
RETURN IF(IFNULL(`Condition`, '') = '', '',
	CONCAT(' AND (', REPLACE(REPLACE(REPLACE(`Condition`, '=''True''', '=1'), '''TRUE''', 'TRUE'), '''FALSE''', 'FALSE'), ')')) //

-- 追加事件描述
CREATE OR REPLACE PROCEDURE UpdateEventByID(IN EventID INT, IN Description LONGTEXT)
BEGIN
	UPDATE `Event` e SET e.Description = CONCAT(IFNULL(e.Description, ''), Description) WHERE e.EventID = EventID;
END //

-- 修改口令：RowCount 为 0 时原口令不对
CREATE OR REPLACE PROCEDURE UpdateUserPassword(IN UserName VARCHAR(50), IN OldPassword VARCHAR(256), IN NewPassword VARCHAR(256),
	OUT `RowCount` INT)
BEGIN
	SELECT COUNT(*) INTO `RowCount` FROM `User` u WHERE u.UserName = UserName AND u.Password = SHA2(OldPassword, 256);
	UPDATE `User` u SET u.Password = SHA2(NewPassword, 256) WHERE u.UserName = UserName AND u.Password = SHA2(OldPassword, 256);
END //

CREATE OR REPLACE PROCEDURE CheckIsAllowPopedom(IN UserName VARCHAR(50), IN PopedomID INT)
BEGIN
	SELECT COUNT(*) AS Allowed FROM UserPopedom p JOIN `User` u ON u.UserID = p.UserID
		WHERE u.UserName = UserName AND p.PopedomID = PopedomID;
END //

-- 职员列表：Employee 表属人力资源 (40_hr.sql)
CREATE OR REPLACE PROCEDURE GetEmployeeList(IN CompanyID INT)
BEGIN
	SELECT e.EmployeeID, e.FullName FROM Employee e WHERE e.CompanyID = CompanyID;
END //

-- 当前账套：Account 表属财务 (30_finance.sql)
CREATE OR REPLACE PROCEDURE GetCurrentAccount(IN CompanyID INT)
BEGIN
	SELECT a.AccountID, a.AccountName, a.BeginDate, a.OpenDate FROM Account a
		WHERE a.CompanyID = CompanyID AND a.`Current` = 1;
END //

CREATE OR REPLACE PROCEDURE GetApplicationTitle(IN CompanyID INT)
BEGIN
	SELECT * FROM ApplicationTitle t WHERE t.CompanyID = CompanyID ORDER BY t.TitleID;
END //

CREATE OR REPLACE PROCEDURE UpdateApplicationTitleByID(IN TitleID INT, IN Category VARCHAR(50), IN Prefix VARCHAR(50),
	IN Name VARCHAR(50), IN Edition VARCHAR(50), IN VersionNumber VARCHAR(20), IN Title VARCHAR(256),
	IN Customize BOOLEAN, IN Mender VARCHAR(50))
BEGIN
	UPDATE ApplicationTitle t SET t.Category = Category, t.Prefix = Prefix, t.Name = Name, t.Edition = Edition,
		t.VersionNumber = VersionNumber, t.Title = Title, t.Customize = Customize, t.Mender = Mender, t.ModifiedDate = NOW()
		WHERE t.TitleID = TitleID;
END //

-- 公司
CREATE OR REPLACE PROCEDURE GetCompanyByID(IN CompanyID INT)
BEGIN
	SELECT * FROM Company c WHERE c.CompanyID = CompanyID;
END //

CREATE OR REPLACE PROCEDURE GetCompany(IN CompanyID INT)
BEGIN
	SELECT * FROM Company c WHERE c.CompanyID = CompanyID;
END //

CREATE OR REPLACE PROCEDURE InsertCompany(OUT CompanyID INT, IN ParentID INT, IN CompanyNumber VARCHAR(20),
	IN CompanyName VARCHAR(50), IN ForShort VARCHAR(20), IN CorporationCharacter VARCHAR(50), IN Industry VARCHAR(50),
	IN ManagementMode VARCHAR(50), IN ProductService VARCHAR(256), IN BuildDate DATETIME, IN EmployeeNumber INT,
	IN RegisterBankroll DECIMAL(19,4), IN BusinessCharter VARCHAR(50), IN LegalEntity VARCHAR(50), IN Ratepaying VARCHAR(50),
	IN OpeningBank VARCHAR(100), IN AccountName VARCHAR(100), IN BankAccount VARCHAR(50), IN Nameplate LONGBLOB,
	IN Country VARCHAR(50), IN Province VARCHAR(50), IN Region VARCHAR(50), IN City VARCHAR(50), IN Address VARCHAR(256),
	IN GeneralManager VARCHAR(50), IN Linkman VARCHAR(50), IN MobilePhone VARCHAR(50), IN Phone VARCHAR(50),
	IN SecondPhone VARCHAR(50), IN Fax VARCHAR(50), IN QQ VARCHAR(50), IN MSN VARCHAR(100), IN Email VARCHAR(100),
	IN Postalcode VARCHAR(20), IN CommunicationAddress VARCHAR(256), IN Homepage VARCHAR(256), IN BriefIntroduction TEXT,
	IN Photo LONGBLOB, IN Remark TEXT, IN Creator VARCHAR(50))
BEGIN
	INSERT INTO Company (ParentID, CompanyNumber, CompanyName, ForShort, CorporationCharacter, Industry, ManagementMode,
		ProductService, BuildDate, EmployeeNumber, RegisterBankroll, BusinessCharter, LegalEntity, Ratepaying, OpeningBank,
		AccountName, BankAccount, Nameplate, Country, Province, Region, City, Address, GeneralManager, Linkman, MobilePhone,
		Phone, SecondPhone, Fax, QQ, MSN, Email, Postalcode, CommunicationAddress, Homepage, BriefIntroduction, Photo,
		Remark, Creator, Mender, Visitor)
	VALUES (ParentID, CompanyNumber, CompanyName, ForShort, CorporationCharacter, Industry, ManagementMode,
		ProductService, BuildDate, EmployeeNumber, RegisterBankroll, BusinessCharter, LegalEntity, Ratepaying, OpeningBank,
		AccountName, BankAccount, Nameplate, Country, Province, Region, City, Address, GeneralManager, Linkman, MobilePhone,
		Phone, SecondPhone, Fax, QQ, MSN, Email, Postalcode, CommunicationAddress, Homepage, BriefIntroduction, Photo,
		Remark, Creator, Creator, Creator);
	SET CompanyID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE UpdateCompanyByID(IN CompanyID INT, IN ParentID INT, IN CompanyNumber VARCHAR(20),
	IN CompanyName VARCHAR(50), IN ForShort VARCHAR(20), IN CorporationCharacter VARCHAR(50), IN Industry VARCHAR(50),
	IN ManagementMode VARCHAR(50), IN ProductService VARCHAR(256), IN BuildDate DATETIME, IN EmployeeNumber INT,
	IN RegisterBankroll DECIMAL(19,4), IN BusinessCharter VARCHAR(50), IN LegalEntity VARCHAR(50), IN Ratepaying VARCHAR(50),
	IN OpeningBank VARCHAR(100), IN AccountName VARCHAR(100), IN BankAccount VARCHAR(50), IN Nameplate LONGBLOB,
	IN Country VARCHAR(50), IN Province VARCHAR(50), IN Region VARCHAR(50), IN City VARCHAR(50), IN Address VARCHAR(256),
	IN GeneralManager VARCHAR(50), IN Linkman VARCHAR(50), IN MobilePhone VARCHAR(50), IN Phone VARCHAR(50),
	IN SecondPhone VARCHAR(50), IN Fax VARCHAR(50), IN QQ VARCHAR(50), IN MSN VARCHAR(100), IN Email VARCHAR(100),
	IN Postalcode VARCHAR(20), IN CommunicationAddress VARCHAR(256), IN Homepage VARCHAR(256), IN BriefIntroduction TEXT,
	IN Photo LONGBLOB, IN Remark TEXT, IN Mender VARCHAR(50))
BEGIN
	UPDATE Company c SET c.ParentID = ParentID, c.CompanyNumber = CompanyNumber, c.CompanyName = CompanyName,
		c.ForShort = ForShort, c.CorporationCharacter = CorporationCharacter, c.Industry = Industry,
		c.ManagementMode = ManagementMode, c.ProductService = ProductService, c.BuildDate = BuildDate,
		c.EmployeeNumber = EmployeeNumber, c.RegisterBankroll = RegisterBankroll, c.BusinessCharter = BusinessCharter,
		c.LegalEntity = LegalEntity, c.Ratepaying = Ratepaying, c.OpeningBank = OpeningBank, c.AccountName = AccountName,
		c.BankAccount = BankAccount, c.Nameplate = Nameplate, c.Country = Country, c.Province = Province, c.Region = Region,
		c.City = City, c.Address = Address, c.GeneralManager = GeneralManager, c.Linkman = Linkman,
		c.MobilePhone = MobilePhone, c.Phone = Phone, c.SecondPhone = SecondPhone, c.Fax = Fax, c.QQ = QQ, c.MSN = MSN,
		c.Email = Email, c.Postalcode = Postalcode, c.CommunicationAddress = CommunicationAddress, c.Homepage = Homepage,
		c.BriefIntroduction = BriefIntroduction, c.Photo = Photo, c.Remark = Remark, c.Mender = Mender, c.ModifiedDate = NOW()
		WHERE c.CompanyID = CompanyID;
END //

CREATE OR REPLACE PROCEDURE AccessCompanyByID(IN CompanyID INT, IN Visitor VARCHAR(50))
BEGIN
	UPDATE Company c SET c.Visitor = Visitor, c.AccessDate = NOW() WHERE c.CompanyID = CompanyID;
END //

CREATE OR REPLACE PROCEDURE AuditingCompanyByID(IN CompanyID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN, IN Auditor VARCHAR(50))
BEGIN
	UPDATE Company c SET c.Audited = Audited, c.Eligibility = Eligibility, c.Auditor = Auditor, c.AuditedDate = NOW()
		WHERE c.CompanyID = CompanyID;
END //

CREATE OR REPLACE PROCEDURE DeleteCompanyByID(IN CompanyID INT)
BEGIN
	DELETE FROM Company WHERE Company.CompanyID = CompanyID;
END //

-- 数据库初始化：清除该公司在所选模块中的数据（表存在时），分类类数据按分类名清除
CREATE OR REPLACE PROCEDURE InitializeTable(IN Flag BOOLEAN, IN CompanyID INT, IN TableName VARCHAR(64), IN CategoryName VARCHAR(20))
BEGIN
	IF Flag THEN
		SET @InitCompanyID = CompanyID;
		IF EXISTS (SELECT 1 FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE()
			AND c.TABLE_NAME = TableName AND c.COLUMN_NAME = 'CompanyID') THEN
			SET @InitStatement = CONCAT('DELETE FROM `', TableName, '` WHERE CompanyID = ?');
			PREPARE InitStatement FROM @InitStatement;
			EXECUTE InitStatement USING @InitCompanyID;
			DEALLOCATE PREPARE InitStatement;
		END IF;
		IF CategoryName IS NOT NULL THEN
			DELETE FROM Category WHERE Category.CompanyID = CompanyID AND Category.Category = CategoryName;
		END IF;
	END IF;
END //

CREATE OR REPLACE PROCEDURE InitializtionDatabase(IN CompanyID INT, IN `Group` BOOLEAN, IN `User` BOOLEAN, IN `Event` BOOLEAN,
	IN Employee BOOLEAN, IN Attendance BOOLEAN, IN Wage BOOLEAN, IN Department BOOLEAN, IN Station BOOLEAN, IN Task BOOLEAN,
	IN Collective BOOLEAN, IN Customer BOOLEAN, IN Contact BOOLEAN, IN Territory BOOLEAN, IN Remind BOOLEAN,
	IN Intercourse BOOLEAN, IN Visit BOOLEAN, IN Advice BOOLEAN, IN Appeal BOOLEAN, IN MemberCard BOOLEAN,
	IN IntegralRule BOOLEAN, IN Integral BOOLEAN, IN PresentExchange BOOLEAN, IN Contract BOOLEAN, IN PurchaseOrder BOOLEAN,
	IN SaleOrder BOOLEAN, IN Product BOOLEAN, IN Inventory BOOLEAN, IN StockOrder BOOLEAN, IN ProductCategory BOOLEAN,
	IN UnitMeasure BOOLEAN, IN Location BOOLEAN, IN Vendor BOOLEAN, IN Voucher BOOLEAN, IN Subject BOOLEAN,
	IN MoneyAccount BOOLEAN, IN IncomeExpense BOOLEAN, IN Summary BOOLEAN)
BEGIN
	CALL InitializeTable(`Group`, CompanyID, 'Group', NULL);
	CALL InitializeTable(`User`, CompanyID, 'User', NULL);
	CALL InitializeTable(`Event`, CompanyID, 'Event', NULL);
	CALL InitializeTable(Employee, CompanyID, 'Employee', NULL);
	CALL InitializeTable(Attendance, CompanyID, 'Attendance', NULL);
	CALL InitializeTable(Wage, CompanyID, 'Wage', NULL);
	CALL InitializeTable(Department, CompanyID, 'Department', '部门');
	CALL InitializeTable(Station, CompanyID, 'Station', '职务');
	CALL InitializeTable(Task, CompanyID, 'Task', NULL);
	CALL InitializeTable(Collective, CompanyID, 'Collective', NULL);
	CALL InitializeTable(Customer, CompanyID, 'Customer', NULL);
	CALL InitializeTable(Contact, CompanyID, 'Contact', NULL);
	CALL InitializeTable(Territory, CompanyID, 'Territory', '区域');
	CALL InitializeTable(Remind, CompanyID, 'Remind', NULL);
	CALL InitializeTable(Intercourse, CompanyID, 'Intercourse', NULL);
	CALL InitializeTable(Visit, CompanyID, 'Visit', NULL);
	CALL InitializeTable(Advice, CompanyID, 'Advice', NULL);
	CALL InitializeTable(Appeal, CompanyID, 'Appeal', NULL);
	CALL InitializeTable(MemberCard, CompanyID, 'MemberCard', NULL);
	CALL InitializeTable(IntegralRule, CompanyID, 'IntegralRule', NULL);
	CALL InitializeTable(Integral, CompanyID, 'Integral', NULL);
	CALL InitializeTable(PresentExchange, CompanyID, 'PresentExchange', NULL);
	CALL InitializeTable(Contract, CompanyID, 'Contract', NULL);
	CALL InitializeTable(PurchaseOrder, CompanyID, 'PurchaseOrder', NULL);
	CALL InitializeTable(SaleOrder, CompanyID, 'SaleOrder', NULL);
	CALL InitializeTable(Product, CompanyID, 'Product', NULL);
	CALL InitializeTable(Inventory, CompanyID, 'Inventory', NULL);
	CALL InitializeTable(StockOrder, CompanyID, 'StockOrder', NULL);
	CALL InitializeTable(ProductCategory, CompanyID, 'ProductCategory', '商品类别');
	CALL InitializeTable(UnitMeasure, CompanyID, 'UnitMeasure', '计量单位');
	CALL InitializeTable(Location, CompanyID, 'Location', '存放位置');
	CALL InitializeTable(Vendor, CompanyID, 'Vendor', NULL);
	CALL InitializeTable(Voucher, CompanyID, 'Voucher', NULL);
	CALL InitializeTable(Subject, CompanyID, 'Subject', '科目');
	CALL InitializeTable(MoneyAccount, CompanyID, 'MoneyAccount', '账户');
	CALL InitializeTable(IncomeExpense, CompanyID, 'IncomeExpense', '收支类别');
	CALL InitializeTable(Summary, CompanyID, 'Summary', NULL);
END //

-- MIS 分类：@Condition 为 WHERE 片段
CREATE OR REPLACE PROCEDURE GetCategory(IN `Condition` VARCHAR(1024))
BEGIN
	SET @CategoryStatement = CONCAT('SELECT * FROM Category WHERE ', `Condition`, ' ORDER BY Serial');
	PREPARE CategoryStatement FROM @CategoryStatement;
	EXECUTE CategoryStatement;
	DEALLOCATE PREPARE CategoryStatement;
END //

CREATE OR REPLACE PROCEDURE InsertCategory(OUT ID INT, IN CompanyID INT, IN AccountID INT, IN Category VARCHAR(20),
	IN Number VARCHAR(20), IN Name VARCHAR(50), IN Alias VARCHAR(100), IN Mnemonic VARCHAR(256), IN Type VARCHAR(20),
	IN ParentID INT, IN Direction CHAR(2), IN Description VARCHAR(256), IN Discontinued BOOLEAN)
BEGIN
	DECLARE vFullID VARCHAR(256) DEFAULT '';
	DECLARE vFullName VARCHAR(1024) DEFAULT '';
	DECLARE vParentName VARCHAR(50) DEFAULT '';
	DECLARE vLevel INT DEFAULT 0;
	DECLARE vSerial INT;
	SELECT p.FullID, p.FullName, p.Name, p.Level INTO vFullID, vFullName, vParentName, vLevel
		FROM Category p WHERE p.ID = ParentID;
	SELECT IFNULL(MAX(c.Serial), 0) + 1 INTO vSerial FROM Category c
		WHERE c.CompanyID = CompanyID AND c.AccountID = AccountID AND c.Category = Category;
	INSERT INTO Category (CompanyID, AccountID, Category, Serial, Number, Name, Alias, Mnemonic, Type, ParentID, ParentName,
		Level, Direction, Description, Discontinued)
	VALUES (CompanyID, AccountID, Category, vSerial, Number, Name, Alias, Mnemonic, Type, ParentID, vParentName,
		vLevel + 1, Direction, Description, Discontinued);
	SET ID = LAST_INSERT_ID();
	UPDATE Category c SET c.FullID = IF(vFullID = '', ID, CONCAT(vFullID, '.', ID)),
		c.FullName = IF(vFullName = '', Name, CONCAT(vFullName, '.', Name)) WHERE c.ID = ID;
END //

CREATE OR REPLACE PROCEDURE UpdateCategoryByID(IN ID INT, IN Number VARCHAR(20), IN Name VARCHAR(50), IN Alias VARCHAR(100),
	IN Mnemonic VARCHAR(256), IN Type VARCHAR(20), IN ParentID INT, IN Direction CHAR(2), IN Description VARCHAR(256),
	IN Discontinued BOOLEAN, OUT `RowCount` INT)
BEGIN
	UPDATE Category c LEFT JOIN Category p ON p.ID = ParentID
		SET c.Number = Number, c.Name = Name, c.Alias = Alias, c.Mnemonic = Mnemonic, c.Type = Type, c.ParentID = ParentID,
		c.ParentName = IFNULL(p.Name, ''), c.Direction = Direction, c.Description = Description,
		c.Discontinued = Discontinued, c.ModifiedDate = NOW()
		WHERE c.ID = ID;
	SET `RowCount` = ROW_COUNT();
	CALL CategoryPath(ID);
END //

-- 由上级重算类别的 ParentName、FullID、FullName（如 InsertCategory 所建），其下各级的 FullID、FullName 以新值为前缀，
-- 直属下级的 ParentName 随之更新。调用时本行仍是原 FullID、FullName（更名、改上级之后调用）。
CREATE OR REPLACE PROCEDURE CategoryPath(IN CategoryID INT)
BEGIN
	DECLARE vFullID VARCHAR(256);
	DECLARE vFullName VARCHAR(1024);
	SELECT c.FullID, c.FullName INTO vFullID, vFullName FROM Category c WHERE c.ID = CategoryID;
	UPDATE Category c LEFT JOIN Category p ON p.ID = c.ParentID
		SET c.ParentName = IFNULL(p.Name, ''), c.FullID = IF(p.ID IS NULL, CONCAT(c.ID), CONCAT(p.FullID, '.', c.ID)),
		c.FullName = IF(p.ID IS NULL, c.Name, CONCAT(p.FullName, '.', c.Name))
		WHERE c.ID = CategoryID;
	UPDATE Category c JOIN Category n ON n.ID = CategoryID
		SET c.FullID = CONCAT(n.FullID, SUBSTRING(c.FullID, CHAR_LENGTH(vFullID) + 1)),
		c.FullName = CONCAT(n.FullName, SUBSTRING(c.FullName, CHAR_LENGTH(vFullName) + 1))
		WHERE c.FullID LIKE CONCAT(vFullID, '.%');
	UPDATE Category c JOIN Category p ON p.ID = c.ParentID SET c.ParentName = p.Name WHERE p.ID = CategoryID;
END //

CREATE OR REPLACE PROCEDURE MoveCategory(IN ID INT, IN Serial INT)
BEGIN
	UPDATE Category c SET c.Serial = Serial, c.ModifiedDate = NOW() WHERE c.ID = ID;
END //

CREATE OR REPLACE PROCEDURE DeleteCategoryByID(IN ID INT, OUT `RowCount` INT)
BEGIN
	DELETE FROM Category WHERE Category.ID = ID;
	SET `RowCount` = ROW_COUNT();
END //

DELIMITER ;

-- 种子数据：一个公司、一个拥有全部权限的用户、应用程序标题、程序集信息、数据库版本
INSERT INTO Company (CompanyID, CompanyNumber, CompanyName, ForShort, Creator, Mender, Visitor)
	VALUES (1, '0001', '示范公司', '示范', 'admin', 'admin', 'admin');
INSERT INTO `User` (UserID, CompanyID, UserName, Password, FullName) VALUES (1, 1, 'admin', SHA2('admin', 256), '系统管理员');
-- 代码检查的全部权限编号：共用 70-72、91-97、262-263、708；客户服务 11xx-12xx；采购 15xx；销售 16xx；库存 17xx；财务 19xx
INSERT INTO UserPopedom (UserID, PopedomID)
	SELECT 1, seq FROM seq_70_to_72 UNION SELECT 1, seq FROM seq_91_to_97 UNION SELECT 1, seq FROM seq_262_to_263
	UNION SELECT 1, 708 UNION SELECT 1, seq FROM seq_1100_to_1299 UNION SELECT 1, seq FROM seq_1500_to_1799
	UNION SELECT 1, seq FROM seq_1900_to_1999;
-- 40 个标题；FinanceGain.WinUI/Main.cs LoadTitle 读第 40 行 (Rows[39])，故财务标题（序号 19）排在最后
INSERT INTO ApplicationTitle (CompanyID, SerialNumber, Category, Prefix, Name, Edition, VersionNumber, Title, Mender)
	SELECT 1, s.SerialNumber, '系统', '', s.Name, '标准版', '2.0', s.Name, 'admin' FROM (
		SELECT t.n, t.SerialNumber, CASE t.SerialNumber
				WHEN 11 THEN '客户服务管理系统' WHEN 12 THEN '合同管理系统' WHEN 13 THEN '人力资源管理系统'
				WHEN 14 THEN '办公自动化系统' WHEN 15 THEN '物料采购管理系统' WHEN 16 THEN '销售分销管理系统'
				WHEN 17 THEN '库存产品管理系统' WHEN 19 THEN '财务记账管理系统'
				ELSE CONCAT('企业资源计划子系统', t.SerialNumber) END AS Name
		FROM (SELECT seq AS n, IF(seq = 40, 19, IF(seq >= 19, seq + 1, seq)) AS SerialNumber FROM seq_1_to_40) t) s ORDER BY s.n;
INSERT INTO AssemblyInfo (AssemblyID, Trademark, ProductName, Version, Copyright, Description, CompanyName, ForShort,
	WebsiteName, WebsiteURL, Designer)
	VALUES (1, 'GalveVan', '企业资源计划管理系统', '2.0', '版权所有 (C) GalveVan', '企业资源计划管理系统', 'GalveVan 软件',
		'GalveVan', '技术支持网站', 'http://localhost/', 'GalveVan');
INSERT INTO DatabaseUpdate (VersionNumber, Description) VALUES ('2.0', '初始数据库');
