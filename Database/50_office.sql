-- OfficeAutomation: the Collective (联系单位), Task (任务) and AddressBook (通讯簿) tables and the procedures
-- OfficeAutomation.DataAccess calls. Collectives and tasks marked Personal are listed only to their own employee.
-- MSSQL mode is stored with the procedures, so a @Condition fragment may quote names as [Name].
SET sql_mode = CONCAT(@@sql_mode, ',MSSQL');

CREATE TABLE IF NOT EXISTS Collective (
  CollectiveID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL, EmployeeID INT, ParentID INT,
  CollectiveNumber VARCHAR(25), CollectiveName VARCHAR(50), ForShort VARCHAR(50), CorporationCharacter VARCHAR(50),
  Industry VARCHAR(50), ManagementMode VARCHAR(50), ProductService VARCHAR(256), BuildDate DATETIME, EmployeeNumber INT,
  RegisterBankroll DECIMAL(19,4), BusinessCharter VARCHAR(50), LegalEntity VARCHAR(50), Ratepaying VARCHAR(50),
  OpeningBank VARCHAR(50), AccountName VARCHAR(50), BankAccount VARCHAR(50), Country VARCHAR(50), Province VARCHAR(50),
  Region VARCHAR(50), City VARCHAR(50), Address VARCHAR(256), Homepage VARCHAR(256), Icon LONGBLOB, Nameplate LONGBLOB,
  Photo LONGBLOB, PhotoFileName VARCHAR(256), BriefIntroduction TEXT, GeneralManager VARCHAR(50), Linkman VARCHAR(50),
  MobilePhone VARCHAR(50), Phone VARCHAR(50), SecondPhone VARCHAR(50), Fax VARCHAR(50), QQ VARCHAR(50), MSN VARCHAR(50),
  Email VARCHAR(50), PostalCode VARCHAR(20), CommunicationAddress VARCHAR(256), Source VARCHAR(20), Category VARCHAR(20),
  Type VARCHAR(20), Phase VARCHAR(20), Status VARCHAR(20), Level VARCHAR(20), CreditRating VARCHAR(20), IntroducerID INT,
  Introducer VARCHAR(50), Share VARCHAR(50), Assign VARCHAR(50), Personal BOOLEAN NOT NULL DEFAULT 0,
  FirstContact DATETIME, RecentContact DATETIME, Remark VARCHAR(1024),
  Audited BOOLEAN NOT NULL DEFAULT 0, Eligibility BOOLEAN NOT NULL DEFAULT 0, AuditedDate DATETIME, Auditor VARCHAR(20),
  CreatedDate DATETIME, ModifiedDate DATETIME, AccessDate DATETIME, Creator VARCHAR(20), Mender VARCHAR(20), Visitor VARCHAR(20),
  KEY (CompanyID)
);

CREATE TABLE IF NOT EXISTS Task (
  TaskID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL, EmployeeID INT, ParentID INT, Type VARCHAR(20), Category VARCHAR(20), TaskNumber VARCHAR(25),
  Subject VARCHAR(256), StartTime DATETIME, EndTime DATETIME, AllDay BOOLEAN, Location VARCHAR(256), Detail TEXT,
  Status VARCHAR(20), Priority VARCHAR(20), Complete DECIMAL(9,4), DepartmentID INT, Assign VARCHAR(50),
  Personal BOOLEAN NOT NULL DEFAULT 0, Remind BOOLEAN, `Before` VARCHAR(20), AwakeTime DATETIME, Remark VARCHAR(1024),
  Audited BOOLEAN NOT NULL DEFAULT 0, Eligibility BOOLEAN NOT NULL DEFAULT 0, AuditedDate DATETIME, Auditor VARCHAR(20),
  CreatedDate DATETIME, ModifiedDate DATETIME, AccessDate DATETIME, Creator VARCHAR(20), Mender VARCHAR(20), Visitor VARCHAR(20),
  KEY (CompanyID)
);

-- One row per contact in an employee's address book; Type tells which kind of contact ContactID names.
CREATE TABLE IF NOT EXISTS AddressBook (
  ContactID INT NOT NULL,
  CompanyID INT NOT NULL,
  EmployeeID INT NOT NULL,
  Type VARCHAR(20) NOT NULL,
  PRIMARY KEY (CompanyID, EmployeeID, ContactID, Type)
);

DELIMITER //

CREATE OR REPLACE PROCEDURE GetCollective(IN CompanyID INT, IN EmployeeID INT)
BEGIN
  SELECT * FROM Collective x WHERE x.CompanyID = CompanyID AND (x.Personal = 0 OR x.EmployeeID = EmployeeID)
  ORDER BY x.CollectiveNumber;
END //

CREATE OR REPLACE PROCEDURE GetCollectiveByID(IN CollectiveID INT)
BEGIN
  SELECT * FROM Collective x WHERE x.CollectiveID = CollectiveID;
END //

CREATE OR REPLACE PROCEDURE InsertCollective(IN CompanyID INT, IN EmployeeID INT, IN ParentID INT,
  IN CollectiveNumber VARCHAR(25), IN CollectiveName VARCHAR(50), IN ForShort VARCHAR(50), IN CorporationCharacter VARCHAR(50),
  IN Industry VARCHAR(50), IN ManagementMode VARCHAR(50), IN ProductService VARCHAR(256), IN BuildDate DATETIME,
  IN EmployeeNumber INT, IN RegisterBankroll DECIMAL(19,4), IN BusinessCharter VARCHAR(50), IN LegalEntity VARCHAR(50),
  IN Ratepaying VARCHAR(50), IN OpeningBank VARCHAR(50), IN AccountName VARCHAR(50), IN BankAccount VARCHAR(50),
  IN Country VARCHAR(50), IN Province VARCHAR(50), IN Region VARCHAR(50), IN City VARCHAR(50), IN Address VARCHAR(256),
  IN Homepage VARCHAR(256), IN Icon LONGBLOB, IN Nameplate LONGBLOB, IN Photo LONGBLOB, IN PhotoFileName VARCHAR(256),
  IN BriefIntroduction TEXT, IN GeneralManager VARCHAR(50), IN Linkman VARCHAR(50), IN MobilePhone VARCHAR(50),
  IN Phone VARCHAR(50), IN SecondPhone VARCHAR(50), IN Fax VARCHAR(50), IN QQ VARCHAR(50), IN MSN VARCHAR(50),
  IN Email VARCHAR(50), IN PostalCode VARCHAR(20), IN CommunicationAddress VARCHAR(256), IN Source VARCHAR(20),
  IN Category VARCHAR(20), IN Type VARCHAR(20), IN Phase VARCHAR(20), IN Status VARCHAR(20), IN Level VARCHAR(20),
  IN CreditRating VARCHAR(20), IN IntroducerID INT, IN Introducer VARCHAR(50), IN Share VARCHAR(50), IN Assign VARCHAR(50),
  IN Personal BOOLEAN, IN FirstContact DATETIME, IN RecentContact DATETIME, IN Remark VARCHAR(1024), IN Creator VARCHAR(20),
  OUT CollectiveID INT)
BEGIN
  INSERT INTO Collective (CompanyID, EmployeeID, ParentID, CollectiveNumber, CollectiveName, ForShort, CorporationCharacter,
    Industry, ManagementMode, ProductService, BuildDate, EmployeeNumber, RegisterBankroll, BusinessCharter, LegalEntity,
    Ratepaying, OpeningBank, AccountName, BankAccount, Country, Province, Region, City, Address, Homepage, Icon, Nameplate,
    Photo, PhotoFileName, BriefIntroduction, GeneralManager, Linkman, MobilePhone, Phone, SecondPhone, Fax, QQ, MSN, Email,
    PostalCode, CommunicationAddress, Source, Category, Type, Phase, Status, Level, CreditRating, IntroducerID, Introducer,
    Share, Assign, Personal, FirstContact, RecentContact, Remark, CreatedDate, ModifiedDate, AccessDate, Creator)
  VALUES (CompanyID, EmployeeID, ParentID, CollectiveNumber, CollectiveName, ForShort, CorporationCharacter,
    Industry, ManagementMode, ProductService, BuildDate, EmployeeNumber, RegisterBankroll, BusinessCharter, LegalEntity,
    Ratepaying, OpeningBank, AccountName, BankAccount, Country, Province, Region, City, Address, Homepage, Icon, Nameplate,
    Photo, PhotoFileName, BriefIntroduction, GeneralManager, Linkman, MobilePhone, Phone, SecondPhone, Fax, QQ, MSN, Email,
    PostalCode, CommunicationAddress, Source, Category, Type, Phase, Status, Level, CreditRating, IntroducerID, Introducer,
    Share, Assign, Personal, FirstContact, RecentContact, Remark, NOW(), NOW(), NOW(), Creator);
  SET CollectiveID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE UpdateCollectiveByID(IN CollectiveID INT, IN EmployeeID INT, IN ParentID INT,
  IN CollectiveNumber VARCHAR(25), IN CollectiveName VARCHAR(50), IN ForShort VARCHAR(50), IN CorporationCharacter VARCHAR(50),
  IN Industry VARCHAR(50), IN ManagementMode VARCHAR(50), IN ProductService VARCHAR(256), IN BuildDate DATETIME,
  IN EmployeeNumber INT, IN RegisterBankroll DECIMAL(19,4), IN BusinessCharter VARCHAR(50), IN LegalEntity VARCHAR(50),
  IN Ratepaying VARCHAR(50), IN OpeningBank VARCHAR(50), IN AccountName VARCHAR(50), IN BankAccount VARCHAR(50),
  IN Country VARCHAR(50), IN Province VARCHAR(50), IN Region VARCHAR(50), IN City VARCHAR(50), IN Address VARCHAR(256),
  IN Homepage VARCHAR(256), IN Icon LONGBLOB, IN Nameplate LONGBLOB, IN Photo LONGBLOB, IN PhotoFileName VARCHAR(256),
  IN BriefIntroduction TEXT, IN GeneralManager VARCHAR(50), IN Linkman VARCHAR(50), IN MobilePhone VARCHAR(50),
  IN Phone VARCHAR(50), IN SecondPhone VARCHAR(50), IN Fax VARCHAR(50), IN QQ VARCHAR(50), IN MSN VARCHAR(50),
  IN Email VARCHAR(50), IN PostalCode VARCHAR(20), IN CommunicationAddress VARCHAR(256), IN Source VARCHAR(20),
  IN Category VARCHAR(20), IN Type VARCHAR(20), IN Phase VARCHAR(20), IN Status VARCHAR(20), IN Level VARCHAR(20),
  IN CreditRating VARCHAR(20), IN IntroducerID INT, IN Introducer VARCHAR(50), IN Share VARCHAR(50), IN Assign VARCHAR(50),
  IN Personal BOOLEAN, IN FirstContact DATETIME, IN RecentContact DATETIME, IN Remark VARCHAR(1024), IN Mender VARCHAR(20))
BEGIN
  UPDATE Collective x SET x.EmployeeID = EmployeeID, x.ParentID = ParentID, x.CollectiveNumber = CollectiveNumber,
    x.CollectiveName = CollectiveName, x.ForShort = ForShort, x.CorporationCharacter = CorporationCharacter,
    x.Industry = Industry, x.ManagementMode = ManagementMode, x.ProductService = ProductService, x.BuildDate = BuildDate,
    x.EmployeeNumber = EmployeeNumber, x.RegisterBankroll = RegisterBankroll, x.BusinessCharter = BusinessCharter,
    x.LegalEntity = LegalEntity, x.Ratepaying = Ratepaying, x.OpeningBank = OpeningBank, x.AccountName = AccountName,
    x.BankAccount = BankAccount, x.Country = Country, x.Province = Province, x.Region = Region, x.City = City,
    x.Address = Address, x.Homepage = Homepage, x.Icon = Icon, x.Nameplate = Nameplate, x.Photo = Photo,
    x.PhotoFileName = PhotoFileName, x.BriefIntroduction = BriefIntroduction, x.GeneralManager = GeneralManager,
    x.Linkman = Linkman, x.MobilePhone = MobilePhone, x.Phone = Phone, x.SecondPhone = SecondPhone, x.Fax = Fax, x.QQ = QQ,
    x.MSN = MSN, x.Email = Email, x.PostalCode = PostalCode, x.CommunicationAddress = CommunicationAddress,
    x.Source = Source, x.Category = Category, x.Type = Type, x.Phase = Phase, x.Status = Status, x.Level = Level,
    x.CreditRating = CreditRating, x.IntroducerID = IntroducerID, x.Introducer = Introducer, x.Share = Share,
    x.Assign = Assign, x.Personal = Personal, x.FirstContact = FirstContact, x.RecentContact = RecentContact,
    x.Remark = Remark, x.ModifiedDate = NOW(), x.Mender = Mender
  WHERE x.CollectiveID = CollectiveID;
END //

CREATE OR REPLACE PROCEDURE AccessCollectiveByID(IN CollectiveID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE Collective x SET x.AccessDate = NOW(), x.Visitor = Visitor WHERE x.CollectiveID = CollectiveID;
END //

CREATE OR REPLACE PROCEDURE AuditingCollectiveByID(IN CollectiveID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN, IN Auditor VARCHAR(20))
BEGIN
  UPDATE Collective x SET x.Audited = Audited, x.Eligibility = Eligibility, x.Auditor = Auditor, x.AuditedDate = NOW()
  WHERE x.CollectiveID = CollectiveID;
END //

CREATE OR REPLACE PROCEDURE DeleteCollectiveByID(IN CollectiveID INT)
BEGIN
  DELETE FROM Collective WHERE Collective.CollectiveID = CollectiveID;
END //

CREATE OR REPLACE PROCEDURE GetTask(IN CompanyID INT, IN EmployeeID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @sql = CONCAT('SELECT * FROM Task WHERE CompanyID = ? AND (Personal = 0 OR EmployeeID = ?)',
    IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY StartTime, TaskID');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING CompanyID, EmployeeID;
  DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE InsertTask(IN CompanyID INT, IN EmployeeID INT, IN ParentID INT, IN Type VARCHAR(20),
  IN Category VARCHAR(20), IN TaskNumber VARCHAR(25), IN Subject VARCHAR(256), IN StartTime DATETIME, IN EndTime DATETIME,
  IN AllDay BOOLEAN, IN Location VARCHAR(256), IN Detail TEXT, IN Status VARCHAR(20), IN Priority VARCHAR(20),
  IN Complete DECIMAL(9,4), IN DepartmentID INT, IN Assign VARCHAR(50), IN Personal BOOLEAN, IN Remind BOOLEAN,
  IN `Before` VARCHAR(20), IN AwakeTime DATETIME, IN Remark VARCHAR(1024), IN Creator VARCHAR(20), OUT TaskID INT)
BEGIN
  INSERT INTO Task (CompanyID, EmployeeID, ParentID, Type, Category, TaskNumber, Subject, StartTime, EndTime, AllDay,
    Location, Detail, Status, Priority, Complete, DepartmentID, Assign, Personal, Remind, `Before`, AwakeTime, Remark,
    CreatedDate, ModifiedDate, AccessDate, Creator)
  VALUES (CompanyID, EmployeeID, ParentID, Type, Category, TaskNumber, Subject, StartTime, EndTime, AllDay,
    Location, Detail, Status, Priority, Complete, DepartmentID, Assign, Personal, Remind, `Before`, AwakeTime, Remark,
    NOW(), NOW(), NOW(), Creator);
  SET TaskID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE UpdateTaskByID(IN TaskID INT, IN EmployeeID INT, IN ParentID INT, IN Type VARCHAR(20),
  IN Category VARCHAR(20), IN TaskNumber VARCHAR(25), IN Subject VARCHAR(256), IN StartTime DATETIME, IN EndTime DATETIME,
  IN AllDay BOOLEAN, IN Location VARCHAR(256), IN Detail TEXT, IN Status VARCHAR(20), IN Priority VARCHAR(20),
  IN Complete DECIMAL(9,4), IN DepartmentID INT, IN Assign VARCHAR(50), IN Personal BOOLEAN, IN Remind BOOLEAN,
  IN `Before` VARCHAR(20), IN AwakeTime DATETIME, IN Remark VARCHAR(1024), IN Mender VARCHAR(20))
BEGIN
  UPDATE Task x SET x.EmployeeID = EmployeeID, x.ParentID = ParentID, x.Type = Type, x.Category = Category,
    x.TaskNumber = TaskNumber, x.Subject = Subject, x.StartTime = StartTime, x.EndTime = EndTime, x.AllDay = AllDay,
    x.Location = Location, x.Detail = Detail, x.Status = Status, x.Priority = Priority, x.Complete = Complete,
    x.DepartmentID = DepartmentID, x.Assign = Assign, x.Personal = Personal, x.Remind = Remind, x.`Before` = `Before`,
    x.AwakeTime = AwakeTime, x.Remark = Remark, x.ModifiedDate = NOW(), x.Mender = Mender
  WHERE x.TaskID = TaskID;
END //

CREATE OR REPLACE PROCEDURE AccessTaskByID(IN TaskID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE Task x SET x.AccessDate = NOW(), x.Visitor = Visitor WHERE x.TaskID = TaskID;
END //

CREATE OR REPLACE PROCEDURE AuditingTaskByID(IN TaskID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN, IN Auditor VARCHAR(20))
BEGIN
  UPDATE Task x SET x.Audited = Audited, x.Eligibility = Eligibility, x.Auditor = Auditor, x.AuditedDate = NOW()
  WHERE x.TaskID = TaskID;
END //

CREATE OR REPLACE PROCEDURE DeleteTaskByID(IN TaskID INT)
BEGIN
  DELETE FROM Task WHERE Task.TaskID = TaskID;
END //

CREATE OR REPLACE PROCEDURE GetAddressBook(IN CompanyID INT, IN EmployeeID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @sql = CONCAT('SELECT * FROM AddressBook WHERE CompanyID = ? AND EmployeeID = ?',
    IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY Type, ContactID');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING CompanyID, EmployeeID;
  DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE GetAddressBookByID(IN ContactID INT, IN Type VARCHAR(20))
BEGIN
  SELECT * FROM AddressBook x WHERE x.ContactID = ContactID AND x.Type = Type;
END //

DELIMITER ;
