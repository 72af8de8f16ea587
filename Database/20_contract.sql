-- CorporationContract: the Contract table, the view the Contract form's grid binds (ID, Number, Name ...)
-- and the procedures CorporationContract.DataAccess.Contracts calls.
-- MSSQL mode is stored with the procedures, so a @Condition fragment may quote names as [Name].
SET sql_mode = CONCAT(@@sql_mode, ',MSSQL');

CREATE TABLE IF NOT EXISTS Contract (
  ContractID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL,
  ContractNumber VARCHAR(25) NOT NULL,
  ContractName VARCHAR(100),
  ProjectID INT,
  RelationID INT,
  RelationType VARCHAR(20),
  Category VARCHAR(20),
  FirstSide VARCHAR(100),
  SecondSide VARCHAR(100),
  FirstPrincipal VARCHAR(20),
  SecondPrincipal VARCHAR(20),
  ContractDate DATETIME,
  StartDate DATETIME,
  EndDate DATETIME,
  Format VARCHAR(20),
  Execute VARCHAR(20),
  Direction VARCHAR(20),
  Balance VARCHAR(20),
  Currency VARCHAR(20),
  MoneyQty DECIMAL(19,4),
  BalancedMoney DECIMAL(19,4),
  Intention TEXT,
  Content TEXT,
  `Explain` TEXT,
  Contract LONGBLOB,
  FileName VARCHAR(256),
  FilePath VARCHAR(256),
  LastWriteTime DATETIME,
  Upload BOOLEAN,
  Location VARCHAR(256),
  ParentID INT,
  Status VARCHAR(20),
  Source VARCHAR(20),
  HandlerID INT,
  Audited BOOLEAN NOT NULL DEFAULT 0,
  Eligibility BOOLEAN NOT NULL DEFAULT 0,
  AuditedDate DATETIME,
  Auditor VARCHAR(20),
  CreatedDate DATETIME,
  ModifiedDate DATETIME,
  AccessDate DATETIME,
  Creator VARCHAR(20),
  Mender VARCHAR(20),
  Visitor VARCHAR(20),
  Remark VARCHAR(1024),
  KEY (CompanyID)
);

-- The grid's columns. Received/Arrearage/Yield (已结金额/余额/结算率) come from the contract's own money fields;
-- the file itself is left out of the list and read by GetContractByID.
CREATE OR REPLACE VIEW ContractView AS
SELECT c.ContractID AS ID, c.CompanyID, c.ContractNumber AS Number, c.ContractName AS Name, c.Category, c.ProjectID,
  c.RelationID, c.RelationType, c.FirstSide, c.SecondSide, c.FirstPrincipal, c.SecondPrincipal, c.ContractDate,
  c.StartDate, c.EndDate, c.Format, c.Execute, c.Direction, c.Balance, c.Currency, c.MoneyQty, c.BalancedMoney,
  c.BalancedMoney AS Received, c.MoneyQty - c.BalancedMoney AS Arrearage,
  CASE WHEN c.MoneyQty <> 0 THEN c.BalancedMoney / c.MoneyQty END AS Yield,
  c.Intention, c.Content, c.`Explain`, c.FileName, c.FilePath, c.LastWriteTime, c.Upload, c.Location, c.ParentID,
  p.ContractNumber AS ParentNumber, p.ContractName AS Parent, c.Status, c.Source, c.HandlerID, c.Remark,
  c.Audited, c.Eligibility, c.AuditedDate, c.Auditor, c.CreatedDate, c.ModifiedDate, c.AccessDate,
  c.Creator, c.Mender, c.Visitor
FROM Contract c LEFT JOIN Contract p ON p.ContractID = c.ParentID;

DELIMITER //

-- The grid's Relation (关联名称: an employee for 员工, else a customer) and Handler (经办人) are joined when the
-- procedures run, since 40_hr.sql (the view Employee) loads after this file.
CREATE OR REPLACE FUNCTION ContractSelect() RETURNS VARCHAR(1000) DETERMINISTIC
RETURN CONCAT('(SELECT v.*, IF(v.RelationType = ''员工'', r.Name, c.Name) AS Relation, e.Name AS Handler',
  ' FROM ContractView v LEFT JOIN CustomerView c ON v.RelationType <> ''员工'' AND c.ID = v.RelationID',
  ' LEFT JOIN Employee r ON v.RelationType = ''员工'' AND r.ID = v.RelationID LEFT JOIN Employee e ON e.ID = v.HandlerID)') //

CREATE OR REPLACE PROCEDURE GetContract(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @sql = CONCAT('SELECT * FROM ', ContractSelect(), ' x WHERE CompanyID = ?',
    IF(IFNULL(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY ID');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING CompanyID;
  DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE GetContractByID(IN ContractID INT)
BEGIN
  SET @sql = CONCAT('SELECT x.*, c.Contract FROM ', ContractSelect(), ' x JOIN Contract c ON c.ContractID = x.ID WHERE x.ID = ?');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING ContractID;
  DEALLOCATE PREPARE stmt;
END //

CREATE OR REPLACE PROCEDURE InsertContract(IN CompanyID INT, IN ContractNumber VARCHAR(25), IN ContractName VARCHAR(100),
  IN ProjectID INT, IN RelationID INT, IN RelationType VARCHAR(20), IN Category VARCHAR(20), IN FirstSide VARCHAR(100),
  IN SecondSide VARCHAR(100), IN FirstPrincipal VARCHAR(20), IN SecondPrincipal VARCHAR(20), IN ContractDate DATETIME,
  IN StartDate DATETIME, IN EndDate DATETIME, IN Format VARCHAR(20), IN Execute VARCHAR(20), IN Direction VARCHAR(20),
  IN Balance VARCHAR(20), IN Currency VARCHAR(20), IN MoneyQty DECIMAL(19,4), IN BalancedMoney DECIMAL(19,4),
  IN Intention TEXT, IN Content TEXT, IN `Explain` TEXT, IN Contract LONGBLOB, IN FileName VARCHAR(256),
  IN FilePath VARCHAR(256), IN Upload BOOLEAN, IN Location VARCHAR(256), IN ParentID INT, IN Status VARCHAR(20),
  IN Source VARCHAR(20), IN HandlerID INT, IN Creator VARCHAR(20), IN Remark VARCHAR(1024), OUT ContractID INT)
BEGIN
  INSERT INTO Contract (CompanyID, ContractNumber, ContractName, ProjectID, RelationID, RelationType, Category, FirstSide,
    SecondSide, FirstPrincipal, SecondPrincipal, ContractDate, StartDate, EndDate, Format, Execute, Direction, Balance,
    Currency, MoneyQty, BalancedMoney, Intention, Content, `Explain`, Contract, FileName, FilePath, LastWriteTime, Upload,
    Location, ParentID, Status, Source, HandlerID, CreatedDate, ModifiedDate, AccessDate, Creator, Remark)
  VALUES (CompanyID, ContractNumber, ContractName, ProjectID, RelationID, RelationType, Category, FirstSide,
    SecondSide, FirstPrincipal, SecondPrincipal, ContractDate, StartDate, EndDate, Format, Execute, Direction, Balance,
    Currency, MoneyQty, BalancedMoney, Intention, Content, `Explain`, Contract, FileName, FilePath, NOW(), Upload,
    Location, ParentID, Status, Source, HandlerID, NOW(), NOW(), NOW(), Creator, Remark);
  SET ContractID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE UpdateContractByID(IN ContractID INT, IN ContractNumber VARCHAR(25), IN ContractName VARCHAR(100),
  IN ProjectID INT, IN RelationID INT, IN RelationType VARCHAR(20), IN Category VARCHAR(20), IN FirstSide VARCHAR(100),
  IN SecondSide VARCHAR(100), IN FirstPrincipal VARCHAR(20), IN SecondPrincipal VARCHAR(20), IN ContractDate DATETIME,
  IN StartDate DATETIME, IN EndDate DATETIME, IN Format VARCHAR(20), IN Execute VARCHAR(20), IN Direction VARCHAR(20),
  IN Balance VARCHAR(20), IN Currency VARCHAR(20), IN MoneyQty DECIMAL(19,4), IN BalancedMoney DECIMAL(19,4),
  IN Intention TEXT, IN Content TEXT, IN `Explain` TEXT, IN Contract LONGBLOB, IN FileName VARCHAR(256),
  IN FilePath VARCHAR(256), IN Upload BOOLEAN, IN Location VARCHAR(256), IN ParentID INT, IN Status VARCHAR(20),
  IN Source VARCHAR(20), IN HandlerID INT, IN Mender VARCHAR(20), IN Remark VARCHAR(1024))
BEGIN
  UPDATE Contract c SET c.ContractNumber = ContractNumber, c.ContractName = ContractName, c.ProjectID = ProjectID,
    c.RelationID = RelationID, c.RelationType = RelationType, c.Category = Category, c.FirstSide = FirstSide,
    c.SecondSide = SecondSide, c.FirstPrincipal = FirstPrincipal, c.SecondPrincipal = SecondPrincipal,
    c.ContractDate = ContractDate, c.StartDate = StartDate, c.EndDate = EndDate, c.Format = Format, c.Execute = Execute,
    c.Direction = Direction, c.Balance = Balance, c.Currency = Currency, c.MoneyQty = MoneyQty,
    c.BalancedMoney = BalancedMoney, c.Intention = Intention, c.Content = Content, c.`Explain` = `Explain`,
    c.Contract = Contract, c.FileName = FileName, c.FilePath = FilePath, c.LastWriteTime = NOW(), c.Upload = Upload,
    c.Location = Location, c.ParentID = ParentID, c.Status = Status, c.Source = Source, c.HandlerID = HandlerID,
    c.ModifiedDate = NOW(), c.Mender = Mender, c.Remark = Remark
  WHERE c.ContractID = ContractID;
END //

CREATE OR REPLACE PROCEDURE AccessContractByID(IN ContractID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE Contract c SET c.AccessDate = NOW(), c.Visitor = Visitor WHERE c.ContractID = ContractID;
END //

CREATE OR REPLACE PROCEDURE AuditingContractByID(IN ContractID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN, IN Auditor VARCHAR(20))
BEGIN
  UPDATE Contract c SET c.Audited = Audited, c.Eligibility = Eligibility, c.Auditor = Auditor, c.AuditedDate = NOW()
  WHERE c.ContractID = ContractID;
END //

CREATE OR REPLACE PROCEDURE DeleteContractByID(IN ContractID INT)
BEGIN
  DELETE FROM Contract WHERE Contract.ContractID = ContractID;
END //

DELIMITER ;
