-- CustomerService: tables, views and procedures for CustomerService.DataAccess (Contacts, Individuals, Corporations,
-- Customers, IntegralRules, Integrals, Intercourses, MemberCards, PresentExchanges, Reminds).
-- Individuals and corporations share one table Customer (Type 个人/企业), so a customer ID is unique for the sale module
-- and CustomerView lists both with the columns the Customer form's grid binds.
-- MSSQL mode is stored with the procedures, so a @Condition fragment may quote names as [Name].
SET sql_mode = CONCAT(@@sql_mode, ',MSSQL');

CREATE TABLE IF NOT EXISTS Customer (
	ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL DEFAULT 0,
	Number VARCHAR(64),
	Category VARCHAR(256),
	Type VARCHAR(64),
	TerritoryID INT NOT NULL DEFAULT 0,
	ParentID INT NOT NULL DEFAULT 0,
	Name VARCHAR(100),
	EverName VARCHAR(100),
	Nickname VARCHAR(100),
	Mnemonic VARCHAR(256),
	Gender VARCHAR(64),
	Nationality VARCHAR(64),
	BirthDate DATETIME,
	HappyBirthday VARCHAR(64),
	Certificate VARCHAR(64),
	IdentityCard VARCHAR(64),
	StudentCard VARCHAR(64),
	ArmymanCard VARCHAR(64),
	Passport VARCHAR(64),
	Stature DECIMAL(19,4) NOT NULL DEFAULT 0,
	Avoirdupois DECIMAL(19,4) NOT NULL DEFAULT 0,
	BloodType VARCHAR(64),
	Health TEXT,
	Idiography TEXT,
	Trait TEXT,
	Interest TEXT,
	`Explain` TEXT,
	Photo LONGBLOB,
	PhotoFileName VARCHAR(256),
	MaritalStatus VARCHAR(64),
	SpousalDate DATETIME,
	Spouse VARCHAR(256),
	Family TEXT,
	Appellation VARCHAR(64),
	NativePlace VARCHAR(256),
	Address VARCHAR(256),
	FinishSchool VARCHAR(256),
	Specialty VARCHAR(64),
	StudyExperience TEXT,
	GraduateDate DATETIME,
	BusinessAddress VARCHAR(256),
	Company VARCHAR(256),
	Department VARCHAR(64),
	Title VARCHAR(256),
	OpeningBank VARCHAR(100),
	AccountName VARCHAR(100),
	BankAccount VARCHAR(100),
	MobilePhone VARCHAR(64),
	HomePhone VARCHAR(64),
	CompanyPhone VARCHAR(64),
	BusinessPhone VARCHAR(64),
	Fax VARCHAR(64),
	QQ VARCHAR(64),
	MSN VARCHAR(64),
	Email VARCHAR(256),
	Homepage VARCHAR(256),
	Postalcode VARCHAR(64),
	CommunicationAddress VARCHAR(256),
	DwellingPlace VARCHAR(256),
	BestContact VARCHAR(64),
	FirstContact DATETIME,
	RecentContact DATETIME,
	Source VARCHAR(64),
	Class VARCHAR(64),
	Phase VARCHAR(64),
	Status VARCHAR(64),
	Level VARCHAR(64),
	CreditRating VARCHAR(64),
	Share VARCHAR(64),
	Assign VARCHAR(64),
	EmployeeID INT NOT NULL DEFAULT 0,
	Personal BOOLEAN NOT NULL DEFAULT 0,
	IntroducerID INT NOT NULL DEFAULT 0,
	Introducer VARCHAR(256),
	PrimaryContact BOOLEAN NOT NULL DEFAULT 0,
	Remark TEXT,
	Audited BOOLEAN NOT NULL DEFAULT 0,
	Eligibility BOOLEAN NOT NULL DEFAULT 0,
	AuditedDate DATETIME,
	Auditor VARCHAR(64),
	CreatedDate DATETIME,
	ModifiedDate DATETIME,
	AccessDate DATETIME,
	Creator VARCHAR(64),
	Mender VARCHAR(64),
	Visitor VARCHAR(64),
	Alias VARCHAR(100),
	ForShort VARCHAR(100),
	CorporationCharacter VARCHAR(64),
	Industry VARCHAR(100),
	ManagementMode VARCHAR(64),
	ProductService TEXT,
	BuildDate DATETIME,
	EmployeeNumber INT NOT NULL DEFAULT 0,
	RegisterBankroll DECIMAL(19,4) NOT NULL DEFAULT 0,
	BusinessCharter VARCHAR(64),
	LegalEntity VARCHAR(256),
	Ratepaying VARCHAR(64),
	Country VARCHAR(64),
	Province VARCHAR(64),
	Region VARCHAR(64),
	City VARCHAR(64),
	Icon LONGBLOB,
	Nameplate LONGBLOB,
	BriefIntroduction TEXT,
	GeneralManager VARCHAR(256),
	Linkman VARCHAR(256),
	Phone VARCHAR(64),
	SecondPhone VARCHAR(64),
	KEY (CompanyID, Number)
);

CREATE TABLE IF NOT EXISTS Contact (
	ContactID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL DEFAULT 0,
	EmployeeID INT NOT NULL DEFAULT 0,
	ParentID INT NOT NULL DEFAULT 0,
	SerialNumber INT NOT NULL DEFAULT 0,
	ContactNumber VARCHAR(64),
	FullName VARCHAR(100),
	Nickname VARCHAR(100),
	Gender VARCHAR(64),
	Nationality VARCHAR(64),
	BirthDate DATETIME,
	HappyBirthday VARCHAR(64),
	IdentityCard VARCHAR(64),
	Stature DECIMAL(19,4) NOT NULL DEFAULT 0,
	Avoirdupois DECIMAL(19,4) NOT NULL DEFAULT 0,
	BloodType VARCHAR(64),
	Health TEXT,
	Trait TEXT,
	Interest TEXT,
	`Explain` TEXT,
	Photo LONGBLOB,
	PhotoFileName VARCHAR(256),
	MaritalStatus VARCHAR(64),
	SpousalDate DATETIME,
	Spouse VARCHAR(256),
	Family TEXT,
	NativePlace VARCHAR(256),
	Address VARCHAR(256),
	FinishSchool VARCHAR(256),
	Specialty VARCHAR(64),
	StudyExperience TEXT,
	GraduateDate DATETIME,
	BusinessAddress VARCHAR(256),
	Company VARCHAR(256),
	Department VARCHAR(64),
	Title VARCHAR(256),
	OpeningBank VARCHAR(100),
	AccountName VARCHAR(100),
	BankAccount VARCHAR(100),
	MobilePhone VARCHAR(64),
	HomePhone VARCHAR(64),
	BusinessPhone VARCHAR(64),
	Fax VARCHAR(64),
	QQ VARCHAR(64),
	MSN VARCHAR(64),
	Email VARCHAR(256),
	Homepage VARCHAR(256),
	Postalcode VARCHAR(64),
	CommunicationAddress VARCHAR(256),
	DwellingPlace VARCHAR(256),
	BestContact VARCHAR(64),
	Source VARCHAR(64),
	Category VARCHAR(256),
	Type VARCHAR(64),
	Phase VARCHAR(64),
	Status VARCHAR(64),
	Level VARCHAR(64),
	CreditRating VARCHAR(64),
	IntroducerID INT NOT NULL DEFAULT 0,
	Introducer VARCHAR(256),
	PrimaryContact BOOLEAN NOT NULL DEFAULT 0,
	Share VARCHAR(64),
	Assign VARCHAR(64),
	Personal BOOLEAN NOT NULL DEFAULT 0,
	FirstContact DATETIME,
	RecentContact DATETIME,
	Remark TEXT,
	Audited BOOLEAN NOT NULL DEFAULT 0,
	Eligibility BOOLEAN NOT NULL DEFAULT 0,
	AuditedDate DATETIME,
	Auditor VARCHAR(64),
	CreatedDate DATETIME,
	ModifiedDate DATETIME,
	AccessDate DATETIME,
	Creator VARCHAR(64),
	Mender VARCHAR(64),
	Visitor VARCHAR(64),
	KEY (CompanyID)
);

CREATE TABLE IF NOT EXISTS IntegralRule (
	RuleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL DEFAULT 0,
	SerialNumber INT NOT NULL DEFAULT 0,
	RuleName VARCHAR(64),
	Executed BOOLEAN NOT NULL DEFAULT 0,
	StartMoney DECIMAL(19,4) NOT NULL DEFAULT 0,
	Consume DECIMAL(19,4) NOT NULL DEFAULT 0,
	Accumulate VARCHAR(64),
	Commended BOOLEAN NOT NULL DEFAULT 0,
	Commend DECIMAL(19,4) NOT NULL DEFAULT 0,
	Introduced BOOLEAN NOT NULL DEFAULT 0,
	Introducer DECIMAL(19,4) NOT NULL DEFAULT 0,
	Multilevel BOOLEAN NOT NULL DEFAULT 0,
	Defaulted BOOLEAN NOT NULL DEFAULT 0,
	Audited BOOLEAN NOT NULL DEFAULT 0,
	Eligibility BOOLEAN NOT NULL DEFAULT 0,
	AuditedDate DATETIME,
	Auditor VARCHAR(64),
	CreatedDate DATETIME,
	ModifiedDate DATETIME,
	AccessDate DATETIME,
	Creator VARCHAR(64),
	Mender VARCHAR(64),
	Visitor VARCHAR(64),
	Remark TEXT,
	KEY (CompanyID)
);

CREATE TABLE IF NOT EXISTS Integral (
	IntegralID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL DEFAULT 0,
	CardID INT NOT NULL DEFAULT 0,
	IntegralTime DATETIME,
	Category VARCHAR(256),
	Integral DECIMAL(19,4) NOT NULL DEFAULT 0,
	Description TEXT,
	Operator VARCHAR(64),
	Remark TEXT,
	KEY (CompanyID)
);

CREATE TABLE IF NOT EXISTS Intercourse (
	IntercourseID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL DEFAULT 0,
	EmployeeID INT NOT NULL DEFAULT 0,
	RelationType VARCHAR(64),
	RelationID INT NOT NULL DEFAULT 0,
	ContactID INT NOT NULL DEFAULT 0,
	Type VARCHAR(64),
	Category VARCHAR(256),
	Title VARCHAR(256),
	Content TEXT,
	Quomodo VARCHAR(100),
	Place VARCHAR(100),
	ContactTime DATETIME,
	EndTime DATETIME,
	SpendTime VARCHAR(64),
	Finished BOOLEAN NOT NULL DEFAULT 0,
	Result TEXT,
	DepartmentID INT NOT NULL DEFAULT 0,
	OperatorID INT NOT NULL DEFAULT 0,
	Personal BOOLEAN NOT NULL DEFAULT 0,
	Channel INT NOT NULL DEFAULT 0,
	LocalName VARCHAR(64),
	LocalNumber VARCHAR(64),
	RemoteName VARCHAR(64),
	RemoteNumber VARCHAR(64),
	Region VARCHAR(64),
	Direction VARCHAR(64),
	CallType VARCHAR(64),
	Hangup VARCHAR(64),
	TimeLength INT NOT NULL DEFAULT 0,
	RecordFile VARCHAR(256),
	Remark TEXT,
	Audited BOOLEAN NOT NULL DEFAULT 0,
	Eligibility BOOLEAN NOT NULL DEFAULT 0,
	AuditedDate DATETIME,
	Auditor VARCHAR(64),
	CreatedDate DATETIME,
	ModifiedDate DATETIME,
	AccessDate DATETIME,
	Creator VARCHAR(64),
	Mender VARCHAR(64),
	Visitor VARCHAR(64),
	KEY (CompanyID)
);

CREATE TABLE IF NOT EXISTS MemberCard (
	CardID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL DEFAULT 0,
	CardNumber VARCHAR(64),
	CustomerID INT NOT NULL DEFAULT 0,
	Password VARCHAR(64),
	CategoryID INT NOT NULL DEFAULT 0,
	GradeID INT NOT NULL DEFAULT 0,
	ModeID INT NOT NULL DEFAULT 0,
	AutoUpgrade BOOLEAN NOT NULL DEFAULT 0,
	InnerNumber VARCHAR(64),
	HostCardID INT NOT NULL DEFAULT 0,
	RecommendCardID INT NOT NULL DEFAULT 0,
	PeriodOfValidity DATETIME,
	TransactDate DATETIME,
	TransactorID INT NOT NULL DEFAULT 0,
	Status VARCHAR(64),
	AccountMoney DECIMAL(19,4) NOT NULL DEFAULT 0,
	Integral DECIMAL(19,4) NOT NULL DEFAULT 0,
	Audited BOOLEAN NOT NULL DEFAULT 0,
	Eligibility BOOLEAN NOT NULL DEFAULT 0,
	AuditedDate DATETIME,
	Auditor VARCHAR(64),
	CreatedDate DATETIME,
	ModifiedDate DATETIME,
	AccessDate DATETIME,
	Creator VARCHAR(64),
	Mender VARCHAR(64),
	Visitor VARCHAR(64),
	Remark TEXT,
	KEY (CompanyID)
);

CREATE TABLE IF NOT EXISTS PresentExchange (
	ExchangeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL DEFAULT 0,
	CardID INT NOT NULL DEFAULT 0,
	CustomerID INT NOT NULL DEFAULT 0,
	Category VARCHAR(256),
	ProductID INT NOT NULL DEFAULT 0,
	Quantity INT NOT NULL DEFAULT 0,
	ConsumeIntegral DECIMAL(19,4) NOT NULL DEFAULT 0,
	Comment VARCHAR(256),
	ExchangeTime DATETIME,
	Handler VARCHAR(64),
	ModifiedDate DATETIME,
	Creator VARCHAR(64),
	KEY (CompanyID)
);

CREATE TABLE IF NOT EXISTS Remind (
	RemindID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CompanyID INT NOT NULL DEFAULT 0,
	EmployeeID INT NOT NULL DEFAULT 0,
	RelationType VARCHAR(64),
	RelationID INT NOT NULL DEFAULT 0,
	ContactID INT NOT NULL DEFAULT 0,
	Type VARCHAR(64),
	Category VARCHAR(256),
	Topic VARCHAR(256),
	Description TEXT,
	AwakeTime DATETIME,
	Cycle VARCHAR(64),
	Mode VARCHAR(64),
	Ring VARCHAR(100),
	Sound VARCHAR(100),
	Level VARCHAR(64),
	Volume DECIMAL(19,4) NOT NULL DEFAULT 0,
	External BOOLEAN NOT NULL DEFAULT 0,
	Player VARCHAR(100),
	Status VARCHAR(64),
	DepartmentID INT NOT NULL DEFAULT 0,
	Assign VARCHAR(64),
	Personal BOOLEAN NOT NULL DEFAULT 0,
	CreatedDate DATETIME,
	ModifiedDate DATETIME,
	Creator VARCHAR(64),
	Mender VARCHAR(64),
	KEY (CompanyID)
);
-- The Customer form's grid columns (individuals and corporations in one list; a corporation's fields show in the
-- columns the form saves them from: 企业性质 in Gender, 行业 in Nationality, 成立日期 in BirthDate, 联系人 in Company ...).
CREATE OR REPLACE VIEW CustomerView AS
SELECT c.ID, c.CompanyID, c.Number, c.Name, c.MobilePhone, IF(c.Type = '企业', c.Phone, c.BusinessPhone) AS BusinessPhone, c.QQ,
	c.TerritoryID, t.FullID AS TerritoryFullID, t.Name AS Territory, c.Address, c.ParentID,
	IF(c.Type = '企业', c.Linkman, c.Company) AS Company, c.Department, c.Title, c.Category, c.Type, c.Source, c.Class, c.Phase,
	c.Status, c.Level, c.CreditRating, c.Share, c.Assign, c.EmployeeID, c.Personal, c.IntroducerID, c.Introducer,
	c.PrimaryContact, IF(c.Type = '企业', c.ForShort, c.Nickname) AS Nickname, IF(c.Type = '企业', c.Alias, c.EverName) AS Alias,
	c.Mnemonic, IF(c.Type = '企业', c.CorporationCharacter, c.Gender) AS Gender,
	IF(c.Type = '企业', c.Industry, c.Nationality) AS Nationality, IF(c.Type = '企业', c.BuildDate, c.BirthDate) AS BirthDate,
	c.HappyBirthday, c.Certificate AS CertificateType, IF(c.Type = '企业', c.BusinessCharter, c.IdentityCard) AS IdentityCard,
	c.StudentCard, c.ArmymanCard, c.Passport, IF(c.Type = '企业', c.EmployeeNumber, c.Stature) AS Stature,
	IF(c.Type = '企业', c.RegisterBankroll, c.Avoirdupois) AS Avoirdupois, c.BloodType, c.Health, c.Idiography, c.Trait,
	c.Interest, IF(c.Type = '企业', c.BriefIntroduction, c.`Explain`) AS `Explain`, c.PhotoFileName, c.Photo, c.MaritalStatus,
	c.SpousalDate, IF(c.Type = '企业', c.LegalEntity, c.Spouse) AS Spouse, c.Family, c.Appellation, c.NativePlace,
	IF(c.Type = '企业', c.GeneralManager, c.FinishSchool) AS FinishSchool, IF(c.Type = '企业', c.Ratepaying, c.Specialty) AS Specialty,
	c.StudyExperience, c.GraduateDate, c.BusinessAddress, c.OpeningBank, c.AccountName, c.BankAccount,
	IF(c.Type = '企业', c.SecondPhone, c.HomePhone) AS HomePhone, c.CompanyPhone, c.Fax, c.MSN, c.Email, c.Homepage, c.Postalcode,
	c.CommunicationAddress, c.DwellingPlace, c.BestContact, c.FirstContact, c.RecentContact, c.Remark, c.Audited,
	c.Eligibility, c.AuditedDate, c.Auditor, c.CreatedDate, c.ModifiedDate, c.AccessDate, c.Creator, c.Mender, c.Visitor,
	c.ManagementMode, c.ProductService
FROM Customer c LEFT JOIN Category t ON t.ID = c.TerritoryID;

-- Member cards with the holder's name and phone (ControlLibrary's picker reads ID, CustomerID, Number, Name, Phone, InnerNumber).
CREATE OR REPLACE VIEW MemberCardView AS
SELECT m.CardID AS ID, m.CardNumber AS Number, c.Name, c.MobilePhone AS Phone, m.*
FROM MemberCard m LEFT JOIN Customer c ON c.ID = m.CustomerID;

-- The default integral rule the IntegralRule form edits (it reads the company's first rule).
INSERT INTO IntegralRule (CompanyID, SerialNumber, RuleName, Accumulate, Defaulted, CreatedDate, ModifiedDate, AccessDate, Creator)
SELECT 1, 1, '默认规则', '消费', 1, NOW(), NOW(), NOW(), '系统管理员' FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM IntegralRule WHERE CompanyID = 1);
DELIMITER //

-- Reads: a CompanyID (or EmployeeID) of 0 and an empty Type/Category/Condition do not filter. A company's
-- personal (Personal) rows show only to their employee when an EmployeeID is given. A contact's ParentName comes from
-- the table its type's picker chose ParentID from: Vendor for 供应商, Collective for 联系单位, else Customer.
CREATE OR REPLACE PROCEDURE GetContact(IN CompanyID INT, IN EmployeeID INT, IN Type VARCHAR(50))
BEGIN
	SELECT c.*, IF(c.Type IN ('供应商', '联系单位'), FinanceRelationName(c.Type, c.ParentID), p.Name) AS ParentName
		FROM Contact c LEFT JOIN Customer p ON p.ID = c.ParentID
	WHERE c.CompanyID = CompanyID AND (EmployeeID = 0 OR c.Personal = 0 OR c.EmployeeID = EmployeeID)
		AND (IFNULL(Type, '') = '' OR c.Type = Type)
	ORDER BY c.ContactID;
END //

CREATE OR REPLACE PROCEDURE GetContactByID(IN ContactID INT)
BEGIN
	SELECT c.*, IF(c.Type IN ('供应商', '联系单位'), FinanceRelationName(c.Type, c.ParentID), p.Name) AS ParentName
		FROM Contact c LEFT JOIN Customer p ON p.ID = c.ParentID WHERE c.ContactID = ContactID;
END //

CREATE OR REPLACE PROCEDURE GetIndividual(IN CompanyID INT)
BEGIN
	SELECT
	c.ID, c.CompanyID, c.Number, c.Category, c.Type, c.TerritoryID, c.ParentID, c.Name, c.EverName, c.Nickname,
	c.Mnemonic, c.Gender, c.Nationality, c.BirthDate, c.HappyBirthday, c.Certificate, c.IdentityCard, c.StudentCard,
	c.ArmymanCard, c.Passport, c.Stature, c.Avoirdupois, c.BloodType, c.Health, c.Idiography, c.Trait, c.Interest,
	c.`Explain`, c.Photo, c.PhotoFileName, c.MaritalStatus, c.SpousalDate, c.Spouse, c.Family, c.Appellation,
	c.NativePlace, c.Address, c.FinishSchool, c.Specialty, c.StudyExperience, c.GraduateDate, c.BusinessAddress,
	c.Company, c.Department, c.Title, c.OpeningBank, c.AccountName, c.BankAccount, c.MobilePhone, c.HomePhone,
	c.CompanyPhone, c.BusinessPhone, c.Fax, c.QQ, c.MSN, c.Email, c.Homepage, c.Postalcode, c.CommunicationAddress,
	c.DwellingPlace, c.BestContact, c.FirstContact, c.RecentContact, c.Source, c.Class, c.Phase, c.Status, c.Level,
	c.CreditRating, c.Share, c.Assign, c.EmployeeID, c.Personal, c.IntroducerID, c.Introducer, c.PrimaryContact,
	c.Remark, c.Audited, c.Eligibility, c.AuditedDate, c.Auditor, c.CreatedDate, c.ModifiedDate, c.AccessDate,
	c.Creator, c.Mender, c.Visitor
	FROM Customer c WHERE c.CompanyID = CompanyID AND c.Type = '个人' ORDER BY c.ID;
END //

CREATE OR REPLACE PROCEDURE GetIndividualByID(IN ID INT)
BEGIN
	SELECT
	c.ID, c.CompanyID, c.Number, c.Category, c.Type, c.TerritoryID, c.ParentID, c.Name, c.EverName, c.Nickname,
	c.Mnemonic, c.Gender, c.Nationality, c.BirthDate, c.HappyBirthday, c.Certificate, c.IdentityCard, c.StudentCard,
	c.ArmymanCard, c.Passport, c.Stature, c.Avoirdupois, c.BloodType, c.Health, c.Idiography, c.Trait, c.Interest,
	c.`Explain`, c.Photo, c.PhotoFileName, c.MaritalStatus, c.SpousalDate, c.Spouse, c.Family, c.Appellation,
	c.NativePlace, c.Address, c.FinishSchool, c.Specialty, c.StudyExperience, c.GraduateDate, c.BusinessAddress,
	c.Company, c.Department, c.Title, c.OpeningBank, c.AccountName, c.BankAccount, c.MobilePhone, c.HomePhone,
	c.CompanyPhone, c.BusinessPhone, c.Fax, c.QQ, c.MSN, c.Email, c.Homepage, c.Postalcode, c.CommunicationAddress,
	c.DwellingPlace, c.BestContact, c.FirstContact, c.RecentContact, c.Source, c.Class, c.Phase, c.Status, c.Level,
	c.CreditRating, c.Share, c.Assign, c.EmployeeID, c.Personal, c.IntroducerID, c.Introducer, c.PrimaryContact,
	c.Remark, c.Audited, c.Eligibility, c.AuditedDate, c.Auditor, c.CreatedDate, c.ModifiedDate, c.AccessDate,
	c.Creator, c.Mender, c.Visitor
	FROM Customer c WHERE c.ID = ID AND c.Type = '个人';
END //

CREATE OR REPLACE PROCEDURE GetCorporation(IN CompanyID INT)
BEGIN
	SELECT
	c.ID, c.CompanyID, c.Number, c.Category, c.Type, c.TerritoryID, c.ParentID, c.Name, c.Alias, c.ForShort,
	c.Mnemonic, c.CorporationCharacter, c.Industry, c.ManagementMode, c.ProductService, c.BuildDate,
	c.EmployeeNumber, c.RegisterBankroll, c.BusinessCharter, c.LegalEntity, c.Ratepaying, c.OpeningBank,
	c.AccountName, c.BankAccount, c.Country, c.Province, c.Region, c.City, c.Address, c.Homepage, c.Icon,
	c.Nameplate, c.Photo, c.PhotoFileName, c.BriefIntroduction, c.GeneralManager, c.Linkman, c.MobilePhone, c.Phone,
	c.SecondPhone, c.Fax, c.QQ, c.MSN, c.Email, c.PostalCode, c.CommunicationAddress, c.BestContact, c.FirstContact,
	c.RecentContact, c.Source, c.Class, c.Phase, c.Status, c.Level, c.CreditRating, c.Share, c.Assign, c.EmployeeID,
	c.Personal, c.IntroducerID, c.Introducer, c.Remark, c.Audited, c.Eligibility, c.AuditedDate, c.Auditor,
	c.CreatedDate, c.ModifiedDate, c.AccessDate, c.Creator, c.Mender, c.Visitor
	FROM Customer c WHERE c.CompanyID = CompanyID AND c.Type = '企业' ORDER BY c.ID;
END //

CREATE OR REPLACE PROCEDURE GetCorporationByID(IN ID INT)
BEGIN
	SELECT
	c.ID, c.CompanyID, c.Number, c.Category, c.Type, c.TerritoryID, c.ParentID, c.Name, c.Alias, c.ForShort,
	c.Mnemonic, c.CorporationCharacter, c.Industry, c.ManagementMode, c.ProductService, c.BuildDate,
	c.EmployeeNumber, c.RegisterBankroll, c.BusinessCharter, c.LegalEntity, c.Ratepaying, c.OpeningBank,
	c.AccountName, c.BankAccount, c.Country, c.Province, c.Region, c.City, c.Address, c.Homepage, c.Icon,
	c.Nameplate, c.Photo, c.PhotoFileName, c.BriefIntroduction, c.GeneralManager, c.Linkman, c.MobilePhone, c.Phone,
	c.SecondPhone, c.Fax, c.QQ, c.MSN, c.Email, c.PostalCode, c.CommunicationAddress, c.BestContact, c.FirstContact,
	c.RecentContact, c.Source, c.Class, c.Phase, c.Status, c.Level, c.CreditRating, c.Share, c.Assign, c.EmployeeID,
	c.Personal, c.IntroducerID, c.Introducer, c.Remark, c.Audited, c.Eligibility, c.AuditedDate, c.Auditor,
	c.CreatedDate, c.ModifiedDate, c.AccessDate, c.Creator, c.Mender, c.Visitor
	FROM Customer c WHERE c.ID = ID AND c.Type = '企业';
END //

CREATE OR REPLACE PROCEDURE GetIntegralRule(IN CompanyID INT)
BEGIN
	SELECT * FROM IntegralRule r WHERE r.CompanyID = CompanyID ORDER BY r.SerialNumber, r.RuleID;
END //

CREATE OR REPLACE PROCEDURE GetCustomer(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
	SET @sql = CONCAT('SELECT * FROM CustomerView WHERE (? = 0 OR CompanyID = ?)',
		IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY ID');
	PREPARE stmt FROM @sql;
	EXECUTE stmt USING CompanyID, CompanyID;
	DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE GetRemind(IN CompanyID INT, IN EmployeeID INT, IN Type VARCHAR(50), IN `Condition` VARCHAR(4000))
BEGIN
	SET @sql = CONCAT('SELECT * FROM Remind WHERE (? = 0 OR CompanyID = ?) AND (? = 0 OR Personal = 0 OR EmployeeID = ?) AND (? = '''' OR Type = ?)',
		IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY RemindID');
	PREPARE stmt FROM @sql;
	EXECUTE stmt USING CompanyID, CompanyID, EmployeeID, EmployeeID, IFNULL(Type, ''), IFNULL(Type, '');
	DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE GetIntercourse(IN CompanyID INT, IN EmployeeID INT, IN Type VARCHAR(50), IN Category VARCHAR(256), IN `Condition` VARCHAR(4000))
BEGIN
	SET @sql = CONCAT('SELECT * FROM Intercourse WHERE (? = 0 OR CompanyID = ?) AND (? = 0 OR Personal = 0 OR EmployeeID = ?)
		 AND (? = '''' OR Type = ?) AND (? = '''' OR Category = ?)',
		IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY IntercourseID');
	PREPARE stmt FROM @sql;
	EXECUTE stmt USING CompanyID, CompanyID, EmployeeID, EmployeeID, IFNULL(Type, ''), IFNULL(Type, ''),
		IFNULL(Category, ''), IFNULL(Category, '');
	DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE GetMemberCard(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
	SET @sql = CONCAT('SELECT * FROM MemberCardView WHERE (? = 0 OR CompanyID = ?)',
		IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY CardID');
	PREPARE stmt FROM @sql;
	EXECUTE stmt USING CompanyID, CompanyID;
	DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE GetIntegral(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
	SET @sql = CONCAT('SELECT * FROM Integral WHERE (? = 0 OR CompanyID = ?)',
		IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY IntegralID');
	PREPARE stmt FROM @sql;
	EXECUTE stmt USING CompanyID, CompanyID;
	DEALLOCATE PREPARE stmt;
END //

-- The exchanged product's number, name, specification, colour, price, unit and integral come from the stock module's
-- Product table (joined when called).
CREATE OR REPLACE PROCEDURE GetPresentExchange(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
	SET @sql = CONCAT('SELECT * FROM (SELECT e.*, p.Number AS ProductNumber, p.Name AS ProductName, p.Specification, p.Colour,
		p.Price AS UnitPrice, p.Unit, p.ExchangeIntegral FROM PresentExchange e LEFT JOIN Product p ON p.ID = e.ProductID) x WHERE (? = 0 OR CompanyID = ?)',
		IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY ExchangeID');
	PREPARE stmt FROM @sql;
	EXECUTE stmt USING CompanyID, CompanyID;
	DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE InsertContact(IN CompanyID INT, IN EmployeeID INT, IN ParentID INT, IN SerialNumber INT,
	IN ContactNumber VARCHAR(64), IN FullName VARCHAR(100), IN Nickname VARCHAR(100), IN Gender VARCHAR(64),
	IN Nationality VARCHAR(64), IN BirthDate DATETIME, IN HappyBirthday VARCHAR(64), IN IdentityCard VARCHAR(64),
	IN Stature DECIMAL(19,4), IN Avoirdupois DECIMAL(19,4), IN BloodType VARCHAR(64), IN Health TEXT, IN Trait TEXT,
	IN Interest TEXT, IN `Explain` TEXT, IN Photo LONGBLOB, IN PhotoFileName VARCHAR(256),
	IN MaritalStatus VARCHAR(64), IN SpousalDate DATETIME, IN Spouse VARCHAR(256), IN Family TEXT,
	IN NativePlace VARCHAR(256), IN Address VARCHAR(256), IN FinishSchool VARCHAR(256), IN Specialty VARCHAR(64),
	IN StudyExperience TEXT, IN GraduateDate DATETIME, IN BusinessAddress VARCHAR(256), IN Company VARCHAR(256),
	IN Department VARCHAR(64), IN Title VARCHAR(256), IN OpeningBank VARCHAR(100), IN AccountName VARCHAR(100),
	IN BankAccount VARCHAR(100), IN MobilePhone VARCHAR(64), IN HomePhone VARCHAR(64), IN BusinessPhone VARCHAR(64),
	IN Fax VARCHAR(64), IN QQ VARCHAR(64), IN MSN VARCHAR(64), IN Email VARCHAR(256), IN Homepage VARCHAR(256),
	IN Postalcode VARCHAR(64), IN CommunicationAddress VARCHAR(256), IN DwellingPlace VARCHAR(256),
	IN BestContact VARCHAR(64), IN Source VARCHAR(64), IN Category VARCHAR(256), IN Type VARCHAR(64),
	IN Phase VARCHAR(64), IN Status VARCHAR(64), IN Level VARCHAR(64), IN CreditRating VARCHAR(64),
	IN IntroducerID INT, IN Introducer VARCHAR(256), IN PrimaryContact BOOLEAN, IN Share VARCHAR(64),
	IN Assign VARCHAR(64), IN Personal BOOLEAN, IN FirstContact DATETIME, IN RecentContact DATETIME, IN Remark TEXT,
	IN Creator VARCHAR(64), OUT ContactID INT)
BEGIN
	INSERT INTO Contact (CompanyID, EmployeeID, ParentID, SerialNumber, ContactNumber, FullName, Nickname, Gender, Nationality, BirthDate,
	HappyBirthday, IdentityCard, Stature, Avoirdupois, BloodType, Health, Trait, Interest, `Explain`, Photo,
	PhotoFileName, MaritalStatus, SpousalDate, Spouse, Family, NativePlace, Address, FinishSchool, Specialty,
	StudyExperience, GraduateDate, BusinessAddress, Company, Department, Title, OpeningBank, AccountName, BankAccount,
	MobilePhone, HomePhone, BusinessPhone, Fax, QQ, MSN, Email, Homepage, Postalcode, CommunicationAddress,
	DwellingPlace, BestContact, Source, Category, Type, Phase, Status, Level, CreditRating, IntroducerID, Introducer,
	PrimaryContact, Share, Assign, Personal, FirstContact, RecentContact, Remark, Creator, CreatedDate, ModifiedDate,
	AccessDate)
	VALUES (CompanyID, EmployeeID, ParentID, SerialNumber, ContactNumber, FullName, Nickname, Gender, Nationality, BirthDate,
	HappyBirthday, IdentityCard, Stature, Avoirdupois, BloodType, Health, Trait, Interest, `Explain`, Photo,
	PhotoFileName, MaritalStatus, SpousalDate, Spouse, Family, NativePlace, Address, FinishSchool, Specialty,
	StudyExperience, GraduateDate, BusinessAddress, Company, Department, Title, OpeningBank, AccountName, BankAccount,
	MobilePhone, HomePhone, BusinessPhone, Fax, QQ, MSN, Email, Homepage, Postalcode, CommunicationAddress,
	DwellingPlace, BestContact, Source, Category, Type, Phase, Status, Level, CreditRating, IntroducerID, Introducer,
	PrimaryContact, Share, Assign, Personal, FirstContact, RecentContact, Remark, Creator, NOW(), NOW(), NOW());
	SET ContactID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE UpdateContactByID(IN ContactID INT, IN EmployeeID INT, IN ParentID INT,
	IN SerialNumber INT, IN ContactNumber VARCHAR(64), IN FullName VARCHAR(100), IN Nickname VARCHAR(100),
	IN Gender VARCHAR(64), IN Nationality VARCHAR(64), IN BirthDate DATETIME, IN HappyBirthday VARCHAR(64),
	IN IdentityCard VARCHAR(64), IN Stature DECIMAL(19,4), IN Avoirdupois DECIMAL(19,4), IN BloodType VARCHAR(64),
	IN Health TEXT, IN Trait TEXT, IN Interest TEXT, IN `Explain` TEXT, IN Photo LONGBLOB,
	IN PhotoFileName VARCHAR(256), IN MaritalStatus VARCHAR(64), IN SpousalDate DATETIME, IN Spouse VARCHAR(256),
	IN Family TEXT, IN NativePlace VARCHAR(256), IN Address VARCHAR(256), IN FinishSchool VARCHAR(256),
	IN Specialty VARCHAR(64), IN StudyExperience TEXT, IN GraduateDate DATETIME, IN BusinessAddress VARCHAR(256),
	IN Company VARCHAR(256), IN Department VARCHAR(64), IN Title VARCHAR(256), IN OpeningBank VARCHAR(100),
	IN AccountName VARCHAR(100), IN BankAccount VARCHAR(100), IN MobilePhone VARCHAR(64), IN HomePhone VARCHAR(64),
	IN BusinessPhone VARCHAR(64), IN Fax VARCHAR(64), IN QQ VARCHAR(64), IN MSN VARCHAR(64), IN Email VARCHAR(256),
	IN Homepage VARCHAR(256), IN Postalcode VARCHAR(64), IN CommunicationAddress VARCHAR(256),
	IN DwellingPlace VARCHAR(256), IN BestContact VARCHAR(64), IN Source VARCHAR(64), IN Category VARCHAR(256),
	IN Type VARCHAR(64), IN Phase VARCHAR(64), IN Status VARCHAR(64), IN Level VARCHAR(64),
	IN CreditRating VARCHAR(64), IN IntroducerID INT, IN Introducer VARCHAR(256), IN PrimaryContact BOOLEAN,
	IN Share VARCHAR(64), IN Assign VARCHAR(64), IN Personal BOOLEAN, IN FirstContact DATETIME,
	IN RecentContact DATETIME, IN Remark TEXT, IN Mender VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Contact t SET t.EmployeeID = EmployeeID, t.ParentID = ParentID, t.SerialNumber = SerialNumber, t.ContactNumber = ContactNumber,
	t.FullName = FullName, t.Nickname = Nickname, t.Gender = Gender, t.Nationality = Nationality,
	t.BirthDate = BirthDate, t.HappyBirthday = HappyBirthday, t.IdentityCard = IdentityCard, t.Stature = Stature,
	t.Avoirdupois = Avoirdupois, t.BloodType = BloodType, t.Health = Health, t.Trait = Trait, t.Interest = Interest,
	t.`Explain` = `Explain`, t.Photo = Photo, t.PhotoFileName = PhotoFileName, t.MaritalStatus = MaritalStatus,
	t.SpousalDate = SpousalDate, t.Spouse = Spouse, t.Family = Family, t.NativePlace = NativePlace,
	t.Address = Address, t.FinishSchool = FinishSchool, t.Specialty = Specialty, t.StudyExperience = StudyExperience,
	t.GraduateDate = GraduateDate, t.BusinessAddress = BusinessAddress, t.Company = Company, t.Department = Department,
	t.Title = Title, t.OpeningBank = OpeningBank, t.AccountName = AccountName, t.BankAccount = BankAccount,
	t.MobilePhone = MobilePhone, t.HomePhone = HomePhone, t.BusinessPhone = BusinessPhone, t.Fax = Fax, t.QQ = QQ,
	t.MSN = MSN, t.Email = Email, t.Homepage = Homepage, t.Postalcode = Postalcode,
	t.CommunicationAddress = CommunicationAddress, t.DwellingPlace = DwellingPlace, t.BestContact = BestContact,
	t.Source = Source, t.Category = Category, t.Type = Type, t.Phase = Phase, t.Status = Status, t.Level = Level,
	t.CreditRating = CreditRating, t.IntroducerID = IntroducerID, t.Introducer = Introducer,
	t.PrimaryContact = PrimaryContact, t.Share = Share, t.Assign = Assign, t.Personal = Personal,
	t.FirstContact = FirstContact, t.RecentContact = RecentContact, t.Remark = Remark, t.ModifiedDate = NOW(),
	t.Mender = Mender
	WHERE t.ContactID = ContactID;
	SELECT COUNT(*) INTO `RowCount` FROM Contact t WHERE t.ContactID = ContactID;
END //

CREATE OR REPLACE PROCEDURE AccessContactByID(IN ContactID INT, IN Visitor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Contact t SET t.AccessDate = NOW(), t.Visitor = Visitor WHERE t.ContactID = ContactID;
	SELECT COUNT(*) INTO `RowCount` FROM Contact t WHERE t.ContactID = ContactID;
END //

CREATE OR REPLACE PROCEDURE AuditingContactByID(IN ContactID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
	IN Auditor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Contact t SET t.Audited = Audited, t.Eligibility = Eligibility, t.Auditor = Auditor, t.AuditedDate = NOW()
	WHERE t.ContactID = ContactID;
	SELECT COUNT(*) INTO `RowCount` FROM Contact t WHERE t.ContactID = ContactID;
END //

CREATE OR REPLACE PROCEDURE DeleteContactByID(IN ContactID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM Contact t WHERE t.ContactID = ContactID;
	SET `RowCount` = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE InsertIndividual(IN CompanyID INT, IN Number VARCHAR(64), IN Category VARCHAR(256),
	IN TerritoryID INT, IN ParentID INT, IN Name VARCHAR(100), IN EverName VARCHAR(100), IN Nickname VARCHAR(100),
	IN Mnemonic VARCHAR(256), IN Gender VARCHAR(64), IN Nationality VARCHAR(64), IN BirthDate DATETIME,
	IN HappyBirthday VARCHAR(64), IN IdentityCard VARCHAR(64), IN Stature DECIMAL(19,4), IN Avoirdupois DECIMAL(19,4),
	IN BloodType VARCHAR(64), IN Health TEXT, IN Idiography TEXT, IN Trait TEXT, IN Interest TEXT, IN `Explain` TEXT,
	IN Photo LONGBLOB, IN PhotoFileName VARCHAR(256), IN MaritalStatus VARCHAR(64), IN SpousalDate DATETIME,
	IN Spouse VARCHAR(256), IN Family TEXT, IN NativePlace VARCHAR(256), IN Address VARCHAR(256),
	IN FinishSchool VARCHAR(256), IN Specialty VARCHAR(64), IN StudyExperience TEXT, IN GraduateDate DATETIME,
	IN BusinessAddress VARCHAR(256), IN Company VARCHAR(256), IN Department VARCHAR(64), IN Title VARCHAR(256),
	IN OpeningBank VARCHAR(100), IN AccountName VARCHAR(100), IN BankAccount VARCHAR(100), IN MobilePhone VARCHAR(64),
	IN HomePhone VARCHAR(64), IN CompanyPhone VARCHAR(64), IN BusinessPhone VARCHAR(64), IN Fax VARCHAR(64),
	IN QQ VARCHAR(64), IN MSN VARCHAR(64), IN Email VARCHAR(256), IN Homepage VARCHAR(256), IN Postalcode VARCHAR(64),
	IN CommunicationAddress VARCHAR(256), IN DwellingPlace VARCHAR(256), IN BestContact VARCHAR(64),
	IN FirstContact DATETIME, IN RecentContact DATETIME, IN Source VARCHAR(64), IN Class VARCHAR(64),
	IN Phase VARCHAR(64), IN Status VARCHAR(64), IN Level VARCHAR(64), IN CreditRating VARCHAR(64),
	IN Share VARCHAR(64), IN Assign VARCHAR(64), IN EmployeeID INT, IN Personal BOOLEAN, IN IntroducerID INT,
	IN Introducer VARCHAR(256), IN PrimaryContact BOOLEAN, IN Remark TEXT, IN Creator VARCHAR(64), OUT ID INT)
BEGIN
	IF IFNULL(Number, '') <> '' AND EXISTS (SELECT 1 FROM Customer t WHERE t.CompanyID = CompanyID AND t.Number = Number) THEN
		SET ID = -2;
	ELSE
		INSERT INTO Customer (CompanyID, Number, Category, TerritoryID, ParentID, Name, EverName, Nickname, Mnemonic, Gender, Nationality,
		BirthDate, HappyBirthday, IdentityCard, Stature, Avoirdupois, BloodType, Health, Idiography, Trait, Interest,
		`Explain`, Photo, PhotoFileName, MaritalStatus, SpousalDate, Spouse, Family, NativePlace, Address, FinishSchool,
		Specialty, StudyExperience, GraduateDate, BusinessAddress, Company, Department, Title, OpeningBank, AccountName,
		BankAccount, MobilePhone, HomePhone, CompanyPhone, BusinessPhone, Fax, QQ, MSN, Email, Homepage, Postalcode,
		CommunicationAddress, DwellingPlace, BestContact, FirstContact, RecentContact, Source, Class, Phase, Status, Level,
		CreditRating, Share, Assign, EmployeeID, Personal, IntroducerID, Introducer, PrimaryContact, Remark, Creator, Type,
		CreatedDate, ModifiedDate, AccessDate)
		VALUES (CompanyID, Number, Category, TerritoryID, ParentID, Name, EverName, Nickname, Mnemonic, Gender, Nationality,
		BirthDate, HappyBirthday, IdentityCard, Stature, Avoirdupois, BloodType, Health, Idiography, Trait, Interest,
		`Explain`, Photo, PhotoFileName, MaritalStatus, SpousalDate, Spouse, Family, NativePlace, Address, FinishSchool,
		Specialty, StudyExperience, GraduateDate, BusinessAddress, Company, Department, Title, OpeningBank, AccountName,
		BankAccount, MobilePhone, HomePhone, CompanyPhone, BusinessPhone, Fax, QQ, MSN, Email, Homepage, Postalcode,
		CommunicationAddress, DwellingPlace, BestContact, FirstContact, RecentContact, Source, Class, Phase, Status, Level,
		CreditRating, Share, Assign, EmployeeID, Personal, IntroducerID, Introducer, PrimaryContact, Remark, Creator, '个人',
		NOW(), NOW(), NOW());
		SET ID = LAST_INSERT_ID();
	END IF;
END //

CREATE OR REPLACE PROCEDURE UpdateIndividualByID(IN ID INT, IN Number VARCHAR(64), IN Category VARCHAR(256),
	IN TerritoryID INT, IN ParentID INT, IN Name VARCHAR(100), IN EverName VARCHAR(100), IN Nickname VARCHAR(100),
	IN Mnemonic VARCHAR(256), IN Gender VARCHAR(64), IN Nationality VARCHAR(64), IN BirthDate DATETIME,
	IN HappyBirthday VARCHAR(64), IN IdentityCard VARCHAR(64), IN Stature DECIMAL(19,4), IN Avoirdupois DECIMAL(19,4),
	IN BloodType VARCHAR(64), IN Health TEXT, IN Idiography TEXT, IN Trait TEXT, IN Interest TEXT, IN `Explain` TEXT,
	IN Photo LONGBLOB, IN PhotoFileName VARCHAR(256), IN MaritalStatus VARCHAR(64), IN SpousalDate DATETIME,
	IN Spouse VARCHAR(256), IN Family TEXT, IN NativePlace VARCHAR(256), IN Address VARCHAR(256),
	IN FinishSchool VARCHAR(256), IN Specialty VARCHAR(64), IN StudyExperience TEXT, IN GraduateDate DATETIME,
	IN BusinessAddress VARCHAR(256), IN Company VARCHAR(256), IN Department VARCHAR(64), IN Title VARCHAR(256),
	IN OpeningBank VARCHAR(100), IN AccountName VARCHAR(100), IN BankAccount VARCHAR(100), IN MobilePhone VARCHAR(64),
	IN HomePhone VARCHAR(64), IN CompanyPhone VARCHAR(64), IN BusinessPhone VARCHAR(64), IN Fax VARCHAR(64),
	IN QQ VARCHAR(64), IN MSN VARCHAR(64), IN Email VARCHAR(256), IN Homepage VARCHAR(256), IN Postalcode VARCHAR(64),
	IN CommunicationAddress VARCHAR(256), IN DwellingPlace VARCHAR(256), IN BestContact VARCHAR(64),
	IN FirstContact DATETIME, IN RecentContact DATETIME, IN Source VARCHAR(64), IN Class VARCHAR(64),
	IN Phase VARCHAR(64), IN Status VARCHAR(64), IN Level VARCHAR(64), IN CreditRating VARCHAR(64),
	IN Share VARCHAR(64), IN Assign VARCHAR(64), IN EmployeeID INT, IN Personal BOOLEAN, IN IntroducerID INT,
	IN Introducer VARCHAR(256), IN PrimaryContact BOOLEAN, IN Remark TEXT, IN Mender VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Customer t SET t.Number = Number, t.Category = Category, t.TerritoryID = TerritoryID, t.ParentID = ParentID, t.Name = Name,
	t.EverName = EverName, t.Nickname = Nickname, t.Mnemonic = Mnemonic, t.Gender = Gender,
	t.Nationality = Nationality, t.BirthDate = BirthDate, t.HappyBirthday = HappyBirthday,
	t.IdentityCard = IdentityCard, t.Stature = Stature, t.Avoirdupois = Avoirdupois, t.BloodType = BloodType,
	t.Health = Health, t.Idiography = Idiography, t.Trait = Trait, t.Interest = Interest, t.`Explain` = `Explain`,
	t.Photo = Photo, t.PhotoFileName = PhotoFileName, t.MaritalStatus = MaritalStatus, t.SpousalDate = SpousalDate,
	t.Spouse = Spouse, t.Family = Family, t.NativePlace = NativePlace, t.Address = Address,
	t.FinishSchool = FinishSchool, t.Specialty = Specialty, t.StudyExperience = StudyExperience,
	t.GraduateDate = GraduateDate, t.BusinessAddress = BusinessAddress, t.Company = Company, t.Department = Department,
	t.Title = Title, t.OpeningBank = OpeningBank, t.AccountName = AccountName, t.BankAccount = BankAccount,
	t.MobilePhone = MobilePhone, t.HomePhone = HomePhone, t.CompanyPhone = CompanyPhone,
	t.BusinessPhone = BusinessPhone, t.Fax = Fax, t.QQ = QQ, t.MSN = MSN, t.Email = Email, t.Homepage = Homepage,
	t.Postalcode = Postalcode, t.CommunicationAddress = CommunicationAddress, t.DwellingPlace = DwellingPlace,
	t.BestContact = BestContact, t.FirstContact = FirstContact, t.RecentContact = RecentContact, t.Source = Source,
	t.Class = Class, t.Phase = Phase, t.Status = Status, t.Level = Level, t.CreditRating = CreditRating,
	t.Share = Share, t.Assign = Assign, t.EmployeeID = EmployeeID, t.Personal = Personal,
	t.IntroducerID = IntroducerID, t.Introducer = Introducer, t.PrimaryContact = PrimaryContact, t.Remark = Remark,
	t.ModifiedDate = NOW(), t.Mender = Mender
	WHERE t.ID = ID;
	SELECT COUNT(*) INTO `RowCount` FROM Customer t WHERE t.ID = ID;
END //

CREATE OR REPLACE PROCEDURE AccessIndividualByID(IN ID INT, IN Visitor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Customer t SET t.AccessDate = NOW(), t.Visitor = Visitor WHERE t.ID = ID;
	SELECT COUNT(*) INTO `RowCount` FROM Customer t WHERE t.ID = ID;
END //

CREATE OR REPLACE PROCEDURE AuditingIndividualByID(IN ID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
	IN Auditor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Customer t SET t.Audited = Audited, t.Eligibility = Eligibility, t.Auditor = Auditor, t.AuditedDate = NOW()
	WHERE t.ID = ID;
	SELECT COUNT(*) INTO `RowCount` FROM Customer t WHERE t.ID = ID;
END //

CREATE OR REPLACE PROCEDURE DeleteIndividualByID(IN ID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM Customer t WHERE t.ID = ID;
	SET `RowCount` = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE InsertCorporation(IN CompanyID INT, IN Number VARCHAR(64), IN Category VARCHAR(256),
	IN TerritoryID INT, IN Name VARCHAR(100), IN Alias VARCHAR(100), IN ForShort VARCHAR(100),
	IN Mnemonic VARCHAR(256), IN CorporationCharacter VARCHAR(64), IN Industry VARCHAR(100),
	IN ManagementMode VARCHAR(64), IN ProductService TEXT, IN BuildDate DATETIME, IN EmployeeNumber INT,
	IN RegisterBankroll DECIMAL(19,4), IN BusinessCharter VARCHAR(64), IN LegalEntity VARCHAR(256),
	IN Ratepaying VARCHAR(64), IN OpeningBank VARCHAR(100), IN AccountName VARCHAR(100), IN BankAccount VARCHAR(100),
	IN Address VARCHAR(256), IN Homepage VARCHAR(256), IN Photo LONGBLOB, IN PhotoFileName VARCHAR(256),
	IN BriefIntroduction TEXT, IN GeneralManager VARCHAR(256), IN Linkman VARCHAR(256), IN MobilePhone VARCHAR(64),
	IN Phone VARCHAR(64), IN SecondPhone VARCHAR(64), IN Fax VARCHAR(64), IN QQ VARCHAR(64), IN MSN VARCHAR(64),
	IN Email VARCHAR(256), IN PostalCode VARCHAR(64), IN CommunicationAddress VARCHAR(256), IN BestContact VARCHAR(64),
	IN FirstContact DATETIME, IN RecentContact DATETIME, IN Source VARCHAR(64), IN Class VARCHAR(64),
	IN Phase VARCHAR(64), IN Status VARCHAR(64), IN Level VARCHAR(64), IN CreditRating VARCHAR(64),
	IN Share VARCHAR(64), IN Assign VARCHAR(64), IN EmployeeID INT, IN Personal BOOLEAN, IN IntroducerID INT,
	IN Introducer VARCHAR(256), IN Remark TEXT, IN Creator VARCHAR(64), OUT ID INT)
BEGIN
	IF IFNULL(Number, '') <> '' AND EXISTS (SELECT 1 FROM Customer t WHERE t.CompanyID = CompanyID AND t.Number = Number) THEN
		SET ID = -2;
	ELSE
		INSERT INTO Customer (CompanyID, Number, Category, TerritoryID, Name, Alias, ForShort, Mnemonic, CorporationCharacter, Industry,
		ManagementMode, ProductService, BuildDate, EmployeeNumber, RegisterBankroll, BusinessCharter, LegalEntity,
		Ratepaying, OpeningBank, AccountName, BankAccount, Address, Homepage, Photo, PhotoFileName, BriefIntroduction,
		GeneralManager, Linkman, MobilePhone, Phone, SecondPhone, Fax, QQ, MSN, Email, PostalCode, CommunicationAddress,
		BestContact, FirstContact, RecentContact, Source, Class, Phase, Status, Level, CreditRating, Share, Assign,
		EmployeeID, Personal, IntroducerID, Introducer, Remark, Creator, Type, CreatedDate, ModifiedDate, AccessDate)
		VALUES (CompanyID, Number, Category, TerritoryID, Name, Alias, ForShort, Mnemonic, CorporationCharacter, Industry,
		ManagementMode, ProductService, BuildDate, EmployeeNumber, RegisterBankroll, BusinessCharter, LegalEntity,
		Ratepaying, OpeningBank, AccountName, BankAccount, Address, Homepage, Photo, PhotoFileName, BriefIntroduction,
		GeneralManager, Linkman, MobilePhone, Phone, SecondPhone, Fax, QQ, MSN, Email, PostalCode, CommunicationAddress,
		BestContact, FirstContact, RecentContact, Source, Class, Phase, Status, Level, CreditRating, Share, Assign,
		EmployeeID, Personal, IntroducerID, Introducer, Remark, Creator, '企业', NOW(), NOW(), NOW());
		SET ID = LAST_INSERT_ID();
	END IF;
END //

CREATE OR REPLACE PROCEDURE UpdateCorporationByID(IN ID INT, IN Number VARCHAR(64), IN Category VARCHAR(256),
	IN TerritoryID INT, IN Name VARCHAR(100), IN Alias VARCHAR(100), IN ForShort VARCHAR(100),
	IN Mnemonic VARCHAR(256), IN CorporationCharacter VARCHAR(64), IN Industry VARCHAR(100),
	IN ManagementMode VARCHAR(64), IN ProductService TEXT, IN BuildDate DATETIME, IN EmployeeNumber INT,
	IN RegisterBankroll DECIMAL(19,4), IN BusinessCharter VARCHAR(64), IN LegalEntity VARCHAR(256),
	IN Ratepaying VARCHAR(64), IN OpeningBank VARCHAR(100), IN AccountName VARCHAR(100), IN BankAccount VARCHAR(100),
	IN Address VARCHAR(256), IN Homepage VARCHAR(256), IN Photo LONGBLOB, IN PhotoFileName VARCHAR(256),
	IN BriefIntroduction TEXT, IN GeneralManager VARCHAR(256), IN Linkman VARCHAR(256), IN MobilePhone VARCHAR(64),
	IN Phone VARCHAR(64), IN SecondPhone VARCHAR(64), IN Fax VARCHAR(64), IN QQ VARCHAR(64), IN MSN VARCHAR(64),
	IN Email VARCHAR(256), IN PostalCode VARCHAR(64), IN CommunicationAddress VARCHAR(256), IN BestContact VARCHAR(64),
	IN FirstContact DATETIME, IN RecentContact DATETIME, IN Source VARCHAR(64), IN Class VARCHAR(64),
	IN Phase VARCHAR(64), IN Status VARCHAR(64), IN Level VARCHAR(64), IN CreditRating VARCHAR(64),
	IN Share VARCHAR(64), IN Assign VARCHAR(64), IN EmployeeID INT, IN Personal BOOLEAN, IN IntroducerID INT,
	IN Introducer VARCHAR(256), IN Remark TEXT, IN Mender VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Customer t SET t.Number = Number, t.Category = Category, t.TerritoryID = TerritoryID, t.Name = Name, t.Alias = Alias,
	t.ForShort = ForShort, t.Mnemonic = Mnemonic, t.CorporationCharacter = CorporationCharacter, t.Industry = Industry,
	t.ManagementMode = ManagementMode, t.ProductService = ProductService, t.BuildDate = BuildDate,
	t.EmployeeNumber = EmployeeNumber, t.RegisterBankroll = RegisterBankroll, t.BusinessCharter = BusinessCharter,
	t.LegalEntity = LegalEntity, t.Ratepaying = Ratepaying, t.OpeningBank = OpeningBank, t.AccountName = AccountName,
	t.BankAccount = BankAccount, t.Address = Address, t.Homepage = Homepage, t.Photo = Photo,
	t.PhotoFileName = PhotoFileName, t.BriefIntroduction = BriefIntroduction, t.GeneralManager = GeneralManager,
	t.Linkman = Linkman, t.MobilePhone = MobilePhone, t.Phone = Phone, t.SecondPhone = SecondPhone, t.Fax = Fax,
	t.QQ = QQ, t.MSN = MSN, t.Email = Email, t.PostalCode = PostalCode, t.CommunicationAddress = CommunicationAddress,
	t.BestContact = BestContact, t.FirstContact = FirstContact, t.RecentContact = RecentContact, t.Source = Source,
	t.Class = Class, t.Phase = Phase, t.Status = Status, t.Level = Level, t.CreditRating = CreditRating,
	t.Share = Share, t.Assign = Assign, t.EmployeeID = EmployeeID, t.Personal = Personal,
	t.IntroducerID = IntroducerID, t.Introducer = Introducer, t.Remark = Remark, t.ModifiedDate = NOW(),
	t.Mender = Mender
	WHERE t.ID = ID;
	SELECT COUNT(*) INTO `RowCount` FROM Customer t WHERE t.ID = ID;
END //

CREATE OR REPLACE PROCEDURE AccessCorporationByID(IN ID INT, IN Visitor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Customer t SET t.AccessDate = NOW(), t.Visitor = Visitor WHERE t.ID = ID;
	SELECT COUNT(*) INTO `RowCount` FROM Customer t WHERE t.ID = ID;
END //

CREATE OR REPLACE PROCEDURE AuditingCorporationByID(IN ID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
	IN Auditor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Customer t SET t.Audited = Audited, t.Eligibility = Eligibility, t.Auditor = Auditor, t.AuditedDate = NOW()
	WHERE t.ID = ID;
	SELECT COUNT(*) INTO `RowCount` FROM Customer t WHERE t.ID = ID;
END //

CREATE OR REPLACE PROCEDURE DeleteCorporationByID(IN ID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM Customer t WHERE t.ID = ID;
	SET `RowCount` = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE InsertIntegralRule(IN CompanyID INT, IN SerialNumber INT, IN RuleName VARCHAR(64),
	IN Executed BOOLEAN, IN StartMoney DECIMAL(19,4), IN Consume DECIMAL(19,4), IN Accumulate VARCHAR(64),
	IN Commended BOOLEAN, IN Commend DECIMAL(19,4), IN Introduced BOOLEAN, IN Introducer DECIMAL(19,4),
	IN Multilevel BOOLEAN, IN Defaulted BOOLEAN, IN Creator VARCHAR(64), IN Remark TEXT, OUT RuleID INT)
BEGIN
	INSERT INTO IntegralRule (CompanyID, SerialNumber, RuleName, Executed, StartMoney, Consume, Accumulate, Commended, Commend, Introduced,
	Introducer, Multilevel, Defaulted, Creator, Remark, CreatedDate, ModifiedDate, AccessDate)
	VALUES (CompanyID, SerialNumber, RuleName, Executed, StartMoney, Consume, Accumulate, Commended, Commend, Introduced,
	Introducer, Multilevel, Defaulted, Creator, Remark, NOW(), NOW(), NOW());
	SET RuleID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE UpdateIntegralRuleByID(IN RuleID INT, IN SerialNumber INT, IN RuleName VARCHAR(64),
	IN Executed BOOLEAN, IN StartMoney DECIMAL(19,4), IN Consume DECIMAL(19,4), IN Accumulate VARCHAR(64),
	IN Commended BOOLEAN, IN Commend DECIMAL(19,4), IN Introduced BOOLEAN, IN Introducer DECIMAL(19,4),
	IN Multilevel BOOLEAN, IN Defaulted BOOLEAN, IN Remark TEXT, IN Mender VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE IntegralRule t SET t.SerialNumber = SerialNumber, t.RuleName = RuleName, t.Executed = Executed, t.StartMoney = StartMoney,
	t.Consume = Consume, t.Accumulate = Accumulate, t.Commended = Commended, t.Commend = Commend,
	t.Introduced = Introduced, t.Introducer = Introducer, t.Multilevel = Multilevel, t.Defaulted = Defaulted,
	t.Remark = Remark, t.ModifiedDate = NOW(), t.Mender = Mender
	WHERE t.RuleID = RuleID;
	SELECT COUNT(*) INTO `RowCount` FROM IntegralRule t WHERE t.RuleID = RuleID;
END //

CREATE OR REPLACE PROCEDURE AccessIntegralRuleByID(IN RuleID INT, IN Visitor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE IntegralRule t SET t.AccessDate = NOW(), t.Visitor = Visitor WHERE t.RuleID = RuleID;
	SELECT COUNT(*) INTO `RowCount` FROM IntegralRule t WHERE t.RuleID = RuleID;
END //

CREATE OR REPLACE PROCEDURE AuditingIntegralRuleByID(IN RuleID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
	IN Auditor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE IntegralRule t SET t.Audited = Audited, t.Eligibility = Eligibility, t.Auditor = Auditor, t.AuditedDate = NOW()
	WHERE t.RuleID = RuleID;
	SELECT COUNT(*) INTO `RowCount` FROM IntegralRule t WHERE t.RuleID = RuleID;
END //

CREATE OR REPLACE PROCEDURE DeleteIntegralRuleByID(IN RuleID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM IntegralRule t WHERE t.RuleID = RuleID;
	SET `RowCount` = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE InsertIntercourse(IN CompanyID INT, IN EmployeeID INT, IN RelationType VARCHAR(64),
	IN RelationID INT, IN ContactID INT, IN Type VARCHAR(64), IN Category VARCHAR(256), IN Title VARCHAR(256),
	IN Content TEXT, IN Quomodo VARCHAR(100), IN Place VARCHAR(100), IN ContactTime DATETIME, IN EndTime DATETIME,
	IN SpendTime VARCHAR(64), IN Finished BOOLEAN, IN Result TEXT, IN DepartmentID INT, IN OperatorID INT,
	IN Personal BOOLEAN, IN Channel INT, IN LocalName VARCHAR(64), IN LocalNumber VARCHAR(64),
	IN RemoteName VARCHAR(64), IN RemoteNumber VARCHAR(64), IN Region VARCHAR(64), IN Direction VARCHAR(64),
	IN CallType VARCHAR(64), IN Hangup VARCHAR(64), IN TimeLength INT, IN RecordFile VARCHAR(256), IN Remark TEXT,
	IN Creator VARCHAR(64), OUT IntercourseID INT)
BEGIN
	INSERT INTO Intercourse (CompanyID, EmployeeID, RelationType, RelationID, ContactID, Type, Category, Title, Content, Quomodo, Place,
	ContactTime, EndTime, SpendTime, Finished, Result, DepartmentID, OperatorID, Personal, Channel, LocalName,
	LocalNumber, RemoteName, RemoteNumber, Region, Direction, CallType, Hangup, TimeLength, RecordFile, Remark,
	Creator, CreatedDate, ModifiedDate, AccessDate)
	VALUES (CompanyID, EmployeeID, RelationType, RelationID, ContactID, Type, Category, Title, Content, Quomodo, Place,
	ContactTime, EndTime, SpendTime, Finished, Result, DepartmentID, OperatorID, Personal, Channel, LocalName,
	LocalNumber, RemoteName, RemoteNumber, Region, Direction, CallType, Hangup, TimeLength, RecordFile, Remark,
	Creator, NOW(), NOW(), NOW());
	SET IntercourseID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE UpdateIntercourseByID(IN IntercourseID INT, IN EmployeeID INT,
	IN RelationType VARCHAR(64), IN RelationID INT, IN ContactID INT, IN Type VARCHAR(64), IN Category VARCHAR(256),
	IN Title VARCHAR(256), IN Content TEXT, IN Quomodo VARCHAR(100), IN Place VARCHAR(100), IN ContactTime DATETIME,
	IN EndTime DATETIME, IN SpendTime VARCHAR(64), IN Finished BOOLEAN, IN Result TEXT, IN DepartmentID INT,
	IN OperatorID INT, IN Personal BOOLEAN, IN Channel INT, IN LocalName VARCHAR(64), IN LocalNumber VARCHAR(64),
	IN RemoteName VARCHAR(64), IN RemoteNumber VARCHAR(64), IN Region VARCHAR(64), IN Direction VARCHAR(64),
	IN CallType VARCHAR(64), IN Hangup VARCHAR(64), IN TimeLength INT, IN RecordFile VARCHAR(256), IN Remark TEXT,
	IN Mender VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Intercourse t SET t.EmployeeID = EmployeeID, t.RelationType = RelationType, t.RelationID = RelationID, t.ContactID = ContactID,
	t.Type = Type, t.Category = Category, t.Title = Title, t.Content = Content, t.Quomodo = Quomodo, t.Place = Place,
	t.ContactTime = ContactTime, t.EndTime = EndTime, t.SpendTime = SpendTime, t.Finished = Finished,
	t.Result = Result, t.DepartmentID = DepartmentID, t.OperatorID = OperatorID, t.Personal = Personal,
	t.Channel = Channel, t.LocalName = LocalName, t.LocalNumber = LocalNumber, t.RemoteName = RemoteName,
	t.RemoteNumber = RemoteNumber, t.Region = Region, t.Direction = Direction, t.CallType = CallType,
	t.Hangup = Hangup, t.TimeLength = TimeLength, t.RecordFile = RecordFile, t.Remark = Remark,
	t.ModifiedDate = NOW(), t.Mender = Mender
	WHERE t.IntercourseID = IntercourseID;
	SELECT COUNT(*) INTO `RowCount` FROM Intercourse t WHERE t.IntercourseID = IntercourseID;
END //

CREATE OR REPLACE PROCEDURE AccessIntercourseByID(IN IntercourseID INT, IN Visitor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Intercourse t SET t.AccessDate = NOW(), t.Visitor = Visitor WHERE t.IntercourseID = IntercourseID;
	SELECT COUNT(*) INTO `RowCount` FROM Intercourse t WHERE t.IntercourseID = IntercourseID;
END //

CREATE OR REPLACE PROCEDURE AuditingIntercourseByID(IN IntercourseID INT, IN Audited BOOLEAN,
	IN Eligibility BOOLEAN, IN Auditor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE Intercourse t SET t.Audited = Audited, t.Eligibility = Eligibility, t.Auditor = Auditor, t.AuditedDate = NOW()
	WHERE t.IntercourseID = IntercourseID;
	SELECT COUNT(*) INTO `RowCount` FROM Intercourse t WHERE t.IntercourseID = IntercourseID;
END //

CREATE OR REPLACE PROCEDURE DeleteIntercourseByID(IN IntercourseID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM Intercourse t WHERE t.IntercourseID = IntercourseID;
	SET `RowCount` = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE InsertMemberCard(IN CompanyID INT, IN CardNumber VARCHAR(64), IN CustomerID INT,
	IN Password VARCHAR(64), IN CategoryID INT, IN GradeID INT, IN ModeID INT, IN AutoUpgrade BOOLEAN,
	IN InnerNumber VARCHAR(64), IN HostCardID INT, IN RecommendCardID INT, IN PeriodOfValidity DATETIME,
	IN TransactDate DATETIME, IN TransactorID INT, IN Status VARCHAR(64), IN AccountMoney DECIMAL(19,4),
	IN Integral DECIMAL(19,4), IN Creator VARCHAR(64), IN Remark TEXT, OUT CardID INT)
BEGIN
	IF IFNULL(CardNumber, '') <> '' AND EXISTS (SELECT 1 FROM MemberCard t WHERE t.CompanyID = CompanyID AND t.CardNumber = CardNumber) THEN
		SET CardID = -2;
	ELSE
		INSERT INTO MemberCard (CompanyID, CardNumber, CustomerID, Password, CategoryID, GradeID, ModeID, AutoUpgrade, InnerNumber, HostCardID,
		RecommendCardID, PeriodOfValidity, TransactDate, TransactorID, Status, AccountMoney, Integral, Creator, Remark,
		CreatedDate, ModifiedDate, AccessDate)
		VALUES (CompanyID, CardNumber, CustomerID, Password, CategoryID, GradeID, ModeID, AutoUpgrade, InnerNumber, HostCardID,
		RecommendCardID, PeriodOfValidity, TransactDate, TransactorID, Status, AccountMoney, Integral, Creator, Remark,
		NOW(), NOW(), NOW());
		SET CardID = LAST_INSERT_ID();
	END IF;
END //

CREATE OR REPLACE PROCEDURE UpdateMemberCardByID(IN CardID INT, IN CardNumber VARCHAR(64), IN CustomerID INT,
	IN Password VARCHAR(64), IN CategoryID INT, IN GradeID INT, IN ModeID INT, IN AutoUpgrade BOOLEAN,
	IN InnerNumber VARCHAR(64), IN HostCardID INT, IN RecommendCardID INT, IN PeriodOfValidity DATETIME,
	IN TransactDate DATETIME, IN TransactorID INT, IN Status VARCHAR(64), IN AccountMoney DECIMAL(19,4),
	IN Integral DECIMAL(19,4), IN Remark TEXT, IN Mender VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE MemberCard t SET t.CardNumber = CardNumber, t.CustomerID = CustomerID, t.Password = Password, t.CategoryID = CategoryID,
	t.GradeID = GradeID, t.ModeID = ModeID, t.AutoUpgrade = AutoUpgrade, t.InnerNumber = InnerNumber,
	t.HostCardID = HostCardID, t.RecommendCardID = RecommendCardID, t.PeriodOfValidity = PeriodOfValidity,
	t.TransactDate = TransactDate, t.TransactorID = TransactorID, t.Status = Status, t.AccountMoney = AccountMoney,
	t.Integral = Integral, t.Remark = Remark, t.ModifiedDate = NOW(), t.Mender = Mender
	WHERE t.CardID = CardID;
	SELECT COUNT(*) INTO `RowCount` FROM MemberCard t WHERE t.CardID = CardID;
END //

CREATE OR REPLACE PROCEDURE AccessMemberCardByID(IN CardID INT, IN Visitor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE MemberCard t SET t.AccessDate = NOW(), t.Visitor = Visitor WHERE t.CardID = CardID;
	SELECT COUNT(*) INTO `RowCount` FROM MemberCard t WHERE t.CardID = CardID;
END //

CREATE OR REPLACE PROCEDURE AuditingMemberCardByID(IN CardID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
	IN Auditor VARCHAR(64), OUT `RowCount` INT)
BEGIN
	UPDATE MemberCard t SET t.Audited = Audited, t.Eligibility = Eligibility, t.Auditor = Auditor, t.AuditedDate = NOW()
	WHERE t.CardID = CardID;
	SELECT COUNT(*) INTO `RowCount` FROM MemberCard t WHERE t.CardID = CardID;
END //

CREATE OR REPLACE PROCEDURE DeleteMemberCardByID(IN CardID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM MemberCard t WHERE t.CardID = CardID;
	SET `RowCount` = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE InsertRemind(IN CompanyID INT, IN EmployeeID INT, IN RelationType VARCHAR(64),
	IN RelationID INT, IN ContactID INT, IN Type VARCHAR(64), IN Category VARCHAR(256), IN Topic VARCHAR(256),
	IN Description TEXT, IN AwakeTime DATETIME, IN Cycle VARCHAR(64), IN Mode VARCHAR(64), IN Ring VARCHAR(100),
	IN Sound VARCHAR(100), IN Level VARCHAR(64), IN Volume DECIMAL(19,4), IN External BOOLEAN, IN Player VARCHAR(100),
	IN Status VARCHAR(64), IN DepartmentID INT, IN Assign VARCHAR(64), IN Personal BOOLEAN, IN Creator VARCHAR(64),
	OUT RemindID INT)
BEGIN
	INSERT INTO Remind (CompanyID, EmployeeID, RelationType, RelationID, ContactID, Type, Category, Topic, Description, AwakeTime, Cycle,
	Mode, Ring, Sound, Level, Volume, External, Player, Status, DepartmentID, Assign, Personal, Creator, CreatedDate,
	ModifiedDate)
	VALUES (CompanyID, EmployeeID, RelationType, RelationID, ContactID, Type, Category, Topic, Description, AwakeTime, Cycle,
	Mode, Ring, Sound, Level, Volume, External, Player, Status, DepartmentID, Assign, Personal, Creator, NOW(), NOW());
	SET RemindID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE UpdateRemindByID(IN RemindID INT, IN EmployeeID INT, IN RelationType VARCHAR(64),
	IN RelationID INT, IN ContactID INT, IN Type VARCHAR(64), IN Category VARCHAR(256), IN Topic VARCHAR(256),
	IN Description TEXT, IN AwakeTime DATETIME, IN Cycle VARCHAR(64), IN Mode VARCHAR(64), IN Ring VARCHAR(100),
	IN Sound VARCHAR(100), IN Level VARCHAR(64), IN Volume DECIMAL(19,4), IN External BOOLEAN, IN Player VARCHAR(100),
	IN Status VARCHAR(64), IN DepartmentID INT, IN Assign VARCHAR(64), IN Personal BOOLEAN, IN Mender VARCHAR(64),
	OUT `RowCount` INT)
BEGIN
	UPDATE Remind t SET t.EmployeeID = EmployeeID, t.RelationType = RelationType, t.RelationID = RelationID, t.ContactID = ContactID,
	t.Type = Type, t.Category = Category, t.Topic = Topic, t.Description = Description, t.AwakeTime = AwakeTime,
	t.Cycle = Cycle, t.Mode = Mode, t.Ring = Ring, t.Sound = Sound, t.Level = Level, t.Volume = Volume,
	t.External = External, t.Player = Player, t.Status = Status, t.DepartmentID = DepartmentID, t.Assign = Assign,
	t.Personal = Personal, t.ModifiedDate = NOW(), t.Mender = Mender
	WHERE t.RemindID = RemindID;
	SELECT COUNT(*) INTO `RowCount` FROM Remind t WHERE t.RemindID = RemindID;
END //

CREATE OR REPLACE PROCEDURE DeleteRemindByID(IN RemindID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM Remind t WHERE t.RemindID = RemindID;
	SET `RowCount` = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE InsertIntegral(IN CompanyID INT, IN CardID INT, IN Category VARCHAR(256),
	IN Integral DECIMAL(19,4), IN Description TEXT, IN Operator VARCHAR(64), IN Remark TEXT, OUT IntegralID INT)
BEGIN
	INSERT INTO Integral (CompanyID, CardID, Category, Integral, Description, Operator, Remark, IntegralTime)
	VALUES (CompanyID, CardID, Category, Integral, Description, Operator, Remark, NOW());
	SET IntegralID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE DeleteIntegralByID(IN IntegralID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM Integral t WHERE t.IntegralID = IntegralID;
	SET `RowCount` = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE InsertPresentExchange(IN CompanyID INT, IN CardID INT, IN CustomerID INT,
	IN Category VARCHAR(256), IN ProductID INT, IN Quantity INT, IN ConsumeIntegral DECIMAL(19,4),
	IN Comment VARCHAR(256), IN ExchangeTime DATETIME, IN Handler VARCHAR(64), IN Creator VARCHAR(64),
	OUT ExchangeID INT)
BEGIN
	INSERT INTO PresentExchange (CompanyID, CardID, CustomerID, Category, ProductID, Quantity, ConsumeIntegral, Comment, ExchangeTime, Handler,
	Creator, ModifiedDate)
	VALUES (CompanyID, CardID, CustomerID, Category, ProductID, Quantity, ConsumeIntegral, Comment, ExchangeTime, Handler,
	Creator, NOW());
	SET ExchangeID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE DeletePresentExchangeByID(IN ExchangeID INT, OUT `RowCount` INT)
BEGIN
	DELETE t FROM PresentExchange t WHERE t.ExchangeID = ExchangeID;
	SET `RowCount` = ROW_COUNT();
END //
DELIMITER ;
