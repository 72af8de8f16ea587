-- FinanceGain (FinanceGain.* and FinanceAccount.WinUI): accounts (账套), subjects (科目), categories (摘要/账户/收支类别),
-- vouchers (记账凭证) and account book lines (账簿明细), the views FinanceGain.WinUI's own SQL reads (AccountBookView, [Subject]),
-- and the procedures FinanceGain.DataAccess calls. Base's GetCurrentAccount reads Account (AccountID, AccountName,
-- BeginDate, OpenDate, Current). The finance categories are rows of base's Category, as ControlLibrary's pickers read them.
-- Parameters share names with columns and win over them inside a procedure, so columns carry their table alias.
-- MSSQL mode is stored with the procedures, so a Condition fragment may quote names as [Type].
SET sql_mode = CONCAT(@@sql_mode, ',MSSQL');

CREATE TABLE IF NOT EXISTS Account (
  AccountID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL,
  AccountNumber VARCHAR(25), AccountName VARCHAR(50),
  FiscalYear DATETIME, BeginDate DATETIME, EndDate DATETIME, FilePath VARCHAR(256), OpenDate DATETIME,
  Defaulted BOOLEAN NOT NULL DEFAULT 0, `Current` BOOLEAN NOT NULL DEFAULT 0,
  CorporationName VARCHAR(100), ForShort VARCHAR(50), `Type` VARCHAR(20), Industry VARCHAR(50),
  RatepayingCharacter VARCHAR(50), Director VARCHAR(20), MoneyCode VARCHAR(10), StandardMoney VARCHAR(20),
  SubjectLevel TINYINT UNSIGNED NOT NULL DEFAULT 0,
  Level1Length TINYINT UNSIGNED NOT NULL DEFAULT 0, Level2Length TINYINT UNSIGNED NOT NULL DEFAULT 0,
  Level3Length TINYINT UNSIGNED NOT NULL DEFAULT 0, Level4Length TINYINT UNSIGNED NOT NULL DEFAULT 0,
  Level5Length TINYINT UNSIGNED NOT NULL DEFAULT 0, Level6Length TINYINT UNSIGNED NOT NULL DEFAULT 0,
  Level7Length TINYINT UNSIGNED NOT NULL DEFAULT 0, Level8Length TINYINT UNSIGNED NOT NULL DEFAULT 0,
  Level9Length TINYINT UNSIGNED NOT NULL DEFAULT 0, Level10Length TINYINT UNSIGNED NOT NULL DEFAULT 0,
  Preset1 VARCHAR(50), Preset2 BOOLEAN NOT NULL DEFAULT 0, Preset3 BOOLEAN NOT NULL DEFAULT 0,
  Preset4 BOOLEAN NOT NULL DEFAULT 0, Preset5 BOOLEAN NOT NULL DEFAULT 0,
  Comment VARCHAR(256), ModifiedDate DATETIME,
  KEY (CompanyID)
);

CREATE TABLE IF NOT EXISTS Subject (
  SubjectID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL, AccountID INT NOT NULL,
  SubjectCode VARCHAR(25), SubjectName VARCHAR(50), ParentID INT NOT NULL DEFAULT 0,
  Mark VARCHAR(20), `Type` VARCHAR(20), Category VARCHAR(20),
  `Level` TINYINT UNSIGNED NOT NULL DEFAULT 0, EndLevel BOOLEAN NOT NULL DEFAULT 1, Direction VARCHAR(4),
  PageType VARCHAR(20), PageFormat VARCHAR(20), QuantityCalculate BOOLEAN NOT NULL DEFAULT 0, QuantityUnit VARCHAR(20),
  MoneyCalculate VARCHAR(20), MoneyUnit VARCHAR(20), ExchangeRate BOOLEAN NOT NULL DEFAULT 0,
  AssitCalculate VARCHAR(50), CalculateItem VARCHAR(50), BalanceSubject BOOLEAN NOT NULL DEFAULT 0,
  CashSubject BOOLEAN NOT NULL DEFAULT 0, BankSubject BOOLEAN NOT NULL DEFAULT 0, DiaryAccount BOOLEAN NOT NULL DEFAULT 0,
  ApplyBound VARCHAR(50), Discontinued BOOLEAN NOT NULL DEFAULT 0, ModifiedDate DATETIME,
  KEY (CompanyID, AccountID)
);

-- The categories (IDCode Account/IncomeExpense/Summary) are base's Category rows of 账户/收支类别/摘要; 摘要 are kept
-- with AccountID 0, as ControlLibrary's picker reads them. Mark is the finance forms' own column.
DROP TABLE IF EXISTS FinanceCategory;
ALTER TABLE Category ADD COLUMN IF NOT EXISTS Mark VARCHAR(20);

CREATE TABLE IF NOT EXISTS Voucher (
  VoucherID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL, AccountID INT NOT NULL,
  VoucherDate DATETIME, VoucherWord VARCHAR(20), VoucherNumber VARCHAR(25), Period INT NOT NULL DEFAULT 0,
  `Type` VARCHAR(20), Category VARCHAR(20), RelationType VARCHAR(20), RelationID INT NOT NULL DEFAULT 0,
  BusinessNumber VARCHAR(50), BalanceCompany VARCHAR(100), BalanceType VARCHAR(20), BalanceNumber VARCHAR(50),
  BalanceDate DATETIME, BillType VARCHAR(20), BillNumber VARCHAR(50),
  Quantity DECIMAL(19,4) NOT NULL DEFAULT 0, Unit VARCHAR(20), Price DECIMAL(19,4) NOT NULL DEFAULT 0,
  MoneyQty DECIMAL(19,4) NOT NULL DEFAULT 0, Currency VARCHAR(20), CurrencyRate DECIMAL(19,4) NOT NULL DEFAULT 0,
  Accessory INT NOT NULL DEFAULT 0, Department VARCHAR(40), Handler VARCHAR(20), Director VARCHAR(20),
  Bursar VARCHAR(20), Treasurer VARCHAR(20), Fillin VARCHAR(20), `Check` VARCHAR(20), Tally VARCHAR(20), Post VARCHAR(20),
  Discontinued BOOLEAN NOT NULL DEFAULT 0, `Explain` VARCHAR(256), Remark VARCHAR(1024),
  Audited BOOLEAN NOT NULL DEFAULT 0, Eligibility BOOLEAN NOT NULL DEFAULT 0, AuditedDate DATETIME, Auditor VARCHAR(20),
  CreatedDate DATETIME, ModifiedDate DATETIME, AccessDate DATETIME,
  Creator VARCHAR(20), Mender VARCHAR(20), Visitor VARCHAR(20),
  KEY (CompanyID, AccountID)
);

-- One line of an account book: a voucher's detail (VoucherID > 0), or an entry made in the account book,
-- waste book (流水账) or opening balance forms.
CREATE TABLE IF NOT EXISTS AccountBook (
  DetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL, AccountID INT NOT NULL, VoucherID INT NOT NULL DEFAULT 0, SerialNumber INT NOT NULL DEFAULT 0,
  VoucherDate DATETIME, VoucherWord VARCHAR(20), VoucherNumber VARCHAR(25), SubNumber VARCHAR(25),
  Period INT NOT NULL DEFAULT 0, `Type` VARCHAR(20), Category VARCHAR(20),
  RelationType VARCHAR(20), RelationID INT NOT NULL DEFAULT 0, BusinessType VARCHAR(50), BusinessNumber VARCHAR(50),
  BalanceCompany VARCHAR(100), BalanceType VARCHAR(20), BalanceNumber VARCHAR(50), BalanceDate DATETIME,
  BillType VARCHAR(20), BillNumber VARCHAR(50),
  Quantity DECIMAL(19,4) NOT NULL DEFAULT 0, Unit VARCHAR(20), Price DECIMAL(19,4) NOT NULL DEFAULT 0,
  MoneyQty DECIMAL(19,4) NOT NULL DEFAULT 0, Currency VARCHAR(20), CurrencyRate DECIMAL(19,4) NOT NULL DEFAULT 0,
  Summary VARCHAR(256), SubjectID INT NOT NULL DEFAULT 0, Subject2ID INT NOT NULL DEFAULT 0, Direction VARCHAR(4),
  DebitMoney DECIMAL(19,4) NOT NULL DEFAULT 0, CreditMoney DECIMAL(19,4) NOT NULL DEFAULT 0,
  Balance DECIMAL(19,4) NOT NULL DEFAULT 0,
  Department VARCHAR(40), Handler VARCHAR(20), Director VARCHAR(20), Bursar VARCHAR(20), Treasurer VARCHAR(20),
  Fillin VARCHAR(20), `Check` VARCHAR(20), Tally VARCHAR(20), Post VARCHAR(20), Checkup VARCHAR(20),
  Verification BOOLEAN NOT NULL DEFAULT 0, VerificationDate DATETIME, Discontinued BOOLEAN NOT NULL DEFAULT 0,
  `Explain` VARCHAR(256), Remark VARCHAR(1024),
  Audited BOOLEAN NOT NULL DEFAULT 0, Eligibility BOOLEAN NOT NULL DEFAULT 0, AuditedDate DATETIME, Auditor VARCHAR(20),
  CreatedDate DATETIME, ModifiedDate DATETIME, AccessDate DATETIME,
  Creator VARCHAR(20), Mender VARCHAR(20), Visitor VARCHAR(20),
  KEY (CompanyID, AccountID), KEY (VoucherID)
);

-- RelationName (关联名称) of a voucher or line, by RelationType as the finance forms' pickers store it: customers
-- (FinanceGain.WinUI's 个人客户/企业客户, FinanceAccount.WinUI's 客户/个人或单位), FinanceGain.WinUI's vendor form (供应商: Vendor), 联系单位, 商品服务, 员工, and the
-- voucher's business records, named by their numbers (工资发放 by its month). Read when called, so the later files'
-- tables may load after this one.
DELIMITER //
CREATE OR REPLACE FUNCTION FinanceRelationName(RelationType VARCHAR(20), RelationID INT) RETURNS VARCHAR(100) READS SQL DATA
RETURN IFNULL(CASE
  WHEN RelationType IN ('个人客户', '企业客户', '客户', '个人或单位') THEN (SELECT c.Name FROM Customer c WHERE c.ID = RelationID)
  WHEN RelationType = '供应商' THEN (SELECT v.VendorName FROM Vendor v WHERE v.VendorID = RelationID)
  WHEN RelationType = '联系单位' THEN (SELECT o.CollectiveName FROM Collective o WHERE o.CollectiveID = RelationID)
  WHEN RelationType = '商品服务' THEN (SELECT p.Name FROM Product p WHERE p.ID = RelationID)
  WHEN RelationType = '员工' THEN (SELECT e.FullName FROM EmployeeInfo e WHERE e.EmployeeID = RelationID)
  WHEN RelationType IN ('采购订单', '采购退货') THEN (SELECT o.OrderNumber FROM PurchaseOrder o WHERE o.OrderID = RelationID)
  WHEN RelationType IN ('销售订单', '销售退货') THEN (SELECT o.OrderNumber FROM SaleOrder o WHERE o.OrderID = RelationID)
  WHEN RelationType = '企业合同' THEN (SELECT c.ContractNumber FROM Contract c WHERE c.ContractID = RelationID)
  WHEN RelationType = '工资发放' THEN (SELECT DATE_FORMAT(w.WorkMonth, '%Y年%m月') FROM Wage w WHERE w.WageID = RelationID)
END, '') //
DELIMITER ;

-- The lines with their subjects' codes and names (FinanceGain.WinUI AccountBook/Voucher/OpeningBalance grids, GetBeginBalabce).
CREATE OR REPLACE VIEW AccountBookView AS
SELECT b.DetailID, b.CompanyID, b.AccountID, b.VoucherID, b.SerialNumber, b.VoucherDate, b.VoucherWord, b.VoucherNumber,
  b.SubNumber, b.Period, b.`Type`, b.Category, b.Summary, b.SubjectID, s.SubjectCode, s.SubjectName, b.Subject2ID,
  s2.SubjectCode AS Subject2Code, s2.SubjectName AS Subject2Name, b.Direction, b.DebitMoney, b.CreditMoney, b.Balance,
  b.Department, b.Handler, b.Director, b.Bursar, b.Treasurer, b.Fillin, b.`Check`, b.Tally, b.Post, b.Checkup,
  b.Verification, b.VerificationDate, b.Discontinued, b.RelationType, b.RelationID, FinanceRelationName(b.RelationType, b.RelationID) AS RelationName, b.BusinessType,
  b.BusinessNumber, b.BalanceCompany, b.BalanceType, b.BalanceNumber, b.BalanceDate, b.BillType, b.BillNumber,
  b.Quantity, b.Unit, b.Price, b.MoneyQty, b.Currency, b.CurrencyRate, b.`Explain`, b.Remark, b.Audited, b.Eligibility,
  b.AuditedDate, b.Auditor, b.CreatedDate, b.ModifiedDate, b.AccessDate, b.Creator, b.Mender, b.Visitor
FROM AccountBook b LEFT JOIN Subject s ON s.SubjectID = b.SubjectID LEFT JOIN Subject s2 ON s2.SubjectID = b.Subject2ID;

-- The waste book (FinanceGain.WinUI WasteBook grid): its subjects are categories, 账户 (SubjectID) and 收支类别 (Subject2ID).
CREATE OR REPLACE VIEW WasteBookView AS
SELECT v.*, c.FullID AS CategoryIDNumber, c.Number AS CategoryNumber, c.Name AS CategoryName, c.FullName AS CategoryFullName,
  c2.FullID AS Category2IDNumber, c2.Number AS Category2Number, c2.Name AS Category2Name,
  c2.FullName AS Category2FullName
FROM AccountBookView v LEFT JOIN Category c ON c.ID = v.SubjectID
  LEFT JOIN Category c2 ON c2.ID = v.Subject2ID;

DELIMITER //

-- 账套 -----------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE GetAccount(IN CompanyID INT)
BEGIN
  SELECT * FROM Account a WHERE a.CompanyID = CompanyID ORDER BY a.AccountID;
END //

-- ReturnValue: the new AccountID, -2 the number or -3 the name is taken in the company.
CREATE OR REPLACE PROCEDURE InsertAccount(IN CompanyID INT, IN AccountNumber VARCHAR(25), IN AccountName VARCHAR(50),
  IN FiscalYear DATETIME, IN BeginDate DATETIME, IN EndDate DATETIME, IN FilePath VARCHAR(256), IN OpenDate DATETIME,
  IN Defaulted BOOLEAN, IN `Current` BOOLEAN, IN CorporationName VARCHAR(100), IN ForShort VARCHAR(50), IN `Type` VARCHAR(20),
  IN Industry VARCHAR(50), IN RatepayingCharacter VARCHAR(50), IN Director VARCHAR(20), IN MoneyCode VARCHAR(10),
  IN StandardMoney VARCHAR(20), IN SubjectLevel TINYINT UNSIGNED, IN Level1Length TINYINT UNSIGNED,
  IN Level2Length TINYINT UNSIGNED, IN Level3Length TINYINT UNSIGNED, IN Level4Length TINYINT UNSIGNED,
  IN Level5Length TINYINT UNSIGNED, IN Level6Length TINYINT UNSIGNED, IN Level7Length TINYINT UNSIGNED,
  IN Level8Length TINYINT UNSIGNED, IN Level9Length TINYINT UNSIGNED, IN Level10Length TINYINT UNSIGNED,
  IN Preset1 VARCHAR(50), IN Preset2 BOOLEAN, IN Preset3 BOOLEAN, IN Preset4 BOOLEAN, IN Preset5 BOOLEAN,
  IN Comment VARCHAR(256), OUT ReturnValue INT)
BEGIN
  IF EXISTS (SELECT 1 FROM Account a WHERE a.CompanyID = CompanyID AND a.AccountNumber = AccountNumber) THEN
    SET ReturnValue = -2;
  ELSEIF EXISTS (SELECT 1 FROM Account a WHERE a.CompanyID = CompanyID AND a.AccountName = AccountName) THEN
    SET ReturnValue = -3;
  ELSE
    INSERT INTO Account (CompanyID, AccountNumber, AccountName, FiscalYear, BeginDate, EndDate, FilePath, OpenDate,
      Defaulted, `Current`, CorporationName, ForShort, `Type`, Industry, RatepayingCharacter, Director, MoneyCode,
      StandardMoney, SubjectLevel, Level1Length, Level2Length, Level3Length, Level4Length, Level5Length, Level6Length,
      Level7Length, Level8Length, Level9Length, Level10Length, Preset1, Preset2, Preset3, Preset4, Preset5, Comment,
      ModifiedDate)
    VALUES (CompanyID, AccountNumber, AccountName, FiscalYear, BeginDate, EndDate, FilePath, OpenDate,
      Defaulted, `Current`, CorporationName, ForShort, `Type`, Industry, RatepayingCharacter, Director, MoneyCode,
      StandardMoney, SubjectLevel, Level1Length, Level2Length, Level3Length, Level4Length, Level5Length, Level6Length,
      Level7Length, Level8Length, Level9Length, Level10Length, Preset1, Preset2, Preset3, Preset4, Preset5, Comment, NOW());
    SET ReturnValue = LAST_INSERT_ID();
  END IF;
END //

-- ReturnValue: 0 done, -1 no such account, -2/-3 the number/name is another account's.
CREATE OR REPLACE PROCEDURE UpdateAccountByID(IN AccountID INT, IN AccountNumber VARCHAR(25), IN AccountName VARCHAR(50),
  IN FiscalYear DATETIME, IN BeginDate DATETIME, IN EndDate DATETIME, IN FilePath VARCHAR(256), IN OpenDate DATETIME,
  IN Defaulted BOOLEAN, IN `Current` BOOLEAN, IN CorporationName VARCHAR(100), IN ForShort VARCHAR(50), IN `Type` VARCHAR(20),
  IN Industry VARCHAR(50), IN RatepayingCharacter VARCHAR(50), IN Director VARCHAR(20), IN MoneyCode VARCHAR(10),
  IN StandardMoney VARCHAR(20), IN SubjectLevel TINYINT UNSIGNED, IN Level1Length TINYINT UNSIGNED,
  IN Level2Length TINYINT UNSIGNED, IN Level3Length TINYINT UNSIGNED, IN Level4Length TINYINT UNSIGNED,
  IN Level5Length TINYINT UNSIGNED, IN Level6Length TINYINT UNSIGNED, IN Level7Length TINYINT UNSIGNED,
  IN Level8Length TINYINT UNSIGNED, IN Level9Length TINYINT UNSIGNED, IN Level10Length TINYINT UNSIGNED,
  IN Preset1 VARCHAR(50), IN Preset2 BOOLEAN, IN Preset3 BOOLEAN, IN Preset4 BOOLEAN, IN Preset5 BOOLEAN,
  IN Comment VARCHAR(256), OUT ReturnValue INT)
BEGIN
  DECLARE vCompanyID INT DEFAULT NULL;
  SELECT a.CompanyID INTO vCompanyID FROM Account a WHERE a.AccountID = AccountID;
  IF vCompanyID IS NULL THEN
    SET ReturnValue = -1;
  ELSEIF EXISTS (SELECT 1 FROM Account a WHERE a.CompanyID = vCompanyID AND a.AccountNumber = AccountNumber
      AND a.AccountID <> AccountID) THEN
    SET ReturnValue = -2;
  ELSEIF EXISTS (SELECT 1 FROM Account a WHERE a.CompanyID = vCompanyID AND a.AccountName = AccountName
      AND a.AccountID <> AccountID) THEN
    SET ReturnValue = -3;
  ELSE
    UPDATE Account a SET a.AccountNumber = AccountNumber, a.AccountName = AccountName, a.FiscalYear = FiscalYear,
      a.BeginDate = BeginDate, a.EndDate = EndDate, a.FilePath = FilePath, a.OpenDate = OpenDate, a.Defaulted = Defaulted,
      a.`Current` = `Current`, a.CorporationName = CorporationName, a.ForShort = ForShort, a.`Type` = `Type`,
      a.Industry = Industry, a.RatepayingCharacter = RatepayingCharacter, a.Director = Director, a.MoneyCode = MoneyCode,
      a.StandardMoney = StandardMoney, a.SubjectLevel = SubjectLevel, a.Level1Length = Level1Length,
      a.Level2Length = Level2Length, a.Level3Length = Level3Length, a.Level4Length = Level4Length,
      a.Level5Length = Level5Length, a.Level6Length = Level6Length, a.Level7Length = Level7Length,
      a.Level8Length = Level8Length, a.Level9Length = Level9Length, a.Level10Length = Level10Length,
      a.Preset1 = Preset1, a.Preset2 = Preset2, a.Preset3 = Preset3, a.Preset4 = Preset4, a.Preset5 = Preset5,
      a.Comment = Comment, a.ModifiedDate = NOW()
    WHERE a.AccountID = AccountID;
    SET ReturnValue = 0;
  END IF;
END //

-- Makes the account the company's current one. ReturnValue: 0 done, 1 no such account (035 reads >0 as failure).
CREATE OR REPLACE PROCEDURE OpenAccountByID(IN AccountID INT, OUT ReturnValue INT)
BEGIN
  DECLARE vCompanyID INT DEFAULT NULL;
  SELECT a.CompanyID INTO vCompanyID FROM Account a WHERE a.AccountID = AccountID;
  IF vCompanyID IS NULL THEN
    SET ReturnValue = 1;
  ELSE
    UPDATE Account a SET a.`Current` = (a.AccountID = AccountID) WHERE a.CompanyID = vCompanyID;
    SET ReturnValue = 0;
  END IF;
END //

CREATE OR REPLACE PROCEDURE DeleteAccountByID(IN AccountID INT)
BEGIN
  DELETE FROM Account WHERE Account.AccountID = AccountID;
END //

-- 凭证明细与账簿 ---------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE GetVoucherDetail(IN VoucherID INT)
BEGIN
  SELECT * FROM AccountBookView v WHERE v.VoucherID = VoucherID ORDER BY v.SerialNumber, v.DetailID;
END //

-- The forms' conditions go through ConditionClause (00_base.sql), which reads ='True' as =1 as SQL Server does.
CREATE OR REPLACE PROCEDURE GetAccountBook(IN CompanyID INT, IN AccountID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @FinanceStatement = CONCAT('SELECT * FROM AccountBookView WHERE CompanyID = ? AND AccountID = ?',
    ConditionClause(`Condition`),
    ' ORDER BY VoucherDate, SerialNumber, DetailID');
  SET @FinanceCompanyID = CompanyID, @FinanceAccountID = AccountID;
  PREPARE FinanceStatement FROM @FinanceStatement;
  EXECUTE FinanceStatement USING @FinanceCompanyID, @FinanceAccountID;
  DEALLOCATE PREPARE FinanceStatement;
END //

CREATE OR REPLACE PROCEDURE GetWasteBook(IN CompanyID INT, IN AccountID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @FinanceStatement = CONCAT('SELECT * FROM WasteBookView WHERE CompanyID = ? AND AccountID = ?',
    ConditionClause(`Condition`),
    ' ORDER BY VoucherDate, SerialNumber, DetailID');
  SET @FinanceCompanyID = CompanyID, @FinanceAccountID = AccountID;
  PREPARE FinanceStatement FROM @FinanceStatement;
  EXECUTE FinanceStatement USING @FinanceCompanyID, @FinanceAccountID;
  DEALLOCATE PREPARE FinanceStatement;
END //

-- Trial balance (科目余额表) of the account from BeginDate to EndDate: each subject sums its own and its
-- sub-subjects' posted lines (SubjectCode prefix), counted the way FinanceGain.WinUI's GetBeginBalabce counts them: posted
-- (Tally not empty), not discontinued 记账/期初余额 lines of the 明细账; an opening-balance line brings in its
-- Balance less its own movement.
CREATE OR REPLACE PROCEDURE GetAccountBalance(IN CompanyID INT, IN AccountID INT, IN BeginDate DATETIME, IN EndDate DATETIME)
BEGIN
  SELECT t.SubjectID, t.CompanyID, t.AccountID, t.SubjectCode, t.SubjectName, t.ParentID, t.Mark, t.`Type`, t.Category,
    t.`Level`, t.EndLevel, t.Direction, t.BeginDebit, t.BeginCredit,
    IF(t.Direction = '贷', t.Carry + t.BeginCredit - t.BeginDebit, t.Carry + t.BeginDebit - t.BeginCredit) AS BeginBalance,
    t.DebitMoney, t.CreditMoney, t.BeginDebit + t.DebitMoney AS EndDebit, t.BeginCredit + t.CreditMoney AS EndCredit,
    IF(t.Direction = '贷', t.Carry + t.BeginCredit + t.CreditMoney - t.BeginDebit - t.DebitMoney,
      t.Carry + t.BeginDebit + t.DebitMoney - t.BeginCredit - t.CreditMoney) AS Balance
  FROM (SELECT s.SubjectID, s.CompanyID, s.AccountID, s.SubjectCode, s.SubjectName, s.ParentID, s.Mark, s.`Type`,
      s.Category, s.`Level`, s.EndLevel, s.Direction,
      IFNULL(SUM(IF(b.VoucherDate < BeginDate, b.DebitMoney, 0)), 0) AS BeginDebit,
      IFNULL(SUM(IF(b.VoucherDate < BeginDate, b.CreditMoney, 0)), 0) AS BeginCredit,
      IFNULL(SUM(IF(b.VoucherDate >= BeginDate, b.DebitMoney, 0)), 0) AS DebitMoney,
      IFNULL(SUM(IF(b.VoucherDate >= BeginDate, b.CreditMoney, 0)), 0) AS CreditMoney,
      IFNULL(SUM(IF(b.`Type` = '期初余额', b.Balance - IF(s.Direction = '贷', b.CreditMoney - b.DebitMoney,
        b.DebitMoney - b.CreditMoney), 0)), 0) AS Carry
    FROM Subject s LEFT JOIN AccountBookView b ON b.CompanyID = s.CompanyID AND b.AccountID = s.AccountID
      AND b.SubjectCode LIKE CONCAT(s.SubjectCode, '%') AND b.Category = '明细账' AND b.`Type` IN ('记账', '期初余额')
      AND b.Tally <> '' AND b.Discontinued = 0 AND b.VoucherDate <= EndDate
    WHERE s.CompanyID = CompanyID AND s.AccountID = AccountID
    GROUP BY s.SubjectID) t
  ORDER BY t.SubjectCode;
END //

-- ReturnValue: the new DetailID, or -2 when a voucher number is given and the book already has this voucher word, number
-- and sub-number.
CREATE OR REPLACE PROCEDURE InsertAccountBook(IN CompanyID INT, IN AccountID INT, IN VoucherID INT, IN SerialNumber INT,
  IN VoucherDate DATETIME, IN VoucherWord VARCHAR(20), IN VoucherNumber VARCHAR(25), IN SubNumber VARCHAR(25), IN Period INT,
  IN `Type` VARCHAR(20), IN Category VARCHAR(20), IN RelationType VARCHAR(20), IN RelationID INT,
  IN BusinessType VARCHAR(50), IN BusinessNumber VARCHAR(50), IN BalanceCompany VARCHAR(100), IN BalanceType VARCHAR(20),
  IN BalanceNumber VARCHAR(50), IN BalanceDate DATETIME, IN BillType VARCHAR(20), IN BillNumber VARCHAR(50),
  IN Quantity DECIMAL(19,4), IN Unit VARCHAR(20), IN Price DECIMAL(19,4), IN MoneyQty DECIMAL(19,4), IN Currency VARCHAR(20),
  IN CurrencyRate DECIMAL(19,4), IN Summary VARCHAR(256), IN SubjectID INT, IN Subject2ID INT, IN Direction VARCHAR(4),
  IN DebitMoney DECIMAL(19,4), IN CreditMoney DECIMAL(19,4), IN Balance DECIMAL(19,4), IN Department VARCHAR(40),
  IN Handler VARCHAR(20), IN Director VARCHAR(20), IN Bursar VARCHAR(20), IN Treasurer VARCHAR(20), IN Fillin VARCHAR(20),
  IN `Check` VARCHAR(20), IN Tally VARCHAR(20), IN Post VARCHAR(20), IN Checkup VARCHAR(20), IN Verification BOOLEAN,
  IN VerificationDate DATETIME, IN Discontinued BOOLEAN, IN `Explain` VARCHAR(256), IN Remark VARCHAR(1024),
  IN Creator VARCHAR(20), OUT ReturnValue INT)
BEGIN
  IF VoucherNumber <> '' AND EXISTS (SELECT 1 FROM AccountBook b WHERE b.CompanyID = CompanyID AND b.AccountID = AccountID
      AND b.Category <=> Category AND b.VoucherWord <=> VoucherWord AND b.VoucherNumber = VoucherNumber
      AND b.SubNumber <=> SubNumber) THEN
    SET ReturnValue = -2;
  ELSE
    INSERT INTO AccountBook (CompanyID, AccountID, VoucherID, SerialNumber, VoucherDate, VoucherWord, VoucherNumber,
      SubNumber, Period, `Type`, Category, RelationType, RelationID, BusinessType, BusinessNumber, BalanceCompany,
      BalanceType, BalanceNumber, BalanceDate, BillType, BillNumber, Quantity, Unit, Price, MoneyQty, Currency,
      CurrencyRate, Summary, SubjectID, Subject2ID, Direction, DebitMoney, CreditMoney, Balance, Department, Handler,
      Director, Bursar, Treasurer, Fillin, `Check`, Tally, Post, Checkup, Verification, VerificationDate, Discontinued,
      `Explain`, Remark, CreatedDate, ModifiedDate, AccessDate, Creator)
    VALUES (CompanyID, AccountID, VoucherID, SerialNumber, VoucherDate, VoucherWord, VoucherNumber,
      SubNumber, Period, `Type`, Category, RelationType, RelationID, BusinessType, BusinessNumber, BalanceCompany,
      BalanceType, BalanceNumber, BalanceDate, BillType, BillNumber, Quantity, Unit, Price, MoneyQty, Currency,
      CurrencyRate, Summary, SubjectID, Subject2ID, Direction, DebitMoney, CreditMoney, Balance, Department, Handler,
      Director, Bursar, Treasurer, Fillin, `Check`, Tally, Post, Checkup, Verification, VerificationDate, Discontinued,
      `Explain`, Remark, NOW(), NOW(), NOW(), Creator);
    SET ReturnValue = LAST_INSERT_ID();
  END IF;
END //

-- ReturnValue: 0 done, -1 no such line, -2 a voucher number is given and another line of the book has this voucher word,
-- number and sub-number.
CREATE OR REPLACE PROCEDURE UpdateAccountBookByID(IN DetailID INT, IN SerialNumber INT,
  IN VoucherDate DATETIME, IN VoucherWord VARCHAR(20), IN VoucherNumber VARCHAR(25), IN SubNumber VARCHAR(25), IN Period INT,
  IN `Type` VARCHAR(20), IN Category VARCHAR(20), IN RelationType VARCHAR(20), IN RelationID INT,
  IN BusinessType VARCHAR(50), IN BusinessNumber VARCHAR(50), IN BalanceCompany VARCHAR(100), IN BalanceType VARCHAR(20),
  IN BalanceNumber VARCHAR(50), IN BalanceDate DATETIME, IN BillType VARCHAR(20), IN BillNumber VARCHAR(50),
  IN Quantity DECIMAL(19,4), IN Unit VARCHAR(20), IN Price DECIMAL(19,4), IN MoneyQty DECIMAL(19,4), IN Currency VARCHAR(20),
  IN CurrencyRate DECIMAL(19,4), IN Summary VARCHAR(256), IN SubjectID INT, IN Subject2ID INT, IN Direction VARCHAR(4),
  IN DebitMoney DECIMAL(19,4), IN CreditMoney DECIMAL(19,4), IN Balance DECIMAL(19,4), IN Department VARCHAR(40),
  IN Handler VARCHAR(20), IN Director VARCHAR(20), IN Bursar VARCHAR(20), IN Treasurer VARCHAR(20), IN Fillin VARCHAR(20),
  IN `Check` VARCHAR(20), IN Tally VARCHAR(20), IN Post VARCHAR(20), IN Checkup VARCHAR(20), IN Verification BOOLEAN,
  IN VerificationDate DATETIME, IN Discontinued BOOLEAN, IN `Explain` VARCHAR(256), IN Remark VARCHAR(1024),
  IN Mender VARCHAR(20), OUT ReturnValue INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM AccountBook b WHERE b.DetailID = DetailID) THEN
    SET ReturnValue = -1;
  ELSEIF VoucherNumber <> '' AND EXISTS (SELECT 1 FROM AccountBook b JOIN AccountBook o ON o.CompanyID = b.CompanyID AND o.AccountID = b.AccountID
      WHERE b.DetailID = DetailID AND o.DetailID <> DetailID AND o.Category <=> Category AND o.VoucherWord <=> VoucherWord
      AND o.VoucherNumber = VoucherNumber AND o.SubNumber <=> SubNumber) THEN
    SET ReturnValue = -2;
  ELSE
    UPDATE AccountBook b SET b.SerialNumber = SerialNumber, b.VoucherDate = VoucherDate, b.VoucherWord = VoucherWord,
      b.VoucherNumber = VoucherNumber, b.SubNumber = SubNumber, b.Period = Period, b.`Type` = `Type`,
      b.Category = Category, b.RelationType = RelationType, b.RelationID = RelationID, b.BusinessType = BusinessType,
      b.BusinessNumber = BusinessNumber, b.BalanceCompany = BalanceCompany, b.BalanceType = BalanceType,
      b.BalanceNumber = BalanceNumber, b.BalanceDate = BalanceDate, b.BillType = BillType, b.BillNumber = BillNumber,
      b.Quantity = Quantity, b.Unit = Unit, b.Price = Price, b.MoneyQty = MoneyQty, b.Currency = Currency,
      b.CurrencyRate = CurrencyRate, b.Summary = Summary, b.SubjectID = SubjectID, b.Subject2ID = Subject2ID,
      b.Direction = Direction, b.DebitMoney = DebitMoney, b.CreditMoney = CreditMoney, b.Balance = Balance,
      b.Department = Department, b.Handler = Handler, b.Director = Director, b.Bursar = Bursar, b.Treasurer = Treasurer,
      b.Fillin = Fillin, b.`Check` = `Check`, b.Tally = Tally, b.Post = Post, b.Checkup = Checkup,
      b.Verification = Verification, b.VerificationDate = VerificationDate, b.Discontinued = Discontinued,
      b.`Explain` = `Explain`, b.Remark = Remark, b.ModifiedDate = NOW(), b.Mender = Mender
    WHERE b.DetailID = DetailID;
    SET ReturnValue = 0;
  END IF;
END //

-- Moves a voucher's line to position SerialNumber (1 = first) among its lines; the others keep their order.
CREATE OR REPLACE PROCEDURE MoveAccountBook(IN DetailID INT, IN SerialNumber INT)
BEGIN
  DECLARE vVoucherID INT;
  SELECT b.VoucherID INTO vVoucherID FROM AccountBook b WHERE b.DetailID = DetailID;
  SET @FinanceSerial = 0;
  UPDATE AccountBook b SET b.SerialNumber = (@FinanceSerial := @FinanceSerial + 1)
    WHERE b.VoucherID = vVoucherID AND vVoucherID > 0 AND b.DetailID <> DetailID ORDER BY b.SerialNumber, b.DetailID;
  UPDATE AccountBook b SET b.SerialNumber = b.SerialNumber + 1
    WHERE b.VoucherID = vVoucherID AND vVoucherID > 0 AND b.DetailID <> DetailID AND b.SerialNumber >= SerialNumber;
  UPDATE AccountBook b SET b.SerialNumber = SerialNumber WHERE b.DetailID = DetailID;
END //

CREATE OR REPLACE PROCEDURE AccessAccountBookByID(IN DetailID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE AccountBook b SET b.AccessDate = NOW(), b.Visitor = Visitor WHERE b.DetailID = DetailID;
END //

CREATE OR REPLACE PROCEDURE AuditingAccountBookByID(IN DetailID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
  IN Auditor VARCHAR(20))
BEGIN
  UPDATE AccountBook b SET b.Audited = Audited, b.Eligibility = Eligibility, b.Auditor = Auditor, b.AuditedDate = NOW()
  WHERE b.DetailID = DetailID;
END //

CREATE OR REPLACE PROCEDURE DeleteAccountBookByID(IN DetailID INT)
BEGIN
  DELETE FROM AccountBook WHERE AccountBook.DetailID = DetailID;
END //

-- 类别（摘要、账户、收支类别）---------------------------------------------------------------------------
-- Category's kind of an IDCode; EndLevel: the category has no sub-category (functions, so EndLevel comes back as a BOOLEAN).
CREATE OR REPLACE FUNCTION FinanceCategoryKind(IDCode VARCHAR(20)) RETURNS VARCHAR(20) DETERMINISTIC
  RETURN ELT(FIELD(IDCode, 'Account', 'IncomeExpense', 'Summary'), '账户', '收支类别', '摘要') //

CREATE OR REPLACE FUNCTION FinanceEndLevel(CategoryID INT) RETURNS BOOLEAN READS SQL DATA
  RETURN NOT EXISTS (SELECT 1 FROM Category c WHERE c.ParentID = CategoryID) //

CREATE OR REPLACE PROCEDURE GetFinanceCategory(IN CompanyID INT, IN AccountID INT, IN ParentID INT, IN IDCode VARCHAR(20))
BEGIN
  SELECT c.ID AS CategoryID, c.CompanyID, c.AccountID, c.ParentID, c.Serial AS SerialNumber, c.FullID AS IDNumber,
    IDCode AS IDCode, c.Number AS CategoryNumber, c.Name AS CategoryName, c.FullName, c.Mark, c.`Type`, c.`Level`,
    FinanceEndLevel(c.ID) AS EndLevel, c.Description, c.Discontinued, c.ModifiedDate
  FROM Category c WHERE c.CompanyID = CompanyID AND c.AccountID = IF(IDCode = 'Summary', 0, AccountID)
    AND c.Category = FinanceCategoryKind(IDCode)
  ORDER BY c.ParentID, c.Serial, c.ID;
END //

-- ReturnValue: the new CategoryID, -2 the number or -3 the name is taken under the same parent.
CREATE OR REPLACE PROCEDURE InsertFinanceCategory(IN CompanyID INT, IN AccountID INT, IN ParentID INT, IN SerialNumber INT,
  IN IDCode VARCHAR(20), IN CategoryNumber VARCHAR(25), IN CategoryName VARCHAR(50), IN Mark VARCHAR(20),
  IN `Type` VARCHAR(20), IN `Level` TINYINT UNSIGNED, IN Description VARCHAR(256), IN Discontinued BOOLEAN,
  OUT ReturnValue INT)
BEGIN
  DECLARE vKind VARCHAR(20) DEFAULT FinanceCategoryKind(IDCode);
  DECLARE vAccountID INT DEFAULT IF(IDCode = 'Summary', 0, AccountID);
  IF CategoryNumber <> '' AND EXISTS (SELECT 1 FROM Category c WHERE c.CompanyID = CompanyID
      AND c.AccountID = vAccountID AND c.Category = vKind AND c.ParentID = ParentID AND c.Number = CategoryNumber) THEN
    SET ReturnValue = -2;
  ELSEIF EXISTS (SELECT 1 FROM Category c WHERE c.CompanyID = CompanyID AND c.AccountID = vAccountID
      AND c.Category = vKind AND c.ParentID = ParentID AND c.Name = CategoryName
      AND c.Description <=> Description) THEN
    SET ReturnValue = -3;
  ELSE
    INSERT INTO Category (CompanyID, AccountID, Category, Serial, Number, Name, Mark, `Type`, ParentID, `Level`,
      Description, Discontinued, ModifiedDate)
    VALUES (CompanyID, vAccountID, vKind, SerialNumber, CategoryNumber, CategoryName, Mark, `Type`, ParentID, `Level`,
      Description, Discontinued, NOW());
    SET ReturnValue = LAST_INSERT_ID();
    CALL CategoryPath(ReturnValue);
  END IF;
END //

-- ReturnValue: 0 done, -1 no such category, -2/-3 the number/name is a sibling's.
CREATE OR REPLACE PROCEDURE UpdateFinanceCategoryByID(IN CategoryID INT, IN ParentID INT, IN SerialNumber INT,
  IN IDCode VARCHAR(20), IN CategoryNumber VARCHAR(25), IN CategoryName VARCHAR(50), IN Mark VARCHAR(20),
  IN `Type` VARCHAR(20), IN `Level` TINYINT UNSIGNED, IN Description VARCHAR(256), IN Discontinued BOOLEAN,
  OUT ReturnValue INT)
BEGIN
  DECLARE vKind VARCHAR(20) DEFAULT FinanceCategoryKind(IDCode);
  IF NOT EXISTS (SELECT 1 FROM Category c WHERE c.ID = CategoryID) THEN
    SET ReturnValue = -1;
  ELSEIF CategoryNumber <> '' AND EXISTS (SELECT 1 FROM Category c JOIN Category o
      ON o.CompanyID = c.CompanyID AND o.AccountID = c.AccountID WHERE c.ID = CategoryID
      AND o.ID <> CategoryID AND o.Category = vKind AND o.ParentID = ParentID AND o.Number = CategoryNumber) THEN
    SET ReturnValue = -2;
  ELSEIF EXISTS (SELECT 1 FROM Category c JOIN Category o ON o.CompanyID = c.CompanyID
      AND o.AccountID = c.AccountID WHERE c.ID = CategoryID AND o.ID <> CategoryID AND o.Category = vKind
      AND o.ParentID = ParentID AND o.Name = CategoryName AND o.Description <=> Description) THEN
    SET ReturnValue = -3;
  ELSE
    UPDATE Category c SET c.ParentID = ParentID, c.Serial = SerialNumber, c.Category = vKind,
      c.Number = CategoryNumber, c.Name = CategoryName, c.Mark = Mark, c.`Type` = `Type`,
      c.`Level` = `Level`, c.Description = Description, c.Discontinued = Discontinued, c.ModifiedDate = NOW()
    WHERE c.ID = CategoryID;
    CALL CategoryPath(CategoryID);
    SET ReturnValue = 0;
  END IF;
END //

-- Moves a category to position SerialNumber among its siblings; ReturnValue 0 done, -1 no such category.
CREATE OR REPLACE PROCEDURE MoveFinanceCategory(IN CategoryID INT, IN SerialNumber INT, OUT ReturnValue INT)
BEGIN
  DECLARE vParentID INT DEFAULT NULL;
  DECLARE vCompanyID, vAccountID INT;
  DECLARE vKind VARCHAR(20);
  SELECT c.ParentID, c.CompanyID, c.AccountID, c.Category INTO vParentID, vCompanyID, vAccountID, vKind
    FROM Category c WHERE c.ID = CategoryID;
  IF vParentID IS NULL THEN
    SET ReturnValue = -1;
  ELSE
    SET @FinanceSerial = 0;
    UPDATE Category c SET c.Serial = (@FinanceSerial := @FinanceSerial + 1)
      WHERE c.ParentID = vParentID AND c.CompanyID = vCompanyID AND c.AccountID = vAccountID AND c.Category = vKind
      AND c.ID <> CategoryID ORDER BY c.Serial, c.ID;
    UPDATE Category c SET c.Serial = c.Serial + 1
      WHERE c.ParentID = vParentID AND c.CompanyID = vCompanyID AND c.AccountID = vAccountID AND c.Category = vKind
      AND c.ID <> CategoryID AND c.Serial >= SerialNumber;
    UPDATE Category c SET c.Serial = SerialNumber WHERE c.ID = CategoryID;
    SET ReturnValue = 0;
  END IF;
END //

-- ReturnValue: the number of categories deleted.
CREATE OR REPLACE PROCEDURE DeleteFinanceCategoryByID(IN CategoryID INT, OUT ReturnValue INT)
BEGIN
  DELETE FROM Category WHERE Category.ID = CategoryID;
  SET ReturnValue = ROW_COUNT();
END //

-- 科目 -------------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE GetSubject(IN CompanyID INT, IN AccountID INT)
BEGIN
  SELECT * FROM Subject s WHERE s.CompanyID = CompanyID AND s.AccountID = AccountID ORDER BY s.SubjectCode;
END //

-- The sub-subjects of ParentID.
CREATE OR REPLACE PROCEDURE GetSubjectByID(IN ParentID INT)
BEGIN
  SELECT * FROM Subject s WHERE s.ParentID = ParentID ORDER BY s.SubjectCode;
END //

-- ReturnValue: the new SubjectID, or -2 when the account already has the code.
CREATE OR REPLACE PROCEDURE InsertSubject(IN CompanyID INT, IN AccountID INT, IN SubjectCode VARCHAR(25),
  IN SubjectName VARCHAR(50), IN ParentID INT, IN Mark VARCHAR(20), IN `Type` VARCHAR(20), IN Category VARCHAR(20),
  IN `Level` TINYINT UNSIGNED, IN Direction VARCHAR(4), IN PageType VARCHAR(20), IN PageFormat VARCHAR(20),
  IN QuantityCalculate BOOLEAN, IN QuantityUnit VARCHAR(20), IN MoneyCalculate VARCHAR(20), IN MoneyUnit VARCHAR(20),
  IN ExchangeRate BOOLEAN, IN AssitCalculate VARCHAR(50), IN CalculateItem VARCHAR(50), IN BalanceSubject BOOLEAN,
  IN CashSubject BOOLEAN, IN BankSubject BOOLEAN, IN DiaryAccount BOOLEAN, IN ApplyBound VARCHAR(50), IN Discontinued BOOLEAN,
  OUT ReturnValue INT)
BEGIN
  IF EXISTS (SELECT 1 FROM Subject s WHERE s.CompanyID = CompanyID AND s.AccountID = AccountID
      AND s.SubjectCode = SubjectCode) THEN
    SET ReturnValue = -2;
  ELSE
    INSERT INTO Subject (CompanyID, AccountID, SubjectCode, SubjectName, ParentID, Mark, `Type`, Category, `Level`,
      Direction, PageType, PageFormat, QuantityCalculate, QuantityUnit, MoneyCalculate, MoneyUnit, ExchangeRate,
      AssitCalculate, CalculateItem, BalanceSubject, CashSubject, BankSubject, DiaryAccount, ApplyBound, Discontinued,
      ModifiedDate)
    VALUES (CompanyID, AccountID, SubjectCode, SubjectName, ParentID, Mark, `Type`, Category, `Level`,
      Direction, PageType, PageFormat, QuantityCalculate, QuantityUnit, MoneyCalculate, MoneyUnit, ExchangeRate,
      AssitCalculate, CalculateItem, BalanceSubject, CashSubject, BankSubject, DiaryAccount, ApplyBound, Discontinued, NOW());
    SET ReturnValue = LAST_INSERT_ID();
    UPDATE Subject p SET p.EndLevel = 0 WHERE p.SubjectID = ParentID;
  END IF;
END //

-- ReturnValue: 0 done, -1 no such subject, -2 the code is another subject's.
CREATE OR REPLACE PROCEDURE UpdateSubjectByID(IN SubjectID INT, IN SubjectCode VARCHAR(25),
  IN SubjectName VARCHAR(50), IN ParentID INT, IN Mark VARCHAR(20), IN `Type` VARCHAR(20), IN Category VARCHAR(20),
  IN `Level` TINYINT UNSIGNED, IN Direction VARCHAR(4), IN PageType VARCHAR(20), IN PageFormat VARCHAR(20),
  IN QuantityCalculate BOOLEAN, IN QuantityUnit VARCHAR(20), IN MoneyCalculate VARCHAR(20), IN MoneyUnit VARCHAR(20),
  IN ExchangeRate BOOLEAN, IN AssitCalculate VARCHAR(50), IN CalculateItem VARCHAR(50), IN BalanceSubject BOOLEAN,
  IN CashSubject BOOLEAN, IN BankSubject BOOLEAN, IN DiaryAccount BOOLEAN, IN ApplyBound VARCHAR(50), IN Discontinued BOOLEAN,
  OUT ReturnValue INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Subject s WHERE s.SubjectID = SubjectID) THEN
    SET ReturnValue = -1;
  ELSEIF EXISTS (SELECT 1 FROM Subject s JOIN Subject o ON o.CompanyID = s.CompanyID AND o.AccountID = s.AccountID
      WHERE s.SubjectID = SubjectID AND o.SubjectID <> SubjectID AND o.SubjectCode = SubjectCode) THEN
    SET ReturnValue = -2;
  ELSE
    UPDATE Subject s SET s.SubjectCode = SubjectCode, s.SubjectName = SubjectName, s.ParentID = ParentID, s.Mark = Mark,
      s.`Type` = `Type`, s.Category = Category, s.`Level` = `Level`, s.Direction = Direction, s.PageType = PageType,
      s.PageFormat = PageFormat, s.QuantityCalculate = QuantityCalculate, s.QuantityUnit = QuantityUnit,
      s.MoneyCalculate = MoneyCalculate, s.MoneyUnit = MoneyUnit, s.ExchangeRate = ExchangeRate,
      s.AssitCalculate = AssitCalculate, s.CalculateItem = CalculateItem, s.BalanceSubject = BalanceSubject,
      s.CashSubject = CashSubject, s.BankSubject = BankSubject, s.DiaryAccount = DiaryAccount, s.ApplyBound = ApplyBound,
      s.Discontinued = Discontinued, s.ModifiedDate = NOW()
    WHERE s.SubjectID = SubjectID;
    UPDATE Subject p SET p.EndLevel = 0 WHERE p.SubjectID = ParentID;
    SET ReturnValue = 0;
  END IF;
END //

CREATE OR REPLACE PROCEDURE DeleteSubjectByID(IN SubjectID INT)
BEGIN
  DECLARE vParentID INT DEFAULT 0;
  SELECT s.ParentID INTO vParentID FROM Subject s WHERE s.SubjectID = SubjectID;
  DELETE FROM Subject WHERE Subject.SubjectID = SubjectID;
  UPDATE Subject p SET p.EndLevel = NOT EXISTS (SELECT 1 FROM Subject s WHERE s.ParentID = p.SubjectID)
    WHERE p.SubjectID = vParentID;
END //

-- 记账凭证 ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE GetVoucher(IN CompanyID INT, IN AccountID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @FinanceStatement = CONCAT('SELECT *, FinanceRelationName(RelationType, RelationID) AS RelationName FROM Voucher WHERE CompanyID = ? AND AccountID = ?',
    ConditionClause(`Condition`),
    ' ORDER BY VoucherDate, VoucherID');
  SET @FinanceCompanyID = CompanyID, @FinanceAccountID = AccountID;
  PREPARE FinanceStatement FROM @FinanceStatement;
  EXECUTE FinanceStatement USING @FinanceCompanyID, @FinanceAccountID;
  DEALLOCATE PREPARE FinanceStatement;
END //

CREATE OR REPLACE PROCEDURE GetVoucherByID(IN VoucherID INT)
BEGIN
  SELECT v.*, FinanceRelationName(v.RelationType, v.RelationID) AS RelationName FROM Voucher v WHERE v.VoucherID = VoucherID;
END //

-- ReturnValue: the new VoucherID, or -2 when the account already has this voucher word and number.
CREATE OR REPLACE PROCEDURE InsertVoucher(IN CompanyID INT, IN AccountID INT, IN VoucherDate DATETIME,
  IN VoucherWord VARCHAR(20), IN VoucherNumber VARCHAR(25), IN Period INT, IN `Type` VARCHAR(20), IN Category VARCHAR(20),
  IN RelationType VARCHAR(20), IN RelationID INT, IN BusinessNumber VARCHAR(50), IN BalanceCompany VARCHAR(100),
  IN BalanceType VARCHAR(20), IN BalanceNumber VARCHAR(50), IN BalanceDate DATETIME, IN BillType VARCHAR(20),
  IN BillNumber VARCHAR(50), IN Quantity DECIMAL(19,4), IN Unit VARCHAR(20), IN Price DECIMAL(19,4),
  IN MoneyQty DECIMAL(19,4), IN Currency VARCHAR(20), IN CurrencyRate DECIMAL(19,4), IN Accessory INT,
  IN Department VARCHAR(40), IN Handler VARCHAR(20), IN Director VARCHAR(20), IN Bursar VARCHAR(20),
  IN Treasurer VARCHAR(20), IN Fillin VARCHAR(20), IN `Check` VARCHAR(20), IN Tally VARCHAR(20), IN Post VARCHAR(20),
  IN Discontinued BOOLEAN, IN `Explain` VARCHAR(256), IN Remark VARCHAR(1024), IN Creator VARCHAR(20), OUT ReturnValue INT)
BEGIN
  IF EXISTS (SELECT 1 FROM Voucher v WHERE v.CompanyID = CompanyID AND v.AccountID = AccountID
      AND v.VoucherWord <=> VoucherWord AND v.VoucherNumber = VoucherNumber) THEN
    SET ReturnValue = -2;
  ELSE
    INSERT INTO Voucher (CompanyID, AccountID, VoucherDate, VoucherWord, VoucherNumber, Period, `Type`, Category,
      RelationType, RelationID, BusinessNumber, BalanceCompany, BalanceType, BalanceNumber, BalanceDate, BillType,
      BillNumber, Quantity, Unit, Price, MoneyQty, Currency, CurrencyRate, Accessory, Department, Handler, Director,
      Bursar, Treasurer, Fillin, `Check`, Tally, Post, Discontinued, `Explain`, Remark, CreatedDate, ModifiedDate,
      AccessDate, Creator)
    VALUES (CompanyID, AccountID, VoucherDate, VoucherWord, VoucherNumber, Period, `Type`, Category,
      RelationType, RelationID, BusinessNumber, BalanceCompany, BalanceType, BalanceNumber, BalanceDate, BillType,
      BillNumber, Quantity, Unit, Price, MoneyQty, Currency, CurrencyRate, Accessory, Department, Handler, Director,
      Bursar, Treasurer, Fillin, `Check`, Tally, Post, Discontinued, `Explain`, Remark, NOW(), NOW(), NOW(), Creator);
    SET ReturnValue = LAST_INSERT_ID();
  END IF;
END //

-- ReturnValue: 0 done, -1 no such voucher, -2 another voucher of the account has this word and number.
CREATE OR REPLACE PROCEDURE UpdateVoucherByID(IN VoucherID INT, IN VoucherDate DATETIME,
  IN VoucherWord VARCHAR(20), IN VoucherNumber VARCHAR(25), IN Period INT, IN `Type` VARCHAR(20), IN Category VARCHAR(20),
  IN RelationType VARCHAR(20), IN RelationID INT, IN BusinessNumber VARCHAR(50), IN BalanceCompany VARCHAR(100),
  IN BalanceType VARCHAR(20), IN BalanceNumber VARCHAR(50), IN BalanceDate DATETIME, IN BillType VARCHAR(20),
  IN BillNumber VARCHAR(50), IN Quantity DECIMAL(19,4), IN Unit VARCHAR(20), IN Price DECIMAL(19,4),
  IN MoneyQty DECIMAL(19,4), IN Currency VARCHAR(20), IN CurrencyRate DECIMAL(19,4), IN Accessory INT,
  IN Department VARCHAR(40), IN Handler VARCHAR(20), IN Director VARCHAR(20), IN Bursar VARCHAR(20),
  IN Treasurer VARCHAR(20), IN Fillin VARCHAR(20), IN `Check` VARCHAR(20), IN Tally VARCHAR(20), IN Post VARCHAR(20),
  IN Discontinued BOOLEAN, IN `Explain` VARCHAR(256), IN Remark VARCHAR(1024), IN Mender VARCHAR(20), OUT ReturnValue INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Voucher v WHERE v.VoucherID = VoucherID) THEN
    SET ReturnValue = -1;
  ELSEIF EXISTS (SELECT 1 FROM Voucher v JOIN Voucher o ON o.CompanyID = v.CompanyID AND o.AccountID = v.AccountID
      WHERE v.VoucherID = VoucherID AND o.VoucherID <> VoucherID AND o.VoucherWord <=> VoucherWord
      AND o.VoucherNumber = VoucherNumber) THEN
    SET ReturnValue = -2;
  ELSE
    UPDATE Voucher v SET v.VoucherDate = VoucherDate, v.VoucherWord = VoucherWord, v.VoucherNumber = VoucherNumber,
      v.Period = Period, v.`Type` = `Type`, v.Category = Category, v.RelationType = RelationType,
      v.RelationID = RelationID, v.BusinessNumber = BusinessNumber, v.BalanceCompany = BalanceCompany,
      v.BalanceType = BalanceType, v.BalanceNumber = BalanceNumber, v.BalanceDate = BalanceDate, v.BillType = BillType,
      v.BillNumber = BillNumber, v.Quantity = Quantity, v.Unit = Unit, v.Price = Price, v.MoneyQty = MoneyQty,
      v.Currency = Currency, v.CurrencyRate = CurrencyRate, v.Accessory = Accessory, v.Department = Department,
      v.Handler = Handler, v.Director = Director, v.Bursar = Bursar, v.Treasurer = Treasurer, v.Fillin = Fillin,
      v.`Check` = `Check`, v.Tally = Tally, v.Post = Post, v.Discontinued = Discontinued, v.`Explain` = `Explain`,
      v.Remark = Remark, v.ModifiedDate = NOW(), v.Mender = Mender
    WHERE v.VoucherID = VoucherID;
    SET ReturnValue = 0;
  END IF;
END //

CREATE OR REPLACE PROCEDURE AccessVoucherByID(IN VoucherID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE Voucher v SET v.AccessDate = NOW(), v.Visitor = Visitor WHERE v.VoucherID = VoucherID;
END //

CREATE OR REPLACE PROCEDURE AuditingVoucherByID(IN VoucherID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
  IN Auditor VARCHAR(20))
BEGIN
  UPDATE Voucher v SET v.Audited = Audited, v.Eligibility = Eligibility, v.Auditor = Auditor, v.AuditedDate = NOW()
  WHERE v.VoucherID = VoucherID;
END //

-- A voucher goes with its detail lines.
CREATE OR REPLACE PROCEDURE DeleteVoucherByID(IN VoucherID INT)
BEGIN
  DELETE FROM AccountBook WHERE AccountBook.VoucherID = VoucherID AND VoucherID > 0;
  DELETE FROM Voucher WHERE Voucher.VoucherID = VoucherID;
END //

DELIMITER ;

-- 种子数据：示范公司 (00_base.sql) 的当前账套及其三类类别的根
INSERT INTO Account (CompanyID, AccountNumber, AccountName, FiscalYear, BeginDate, EndDate, FilePath, OpenDate,
  Defaulted, `Current`, CorporationName, ForShort, MoneyCode, StandardMoney, SubjectLevel, Level1Length, Level2Length,
  Level3Length, Level4Length, Comment, ModifiedDate)
SELECT 1, '001', '示范账套', '2026-01-01', '2026-01-01', '2026-12-31', '', '2026-01-01', 1, 1, '示范公司', '示范', 'RMB',
  '人民币', 4, 4, 2, 2, 2, '', NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Account WHERE CompanyID = 1);
INSERT INTO Category (CompanyID, AccountID, Category, Serial, Name, FullName, `Type`, `Level`, Description, ModifiedDate)
SELECT a.CompanyID, IF(r.Kind = '摘要', 0, a.AccountID), r.Kind, 0, r.Kind, r.Kind, '系统', 0, '', NOW()
FROM Account a JOIN (SELECT '摘要' AS Kind UNION SELECT '账户' UNION SELECT '收支类别') r
WHERE a.CompanyID = 1 AND a.`Current` = 1 AND NOT EXISTS (SELECT 1 FROM Category c WHERE c.CompanyID = 1
  AND c.AccountID = IF(r.Kind = '摘要', 0, a.AccountID) AND c.Category = r.Kind AND c.ParentID = 0 AND c.`Type` = '系统');
UPDATE Category c SET c.FullID = CONCAT(c.ID) WHERE c.FullID IS NULL AND c.Category IN ('摘要', '账户', '收支类别');
