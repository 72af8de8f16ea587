-- StockProduct (StockProduct.*): products, their photos, inventory, stock in/out orders and their lines, and the
-- catalogues StockDBO keeps (product categories, units, locations, vendors).
-- Product.CategoryID and Product/Inventory/StockOrder/StockDetail.LocationID hold ids of the shared Category table
-- (Category='商品类别' / '存放位置', the rows the forms' pickers offer); Product.VendorID a CustomerView id (供应商).
-- Inventory holds one row per product and storage location (ProductID, LocationID) with the quantity in stock there.
SET sql_mode = CONCAT(@@sql_mode, ',MSSQL');

-- Product categories and storage locations are rows of the shared Category table (Category='商品类别' / '存放位置'),
-- the ones StockProduct's Main menus edit; StockDBO's ProductCategory/Location procedures read and write them under the old
-- column names. A location's principal, warehouseman and phone are kept in columns added to Category.
DROP TABLE IF EXISTS ProductCategory;
DROP TABLE IF EXISTS Location;
ALTER TABLE Category ADD COLUMN IF NOT EXISTS Principal VARCHAR(20), ADD COLUMN IF NOT EXISTS Warehouseman VARCHAR(20),
  ADD COLUMN IF NOT EXISTS Phone VARCHAR(25);

CREATE TABLE IF NOT EXISTS UnitMeasure (
  UnitID INT AUTO_INCREMENT PRIMARY KEY, CompanyID INT NOT NULL, SerialNumber INT NOT NULL DEFAULT 0,
  UnitMeasureCode VARCHAR(10), UnitName VARCHAR(50), Description VARCHAR(256),
  rowguid CHAR(36) NOT NULL DEFAULT (UUID()), ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP);

CREATE TABLE IF NOT EXISTS Vendor (
  VendorID INT AUTO_INCREMENT PRIMARY KEY, CompanyID INT NOT NULL, VendorNumber VARCHAR(25), VendorName VARCHAR(50),
  ForShort VARCHAR(20), CorporationCharacter VARCHAR(30), Industry VARCHAR(30), ManagementMode VARCHAR(30),
  ProductService VARCHAR(256), BuildDate DATETIME, EmployeeNumber INT NOT NULL DEFAULT 0,
  RegisterBankroll DECIMAL(19,4) NOT NULL DEFAULT 0, BusinessCharter VARCHAR(50), LegalEntity VARCHAR(50),
  Ratepaying VARCHAR(50), OpeningBank VARCHAR(50), AccountName VARCHAR(50), BankAccount VARCHAR(50), Country VARCHAR(50),
  Province VARCHAR(30), Region VARCHAR(30), City VARCHAR(30), Address VARCHAR(60), Homepage VARCHAR(256),
  PhotoFileName VARCHAR(256), BriefIntroduction VARCHAR(1024), GeneralManager VARCHAR(20), Linkman VARCHAR(20),
  MobilePhone VARCHAR(25), Phone VARCHAR(25), SecondPhone VARCHAR(25), Fax VARCHAR(25), QQ VARCHAR(20), MSN VARCHAR(20),
  Email VARCHAR(50), PostalCode VARCHAR(15), CommunicationAddress VARCHAR(60), CreditRating TINYINT NOT NULL DEFAULT 0,
  PreferredVendorStatus BOOLEAN NOT NULL DEFAULT 0, ActiveFlag BOOLEAN NOT NULL DEFAULT 1, Remark VARCHAR(1024),
  Audited BOOLEAN NOT NULL DEFAULT 0, Eligibility BOOLEAN NOT NULL DEFAULT 0, AuditedDate DATETIME, Auditor VARCHAR(20),
  CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  AccessDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, Creator VARCHAR(20), Mender VARCHAR(20), Visitor VARCHAR(20));

CREATE TABLE IF NOT EXISTS Product (
  ID INT AUTO_INCREMENT PRIMARY KEY, CompanyID INT NOT NULL, Number VARCHAR(25) NOT NULL, Name VARCHAR(50) NOT NULL,
  Alias VARCHAR(100), Mnemonic VARCHAR(200), CategoryID INT NOT NULL DEFAULT 0, Specification VARCHAR(20),
  Colour VARCHAR(15), Size VARCHAR(30), Weight DECIMAL(18,2) NOT NULL DEFAULT 0, Counted BOOLEAN NOT NULL DEFAULT 1,
  Quantity DECIMAL(18,2) NOT NULL DEFAULT 0, Unit VARCHAR(10), Price DECIMAL(19,4) NOT NULL DEFAULT 0,
  Discount DECIMAL(18,2) NOT NULL DEFAULT 0, MemberPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  TradePrice DECIMAL(19,4) NOT NULL DEFAULT 0, MinimumPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  StandardCost DECIMAL(19,4) NOT NULL DEFAULT 0, PurchasePrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  MaximumPrice DECIMAL(19,4) NOT NULL DEFAULT 0, PriceIntegral BOOLEAN NOT NULL DEFAULT 0,
  QuantityIntegral BOOLEAN NOT NULL DEFAULT 0, SingleIntegral DECIMAL(18,2) NOT NULL DEFAULT 0,
  ExchangeIntegral DECIMAL(18,2) NOT NULL DEFAULT 0, Description VARCHAR(256), VendorID INT NOT NULL DEFAULT 0,
  Yieldly VARCHAR(60), Manufacturer VARCHAR(50), ManufactureDate DATETIME, PeriodOfValidity DATETIME, BarCode VARCHAR(50),
  MakeFlag BOOLEAN NOT NULL DEFAULT 0, PurchaseFlag BOOLEAN NOT NULL DEFAULT 0, FinishedFlag BOOLEAN NOT NULL DEFAULT 0,
  Discontinued BOOLEAN NOT NULL DEFAULT 0, LocationID INT NOT NULL DEFAULT 0, DetailLocation VARCHAR(50),
  LowerLimit DECIMAL(18,2) NOT NULL DEFAULT 0, UpperLimit DECIMAL(18,2) NOT NULL DEFAULT 0, InStock DATETIME,
  LastOut DATETIME, PurchaseTag DECIMAL(18,2) NOT NULL DEFAULT 0, SaleTag DECIMAL(18,2) NOT NULL DEFAULT 0,
  PurchaseQty DECIMAL(18,2) NOT NULL DEFAULT 0, SaleQty DECIMAL(18,2) NOT NULL DEFAULT 0, Remark VARCHAR(1024),
  Audited BOOLEAN NOT NULL DEFAULT 0, Eligibility BOOLEAN NOT NULL DEFAULT 0, AuditedDate DATETIME, Auditor VARCHAR(20),
  CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  AccessDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, Creator VARCHAR(20), Mender VARCHAR(20), Visitor VARCHAR(20));

CREATE TABLE IF NOT EXISTS ProductPhoto (
  PhotoID INT AUTO_INCREMENT PRIMARY KEY, CompanyID INT NOT NULL, SerialNumber INT NOT NULL DEFAULT 0,
  ProductID INT NOT NULL, ThumbNailPhoto LONGBLOB, ThumbnailPhotoFileName VARCHAR(50), LargePhoto LONGBLOB,
  LargePhotoFileName VARCHAR(50), `Primary` BOOLEAN NOT NULL DEFAULT 0, `Explain` VARCHAR(256),
  ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP);

CREATE TABLE IF NOT EXISTS Inventory (
  ProductID INT NOT NULL, CompanyID INT NOT NULL, LocationID INT NOT NULL, Shelf VARCHAR(50),
  Bin DECIMAL(18,2) NOT NULL DEFAULT 0, Quantity DECIMAL(18,2) NOT NULL DEFAULT 0, ManufactureDate DATETIME,
  PeriodOfValidity DATETIME, LowerLimit DECIMAL(18,2) NOT NULL DEFAULT 0, UpperLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  InStock DATETIME, LastOut DATETIME, CheckDate DATETIME, CountQty DECIMAL(18,2) NOT NULL DEFAULT 0,
  PhysicalQty DECIMAL(18,2) NOT NULL DEFAULT 0, DifferenceQty DECIMAL(18,2) NOT NULL DEFAULT 0, Checker VARCHAR(20),
  Remark VARCHAR(1024), ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, PRIMARY KEY (ProductID, LocationID));

-- Stock in/out orders (Category 入库|出库). Auditing an order as eligible books its lines into Inventory once
-- (Counted=1); taking the audit back books them out again.
CREATE TABLE IF NOT EXISTS StockOrder (
  OrderID INT AUTO_INCREMENT PRIMARY KEY, CompanyID INT NOT NULL, ParentID INT NOT NULL DEFAULT 0,
  OrderNumber VARCHAR(25) NOT NULL, OrderDate DATETIME, CheckDate DATETIME, ShipDate DATETIME,
  LocationID INT NOT NULL DEFAULT 0, Location2ID INT NOT NULL DEFAULT 0, Category VARCHAR(10), `Type` VARCHAR(20),
  RelationNumber VARCHAR(25), CollectiveID INT NOT NULL DEFAULT 0, ContactID INT NOT NULL DEFAULT 0,
  Price DECIMAL(19,4) NOT NULL DEFAULT 0, Status VARCHAR(10), Source VARCHAR(20), Department VARCHAR(50),
  Handler VARCHAR(20), Director VARCHAR(20), Verify VARCHAR(20), Consigner VARCHAR(20),
  Counted BOOLEAN NOT NULL DEFAULT 0, `Explain` VARCHAR(256), Remark VARCHAR(1024), Audited BOOLEAN NOT NULL DEFAULT 0,
  Eligibility BOOLEAN NOT NULL DEFAULT 0, AuditedDate DATETIME, Auditor VARCHAR(20),
  CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  AccessDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, Creator VARCHAR(20), Mender VARCHAR(20), Visitor VARCHAR(20));

-- OriginalQty/ExistentQty: the quantity at the line's location before and after the line was booked.
CREATE TABLE IF NOT EXISTS StockDetail (
  DetailID INT AUTO_INCREMENT PRIMARY KEY, CompanyID INT NOT NULL, OrderID INT NOT NULL,
  SerialNumber INT NOT NULL DEFAULT 0, ProductID INT NOT NULL, UnitPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  OrderQty DECIMAL(18,2) NOT NULL DEFAULT 0, LocationID INT NOT NULL DEFAULT 0, OriginalQty DECIMAL(18,2) NOT NULL DEFAULT 0,
  ExistentQty DECIMAL(18,2) NOT NULL DEFAULT 0, CarrierTrackingNumber VARCHAR(25), Comment VARCHAR(1024),
  CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Creator VARCHAR(20), Mender VARCHAR(20), KEY (OrderID));

DELIMITER //

-- ---------- product categories, locations, units (SerialNumber of a Move is the target position) ----------
-- Sets Level of a category from its parent's, as base's InsertCategory does, then its path (base's CategoryPath).
CREATE OR REPLACE PROCEDURE StockCategoryPath(IN CategoryID INT)
BEGIN
  UPDATE Category c LEFT JOIN Category p ON p.ID = c.ParentID SET c.`Level` = IFNULL(p.`Level`, 0) + 1
    WHERE c.ID = CategoryID;
  CALL CategoryPath(CategoryID);
END//
-- Swaps a category (product category or location) with its sibling at position SerialNumber.
CREATE OR REPLACE PROCEDURE StockCategoryMove(IN CategoryID INT, IN SerialNumber INT)
BEGIN
  DECLARE vOld INT; DECLARE vCompany INT; DECLARE vParent INT; DECLARE vKind VARCHAR(20);
  SELECT t.Serial, t.CompanyID, t.ParentID, t.Category INTO vOld, vCompany, vParent, vKind FROM Category t
    WHERE t.ID = CategoryID;
  UPDATE Category t SET t.Serial = vOld
    WHERE t.CompanyID = vCompany AND t.Category = vKind AND t.ParentID = vParent AND t.Serial = SerialNumber;
  UPDATE Category t SET t.Serial = SerialNumber, t.ModifiedDate = NOW() WHERE t.ID = CategoryID;
END//

CREATE OR REPLACE PROCEDURE GetProductCategory(IN CompanyID INT)
BEGIN
  SELECT t.ID AS CategoryID, t.CompanyID, t.Serial AS SerialNumber, t.ParentID, t.Number AS CategoryNumber,
    t.Name AS CategoryName, t.Description, t.ModifiedDate
  FROM Category t WHERE t.CompanyID = CompanyID AND t.Category = '商品类别' ORDER BY t.ParentID, t.Serial;
END//
CREATE OR REPLACE PROCEDURE InsertProductCategory(IN CompanyID INT, IN SerialNumber INT, IN ParentID INT,
  IN CategoryNumber VARCHAR(10), IN CategoryName VARCHAR(50), IN Description VARCHAR(256), OUT CategoryID INT)
BEGIN
  INSERT INTO Category (CompanyID, Category, Serial, ParentID, Number, Name, `Type`, Description)
  VALUES (CompanyID, '商品类别', SerialNumber, ParentID, CategoryNumber, CategoryName, '用户自定义', Description);
  SET CategoryID = LAST_INSERT_ID();
  CALL StockCategoryPath(CategoryID);
END//
CREATE OR REPLACE PROCEDURE UpdateProductCategoryByID(IN CategoryID INT, IN SerialNumber INT, IN ParentID INT,
  IN CategoryNumber VARCHAR(10), IN CategoryName VARCHAR(50), IN Description VARCHAR(256))
BEGIN
  UPDATE Category t SET t.Serial = SerialNumber, t.ParentID = ParentID, t.Number = CategoryNumber,
    t.Name = CategoryName, t.Description = Description, t.ModifiedDate = NOW()
    WHERE t.ID = CategoryID AND t.Category = '商品类别';
  CALL StockCategoryPath(CategoryID);
END//
CREATE OR REPLACE PROCEDURE MoveProductCategory(IN CategoryID INT, IN SerialNumber INT)
BEGIN
  CALL StockCategoryMove(CategoryID, SerialNumber);
END//
CREATE OR REPLACE PROCEDURE DeleteProductCategoryByID(IN CategoryID INT)
BEGIN
  DELETE t FROM Category t WHERE t.ID = CategoryID AND t.Category = '商品类别';
END//

CREATE OR REPLACE PROCEDURE GetLocation(IN CompanyID INT)
BEGIN
  SELECT t.ID AS LocationID, t.CompanyID, t.Serial AS SerialNumber, t.ParentID, t.Number AS LocationNumber,
    t.Name AS LocationName, t.Description, t.Principal, t.Warehouseman, t.Phone, t.ModifiedDate
  FROM Category t WHERE t.CompanyID = CompanyID AND t.Category = '存放位置' ORDER BY t.ParentID, t.Serial;
END//
CREATE OR REPLACE PROCEDURE InsertLocation(IN CompanyID INT, IN SerialNumber INT, IN ParentID INT,
  IN LocationNumber VARCHAR(10), IN LocationName VARCHAR(50), IN Description VARCHAR(256), IN Principal VARCHAR(20),
  IN Warehouseman VARCHAR(20), IN Phone VARCHAR(25), OUT LocationID INT)
BEGIN
  INSERT INTO Category (CompanyID, Category, Serial, ParentID, Number, Name, `Type`, Description, Principal,
    Warehouseman, Phone)
  VALUES (CompanyID, '存放位置', SerialNumber, ParentID, LocationNumber, LocationName, '用户自定义', Description,
    Principal, Warehouseman, Phone);
  SET LocationID = LAST_INSERT_ID();
  CALL StockCategoryPath(LocationID);
END//
CREATE OR REPLACE PROCEDURE UpdateLocationByID(IN LocationID INT, IN SerialNumber INT, IN ParentID INT,
  IN LocationNumber VARCHAR(10), IN LocationName VARCHAR(50), IN Description VARCHAR(256), IN Principal VARCHAR(20),
  IN Warehouseman VARCHAR(20), IN Phone VARCHAR(25))
BEGIN
  UPDATE Category t SET t.Serial = SerialNumber, t.ParentID = ParentID, t.Number = LocationNumber,
    t.Name = LocationName, t.Description = Description, t.Principal = Principal,
    t.Warehouseman = Warehouseman, t.Phone = Phone, t.ModifiedDate = NOW()
    WHERE t.ID = LocationID AND t.Category = '存放位置';
  CALL StockCategoryPath(LocationID);
END//
CREATE OR REPLACE PROCEDURE MoveLocation(IN LocationID INT, IN SerialNumber INT)
BEGIN
  CALL StockCategoryMove(LocationID, SerialNumber);
END//
CREATE OR REPLACE PROCEDURE DeleteLocationByID(IN LocationID INT)
BEGIN
  DELETE t FROM Category t WHERE t.ID = LocationID AND t.Category = '存放位置';
END//

CREATE OR REPLACE PROCEDURE GetUnitMeasure(IN CompanyID INT)
BEGIN
  SELECT t.* FROM UnitMeasure t WHERE t.CompanyID = CompanyID ORDER BY t.SerialNumber;
END//
CREATE OR REPLACE PROCEDURE InsertUnitMeasure(IN CompanyID INT, IN SerialNumber INT, IN UnitMeasureCode VARCHAR(10),
  IN UnitName VARCHAR(50), IN Description VARCHAR(256), OUT UnitID INT)
BEGIN
  INSERT INTO UnitMeasure (CompanyID, SerialNumber, UnitMeasureCode, UnitName, Description)
  VALUES (CompanyID, SerialNumber, UnitMeasureCode, UnitName, Description);
  SET UnitID = LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE UpdateUnitMeasureByID(IN UnitID INT, IN SerialNumber INT, IN UnitMeasureCode VARCHAR(10),
  IN UnitName VARCHAR(50), IN Description VARCHAR(256))
BEGIN
  UPDATE UnitMeasure t SET t.SerialNumber = SerialNumber, t.UnitMeasureCode = UnitMeasureCode, t.UnitName = UnitName,
    t.Description = Description, t.ModifiedDate = NOW() WHERE t.UnitID = UnitID;
END//
CREATE OR REPLACE PROCEDURE MoveUnitMeasure(IN UnitID INT, IN SerialNumber INT)
BEGIN
  DECLARE vOld INT; DECLARE vCompany INT;
  SELECT t.SerialNumber, t.CompanyID INTO vOld, vCompany FROM UnitMeasure t WHERE t.UnitID = UnitID;
  UPDATE UnitMeasure t SET t.SerialNumber = vOld WHERE t.CompanyID = vCompany AND t.SerialNumber = SerialNumber;
  UPDATE UnitMeasure t SET t.SerialNumber = SerialNumber WHERE t.UnitID = UnitID;
END//
CREATE OR REPLACE PROCEDURE DeleteUnitMeasureByID(IN UnitID INT)
BEGIN
  DELETE t FROM UnitMeasure t WHERE t.UnitID = UnitID;
END//

-- ---------- vendors ----------
CREATE OR REPLACE PROCEDURE GetVendor(IN CompanyID INT)
BEGIN
  SELECT t.* FROM Vendor t WHERE t.CompanyID = CompanyID ORDER BY t.VendorNumber;
END//
CREATE OR REPLACE PROCEDURE InsertVendor(IN CompanyID INT, IN VendorNumber VARCHAR(25), IN VendorName VARCHAR(50),
  IN ForShort VARCHAR(20), IN CorporationCharacter VARCHAR(30), IN Industry VARCHAR(30), IN ManagementMode VARCHAR(30),
  IN ProductService VARCHAR(256), IN BuildDate DATETIME, IN EmployeeNumber INT, IN RegisterBankroll DECIMAL(19,4),
  IN BusinessCharter VARCHAR(50), IN LegalEntity VARCHAR(50), IN Ratepaying VARCHAR(50), IN OpeningBank VARCHAR(50),
  IN AccountName VARCHAR(50), IN BankAccount VARCHAR(50), IN Country VARCHAR(50), IN Province VARCHAR(30),
  IN Region VARCHAR(30), IN City VARCHAR(30), IN Address VARCHAR(60), IN Homepage VARCHAR(256),
  IN PhotoFileName VARCHAR(256), IN BriefIntroduction VARCHAR(1024), IN GeneralManager VARCHAR(20),
  IN Linkman VARCHAR(20), IN MobilePhone VARCHAR(25), IN Phone VARCHAR(25), IN SecondPhone VARCHAR(25),
  IN Fax VARCHAR(25), IN QQ VARCHAR(20), IN MSN VARCHAR(20), IN Email VARCHAR(50), IN PostalCode VARCHAR(15),
  IN CommunicationAddress VARCHAR(60), IN CreditRating TINYINT, IN PreferredVendorStatus BOOLEAN, IN ActiveFlag BOOLEAN,
  IN Remark VARCHAR(1024), IN Creator VARCHAR(20), OUT VendorID INT)
BEGIN
  INSERT INTO Vendor (CompanyID, VendorNumber, VendorName, ForShort, CorporationCharacter, Industry, ManagementMode,
    ProductService, BuildDate, EmployeeNumber, RegisterBankroll, BusinessCharter, LegalEntity, Ratepaying, OpeningBank,
    AccountName, BankAccount, Country, Province, Region, City, Address, Homepage, PhotoFileName, BriefIntroduction,
    GeneralManager, Linkman, MobilePhone, Phone, SecondPhone, Fax, QQ, MSN, Email, PostalCode, CommunicationAddress,
    CreditRating, PreferredVendorStatus, ActiveFlag, Remark, Creator, Mender, Visitor)
  VALUES (CompanyID, VendorNumber, VendorName, ForShort, CorporationCharacter, Industry, ManagementMode,
    ProductService, BuildDate, EmployeeNumber, RegisterBankroll, BusinessCharter, LegalEntity, Ratepaying, OpeningBank,
    AccountName, BankAccount, Country, Province, Region, City, Address, Homepage, PhotoFileName, BriefIntroduction,
    GeneralManager, Linkman, MobilePhone, Phone, SecondPhone, Fax, QQ, MSN, Email, PostalCode, CommunicationAddress,
    CreditRating, PreferredVendorStatus, ActiveFlag, Remark, Creator, Creator, Creator);
  SET VendorID = LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE UpdateVendorByID(IN VendorID INT, IN VendorNumber VARCHAR(25), IN VendorName VARCHAR(50),
  IN ForShort VARCHAR(20), IN CorporationCharacter VARCHAR(30), IN Industry VARCHAR(30), IN ManagementMode VARCHAR(30),
  IN ProductService VARCHAR(256), IN BuildDate DATETIME, IN EmployeeNumber INT, IN RegisterBankroll DECIMAL(19,4),
  IN BusinessCharter VARCHAR(50), IN LegalEntity VARCHAR(50), IN Ratepaying VARCHAR(50), IN OpeningBank VARCHAR(50),
  IN AccountName VARCHAR(50), IN BankAccount VARCHAR(50), IN Country VARCHAR(50), IN Province VARCHAR(30),
  IN Region VARCHAR(30), IN City VARCHAR(30), IN Address VARCHAR(60), IN Homepage VARCHAR(256),
  IN PhotoFileName VARCHAR(256), IN BriefIntroduction VARCHAR(1024), IN GeneralManager VARCHAR(20),
  IN Linkman VARCHAR(20), IN MobilePhone VARCHAR(25), IN Phone VARCHAR(25), IN SecondPhone VARCHAR(25),
  IN Fax VARCHAR(25), IN QQ VARCHAR(20), IN MSN VARCHAR(20), IN Email VARCHAR(50), IN PostalCode VARCHAR(15),
  IN CommunicationAddress VARCHAR(60), IN CreditRating TINYINT, IN PreferredVendorStatus BOOLEAN, IN ActiveFlag BOOLEAN,
  IN Remark VARCHAR(1024), IN Mender VARCHAR(20))
BEGIN
  UPDATE Vendor t SET t.VendorNumber = VendorNumber, t.VendorName = VendorName, t.ForShort = ForShort,
    t.CorporationCharacter = CorporationCharacter, t.Industry = Industry, t.ManagementMode = ManagementMode,
    t.ProductService = ProductService, t.BuildDate = BuildDate, t.EmployeeNumber = EmployeeNumber,
    t.RegisterBankroll = RegisterBankroll, t.BusinessCharter = BusinessCharter, t.LegalEntity = LegalEntity,
    t.Ratepaying = Ratepaying, t.OpeningBank = OpeningBank, t.AccountName = AccountName, t.BankAccount = BankAccount,
    t.Country = Country, t.Province = Province, t.Region = Region, t.City = City, t.Address = Address,
    t.Homepage = Homepage, t.PhotoFileName = PhotoFileName, t.BriefIntroduction = BriefIntroduction,
    t.GeneralManager = GeneralManager, t.Linkman = Linkman, t.MobilePhone = MobilePhone, t.Phone = Phone,
    t.SecondPhone = SecondPhone, t.Fax = Fax, t.QQ = QQ, t.MSN = MSN, t.Email = Email, t.PostalCode = PostalCode,
    t.CommunicationAddress = CommunicationAddress, t.CreditRating = CreditRating,
    t.PreferredVendorStatus = PreferredVendorStatus, t.ActiveFlag = ActiveFlag, t.Remark = Remark, t.Mender = Mender,
    t.ModifiedDate = NOW() WHERE t.VendorID = VendorID;
END//
CREATE OR REPLACE PROCEDURE DeleteVendorByID(IN VendorID INT)
BEGIN
  DELETE t FROM Vendor t WHERE t.VendorID = VendorID;
END//

-- ---------- products ----------
CREATE OR REPLACE PROCEDURE GetProduct(IN `Condition` VARCHAR(1024))
BEGIN
  SET @sql = CONCAT('SELECT * FROM (SELECT p.*, c.FullID AS CategoryFullID, c.Name AS CategoryName, ',
    'c.FullName AS Category, v.Name AS Vendor, l.FullID AS LocationFullID, l.Name AS Location ',
    'FROM Product p LEFT JOIN Category c ON c.ID = p.CategoryID LEFT JOIN Category l ON l.ID = p.LocationID ',
    'LEFT JOIN CustomerView v ON v.ID = p.VendorID) x',
    IF(COALESCE(`Condition`, '') = '', '', CONCAT(' WHERE ', `Condition`)), ' ORDER BY Number');
  PREPARE s FROM @sql; EXECUTE s; DEALLOCATE PREPARE s;
END//
CREATE OR REPLACE PROCEDURE InsertProduct(IN CompanyID INT, IN Number VARCHAR(25), IN Name VARCHAR(50),
  IN Alias VARCHAR(100), IN Mnemonic VARCHAR(200), IN CategoryID INT, IN Specification VARCHAR(20), IN Colour VARCHAR(15),
  IN Size VARCHAR(30), IN Weight DECIMAL(18,2), IN Counted BOOLEAN, IN Quantity DECIMAL(18,2), IN Unit VARCHAR(10),
  IN Price DECIMAL(19,4), IN Discount DECIMAL(18,2), IN MemberPrice DECIMAL(19,4), IN TradePrice DECIMAL(19,4),
  IN MinimumPrice DECIMAL(19,4), IN StandardCost DECIMAL(19,4), IN PurchasePrice DECIMAL(19,4),
  IN MaximumPrice DECIMAL(19,4), IN PriceIntegral BOOLEAN, IN QuantityIntegral BOOLEAN, IN SingleIntegral DECIMAL(18,2),
  IN ExchangeIntegral DECIMAL(18,2), IN Description VARCHAR(256), IN VendorID INT, IN Yieldly VARCHAR(60),
  IN Manufacturer VARCHAR(50), IN ManufactureDate DATETIME, IN PeriodOfValidity DATETIME, IN BarCode VARCHAR(50),
  IN MakeFlag BOOLEAN, IN PurchaseFlag BOOLEAN, IN FinishedFlag BOOLEAN, IN Discontinued BOOLEAN, IN LocationID INT,
  IN DetailLocation VARCHAR(50), IN LowerLimit DECIMAL(18,2), IN UpperLimit DECIMAL(18,2), IN PurchaseTag DECIMAL(18,2),
  IN SaleTag DECIMAL(18,2), IN PurchaseQty DECIMAL(18,2), IN SaleQty DECIMAL(18,2), IN Remark VARCHAR(1024),
  IN Creator VARCHAR(20), OUT ID INT)
BEGIN
  INSERT INTO Product (CompanyID, Number, Name, Alias, Mnemonic, CategoryID, Specification, Colour, Size, Weight,
    Counted, Quantity, Unit, Price, Discount, MemberPrice, TradePrice, MinimumPrice, StandardCost, PurchasePrice,
    MaximumPrice, PriceIntegral, QuantityIntegral, SingleIntegral, ExchangeIntegral, Description, VendorID, Yieldly,
    Manufacturer, ManufactureDate, PeriodOfValidity, BarCode, MakeFlag, PurchaseFlag, FinishedFlag, Discontinued,
    LocationID, DetailLocation, LowerLimit, UpperLimit, PurchaseTag, SaleTag, PurchaseQty, SaleQty, Remark, Creator,
    Mender, Visitor)
  VALUES (CompanyID, Number, Name, Alias, Mnemonic, CategoryID, Specification, Colour, Size, Weight,
    Counted, Quantity, Unit, Price, Discount, MemberPrice, TradePrice, MinimumPrice, StandardCost, PurchasePrice,
    MaximumPrice, PriceIntegral, QuantityIntegral, SingleIntegral, ExchangeIntegral, Description, VendorID, Yieldly,
    Manufacturer, ManufactureDate, PeriodOfValidity, BarCode, MakeFlag, PurchaseFlag, FinishedFlag, Discontinued,
    LocationID, DetailLocation, LowerLimit, UpperLimit, PurchaseTag, SaleTag, PurchaseQty, SaleQty, Remark, Creator,
    Creator, Creator);
  SET ID = LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE UpdateProductByID(IN ID INT, IN Number VARCHAR(25), IN Name VARCHAR(50),
  IN Alias VARCHAR(100), IN Mnemonic VARCHAR(200), IN CategoryID INT, IN Specification VARCHAR(20), IN Colour VARCHAR(15),
  IN Size VARCHAR(30), IN Weight DECIMAL(18,2), IN Counted BOOLEAN, IN Quantity DECIMAL(18,2), IN Unit VARCHAR(10),
  IN Price DECIMAL(19,4), IN Discount DECIMAL(18,2), IN MemberPrice DECIMAL(19,4), IN TradePrice DECIMAL(19,4),
  IN MinimumPrice DECIMAL(19,4), IN StandardCost DECIMAL(19,4), IN PurchasePrice DECIMAL(19,4),
  IN MaximumPrice DECIMAL(19,4), IN PriceIntegral BOOLEAN, IN QuantityIntegral BOOLEAN, IN SingleIntegral DECIMAL(18,2),
  IN ExchangeIntegral DECIMAL(18,2), IN Description VARCHAR(256), IN VendorID INT, IN Yieldly VARCHAR(60),
  IN Manufacturer VARCHAR(50), IN ManufactureDate DATETIME, IN PeriodOfValidity DATETIME, IN BarCode VARCHAR(50),
  IN MakeFlag BOOLEAN, IN PurchaseFlag BOOLEAN, IN FinishedFlag BOOLEAN, IN Discontinued BOOLEAN, IN LocationID INT,
  IN DetailLocation VARCHAR(50), IN LowerLimit DECIMAL(18,2), IN UpperLimit DECIMAL(18,2), IN Remark VARCHAR(1024),
  IN Mender VARCHAR(20))
BEGIN
  UPDATE Product t SET t.Number = Number, t.Name = Name, t.Alias = Alias, t.Mnemonic = Mnemonic,
    t.CategoryID = CategoryID, t.Specification = Specification, t.Colour = Colour, t.Size = Size, t.Weight = Weight,
    t.Counted = Counted, t.Quantity = Quantity, t.Unit = Unit, t.Price = Price, t.Discount = Discount,
    t.MemberPrice = MemberPrice, t.TradePrice = TradePrice, t.MinimumPrice = MinimumPrice,
    t.StandardCost = StandardCost, t.PurchasePrice = PurchasePrice, t.MaximumPrice = MaximumPrice,
    t.PriceIntegral = PriceIntegral, t.QuantityIntegral = QuantityIntegral, t.SingleIntegral = SingleIntegral,
    t.ExchangeIntegral = ExchangeIntegral, t.Description = Description, t.VendorID = VendorID, t.Yieldly = Yieldly,
    t.Manufacturer = Manufacturer, t.ManufactureDate = ManufactureDate, t.PeriodOfValidity = PeriodOfValidity,
    t.BarCode = BarCode, t.MakeFlag = MakeFlag, t.PurchaseFlag = PurchaseFlag, t.FinishedFlag = FinishedFlag,
    t.Discontinued = Discontinued, t.LocationID = LocationID, t.DetailLocation = DetailLocation,
    t.LowerLimit = LowerLimit, t.UpperLimit = UpperLimit, t.Remark = Remark, t.Mender = Mender, t.ModifiedDate = NOW()
  WHERE t.ID = ID;
END//
CREATE OR REPLACE PROCEDURE UpdateProductIntegralByID(IN ID INT, IN PriceIntegral BOOLEAN, IN QuantityIntegral BOOLEAN,
  IN SingleIntegral DECIMAL(18,2), IN ExchangeIntegral DECIMAL(18,2), IN Mender VARCHAR(20))
BEGIN
  UPDATE Product t SET t.PriceIntegral = PriceIntegral, t.QuantityIntegral = QuantityIntegral,
    t.SingleIntegral = SingleIntegral, t.ExchangeIntegral = ExchangeIntegral, t.Mender = Mender, t.ModifiedDate = NOW()
  WHERE t.ID = ID;
END//
CREATE OR REPLACE PROCEDURE AccessProductByID(IN ID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE Product t SET t.Visitor = Visitor, t.AccessDate = NOW() WHERE t.ID = ID;
END//
CREATE OR REPLACE PROCEDURE AuditingProductByID(IN ID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
  IN Auditor VARCHAR(20))
BEGIN
  UPDATE Product t SET t.Audited = Audited, t.Eligibility = Eligibility, t.Auditor = Auditor, t.AuditedDate = NOW()
  WHERE t.ID = ID;
END//
CREATE OR REPLACE PROCEDURE DeleteProductByID(IN ID INT)
BEGIN
  DELETE t FROM ProductPhoto t WHERE t.ProductID = ID;
  DELETE t FROM Inventory t WHERE t.ProductID = ID;
  DELETE t FROM Product t WHERE t.ID = ID;
END//

-- ---------- product photos ----------
CREATE OR REPLACE PROCEDURE GetProductPhoto(IN ProductID INT)
BEGIN
  SELECT t.* FROM ProductPhoto t WHERE t.ProductID = ProductID ORDER BY t.SerialNumber;
END//
CREATE OR REPLACE PROCEDURE InsertProductPhoto(IN CompanyID INT, IN SerialNumber INT, IN ProductID INT,
  IN ThumbNailPhoto LONGBLOB, IN ThumbnailPhotoFileName VARCHAR(50), IN LargePhoto LONGBLOB,
  IN LargePhotoFileName VARCHAR(50), IN `Primary` BOOLEAN, IN `Explain` VARCHAR(256), OUT PhotoID INT)
BEGIN
  INSERT INTO ProductPhoto (CompanyID, SerialNumber, ProductID, ThumbNailPhoto, ThumbnailPhotoFileName, LargePhoto,
    LargePhotoFileName, `Primary`, `Explain`)
  VALUES (CompanyID, SerialNumber, ProductID, ThumbNailPhoto, ThumbnailPhotoFileName, LargePhoto, LargePhotoFileName,
    `Primary`, `Explain`);
  SET PhotoID = LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE UpdateProductPhotoByID(IN PhotoID INT, IN SerialNumber INT, IN ProductID INT,
  IN ThumbNailPhoto LONGBLOB, IN ThumbnailPhotoFileName VARCHAR(50), IN LargePhoto LONGBLOB,
  IN LargePhotoFileName VARCHAR(50), IN `Primary` BOOLEAN, IN `Explain` VARCHAR(256))
BEGIN
  UPDATE ProductPhoto t SET t.SerialNumber = SerialNumber, t.ProductID = ProductID, t.ThumbNailPhoto = ThumbNailPhoto,
    t.ThumbnailPhotoFileName = ThumbnailPhotoFileName, t.LargePhoto = LargePhoto,
    t.LargePhotoFileName = LargePhotoFileName, t.`Primary` = `Primary`, t.`Explain` = `Explain`, t.ModifiedDate = NOW()
  WHERE t.PhotoID = PhotoID;
END//
CREATE OR REPLACE PROCEDURE MoveProductPhoto(IN PhotoID INT, IN SerialNumber INT)
BEGIN
  DECLARE vOld INT; DECLARE vProduct INT;
  SELECT t.SerialNumber, t.ProductID INTO vOld, vProduct FROM ProductPhoto t WHERE t.PhotoID = PhotoID;
  UPDATE ProductPhoto t SET t.SerialNumber = vOld WHERE t.ProductID = vProduct AND t.SerialNumber = SerialNumber;
  UPDATE ProductPhoto t SET t.SerialNumber = SerialNumber WHERE t.PhotoID = PhotoID;
END//
CREATE OR REPLACE PROCEDURE DeleteProductPhotoByID(IN PhotoID INT)
BEGIN
  DELETE t FROM ProductPhoto t WHERE t.PhotoID = PhotoID;
END//

-- ---------- inventory (CheckResult: 1 added, -2 the product already has a row at that location) ----------
CREATE OR REPLACE PROCEDURE GetInventory(IN `Condition` VARCHAR(1024))
BEGIN
  SET @sql = CONCAT('SELECT * FROM (SELECT i.ProductID, i.CompanyID, p.Number AS ProductNumber, p.Name AS Product, ',
    'p.Alias, p.CategoryID, c.FullID AS CategoryFullID, c.Name AS CategoryName, c.FullName AS Category, ',
    'p.Specification, p.Colour, p.Size, p.Weight, p.Counted, i.Quantity, p.Unit, p.Price, p.Discount, p.MemberPrice, ',
    'p.TradePrice, p.MinimumPrice, p.StandardCost, p.PurchasePrice, p.MaximumPrice, p.PriceIntegral, ',
    'p.QuantityIntegral, p.SingleIntegral, p.ExchangeIntegral, i.LocationID, l.FullID AS LocationFullID, ',
    'l.Name AS Location, i.Shelf, i.Bin, i.LowerLimit, i.UpperLimit, i.InStock, i.LastOut, p.VendorID, ',
    'v.Name AS Vendor, p.Yieldly, p.Manufacturer, i.ManufactureDate, i.PeriodOfValidity, p.Mnemonic, p.BarCode, ',
    'p.Description, p.MakeFlag, p.PurchaseFlag, p.FinishedFlag, p.Discontinued, i.CheckDate, i.CountQty, ',
    'i.PhysicalQty, i.DifferenceQty, i.Checker, i.Remark, i.ModifiedDate ',
    'FROM Inventory i JOIN Product p ON p.ID = i.ProductID LEFT JOIN Category c ON c.ID = p.CategoryID ',
    'LEFT JOIN Category l ON l.ID = i.LocationID LEFT JOIN CustomerView v ON v.ID = p.VendorID) x',
    IF(COALESCE(`Condition`, '') = '', '', CONCAT(' WHERE ', `Condition`)), ' ORDER BY ProductNumber, LocationID');
  PREPARE s FROM @sql; EXECUTE s; DEALLOCATE PREPARE s;
END//
CREATE OR REPLACE PROCEDURE InsertInventory(IN ProductID INT, IN CompanyID INT, IN LocationID INT, IN Shelf VARCHAR(50),
  IN Bin DECIMAL(18,2), IN Quantity DECIMAL(18,2), IN ManufactureDate DATETIME, IN PeriodOfValidity DATETIME,
  IN LowerLimit DECIMAL(18,2), IN UpperLimit DECIMAL(18,2), IN CheckDate DATETIME, IN CountQty DECIMAL(18,2),
  IN PhysicalQty DECIMAL(18,2), IN DifferenceQty DECIMAL(18,2), IN Checker VARCHAR(20), IN Remark VARCHAR(1024),
  OUT CheckResult INT)
BEGIN
  IF EXISTS (SELECT 1 FROM Inventory t WHERE t.ProductID = ProductID AND t.LocationID = LocationID) THEN
    SET CheckResult = -2;
  ELSE
    INSERT INTO Inventory (ProductID, CompanyID, LocationID, Shelf, Bin, Quantity, ManufactureDate, PeriodOfValidity,
      LowerLimit, UpperLimit, CheckDate, CountQty, PhysicalQty, DifferenceQty, Checker, Remark)
    VALUES (ProductID, CompanyID, LocationID, Shelf, Bin, Quantity, ManufactureDate, PeriodOfValidity,
      LowerLimit, UpperLimit, CheckDate, CountQty, PhysicalQty, DifferenceQty, Checker, Remark);
    SET CheckResult = 1;
  END IF;
END//
CREATE OR REPLACE PROCEDURE UpdateInventoryByID(IN ProductID INT, IN LocationID INT, IN Shelf VARCHAR(50),
  IN Bin DECIMAL(18,2), IN Quantity DECIMAL(18,2), IN ManufactureDate DATETIME, IN PeriodOfValidity DATETIME,
  IN LowerLimit DECIMAL(18,2), IN UpperLimit DECIMAL(18,2), IN CheckDate DATETIME, IN CountQty DECIMAL(18,2),
  IN PhysicalQty DECIMAL(18,2), IN DifferenceQty DECIMAL(18,2), IN Checker VARCHAR(20), IN Remark VARCHAR(1024))
BEGIN
  UPDATE Inventory t SET t.Shelf = Shelf, t.Bin = Bin, t.Quantity = Quantity, t.ManufactureDate = ManufactureDate,
    t.PeriodOfValidity = PeriodOfValidity, t.LowerLimit = LowerLimit, t.UpperLimit = UpperLimit,
    t.CheckDate = CheckDate, t.CountQty = CountQty, t.PhysicalQty = PhysicalQty, t.DifferenceQty = DifferenceQty,
    t.Checker = Checker, t.Remark = Remark, t.ModifiedDate = NOW()
  WHERE t.ProductID = ProductID AND t.LocationID = LocationID;
END//
CREATE OR REPLACE PROCEDURE DeleteInventoryByID(IN ProductID INT, IN LocationID INT)
BEGIN
  DELETE t FROM Inventory t WHERE t.ProductID = ProductID AND t.LocationID = LocationID;
END//

-- ---------- stock orders (StockOrders in StockProduct.DataAccess): new ID / Result, -2 = OrderNumber taken ----------
CREATE OR REPLACE PROCEDURE GetStockOrder(IN CompanyID INT, IN `Condition` VARCHAR(1024))
BEGIN
  SET @sql = CONCAT('SELECT * FROM (SELECT o.*, l.FullID AS LocationFullID, l.Name AS Location, ',
    'o.Department AS DepartmentName, CAST(COALESCE((SELECT SUM(d.UnitPrice * d.OrderQty) FROM StockDetail d ',
    'WHERE d.OrderID = o.OrderID), 0) AS DECIMAL(19,4)) AS SubTotal ',
    'FROM StockOrder o LEFT JOIN Category l ON l.ID = o.LocationID) x WHERE CompanyID = ', CompanyID,
    IF(COALESCE(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')), ' ORDER BY OrderDate DESC, OrderID DESC');
  PREPARE s FROM @sql; EXECUTE s; DEALLOCATE PREPARE s;
END//
CREATE OR REPLACE PROCEDURE InsertStockOrder(IN CompanyID INT, IN ParentID INT, IN OrderNumber VARCHAR(25),
  IN OrderDate DATETIME, IN CheckDate DATETIME, IN ShipDate DATETIME, IN LocationID INT, IN Location2ID INT,
  IN Category VARCHAR(10), IN `Type` VARCHAR(20), IN RelationNumber VARCHAR(25), IN CollectiveID INT, IN ContactID INT,
  IN Price DECIMAL(19,4), IN Status VARCHAR(10), IN Source VARCHAR(20), IN Department VARCHAR(50), IN Handler VARCHAR(20),
  IN Director VARCHAR(20), IN Verify VARCHAR(20), IN Consigner VARCHAR(20), IN `Explain` VARCHAR(256),
  IN Remark VARCHAR(1024), IN Creator VARCHAR(20), OUT OrderID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM StockOrder t WHERE t.CompanyID = CompanyID AND t.OrderNumber = OrderNumber) THEN
    SET OrderID = -2;
  ELSE
    INSERT INTO StockOrder (CompanyID, ParentID, OrderNumber, OrderDate, CheckDate, ShipDate, LocationID, Location2ID,
      Category, `Type`, RelationNumber, CollectiveID, ContactID, Price, Status, Source, Department, Handler, Director,
      Verify, Consigner, `Explain`, Remark, Creator, Mender, Visitor)
    VALUES (CompanyID, ParentID, OrderNumber, IF(OrderDate <= '1900-01-01', NOW(), OrderDate), CheckDate, ShipDate,
      LocationID, Location2ID, Category, `Type`, RelationNumber, CollectiveID, ContactID, Price, Status, Source,
      Department, Handler, Director, Verify, Consigner, `Explain`, Remark, Creator, Creator, Creator);
    SET OrderID = LAST_INSERT_ID();
  END IF;
END//
CREATE OR REPLACE PROCEDURE UpdateStockOrderByID(IN OrderID INT, IN ParentID INT, IN OrderNumber VARCHAR(25),
  IN OrderDate DATETIME, IN CheckDate DATETIME, IN ShipDate DATETIME, IN LocationID INT, IN Location2ID INT,
  IN Category VARCHAR(10), IN `Type` VARCHAR(20), IN RelationNumber VARCHAR(25), IN CollectiveID INT, IN ContactID INT,
  IN Price DECIMAL(19,4), IN Status VARCHAR(10), IN Source VARCHAR(20), IN Department VARCHAR(50), IN Handler VARCHAR(20),
  IN Director VARCHAR(20), IN Verify VARCHAR(20), IN Consigner VARCHAR(20), IN `Explain` VARCHAR(256),
  IN Remark VARCHAR(1024), IN Mender VARCHAR(20), OUT Result INT)
BEGIN
  IF EXISTS (SELECT 1 FROM StockOrder t JOIN StockOrder o ON o.OrderID = OrderID AND t.CompanyID = o.CompanyID
             WHERE t.OrderNumber = OrderNumber AND t.OrderID <> OrderID) THEN
    SET Result = -2;
  ELSE
    UPDATE StockOrder t SET t.ParentID = ParentID, t.OrderNumber = OrderNumber, t.OrderDate = OrderDate,
      t.CheckDate = CheckDate, t.ShipDate = ShipDate, t.LocationID = LocationID, t.Location2ID = Location2ID,
      t.Category = Category, t.`Type` = `Type`, t.RelationNumber = RelationNumber, t.CollectiveID = CollectiveID,
      t.ContactID = ContactID, t.Price = Price, t.Status = Status, t.Source = Source, t.Department = Department,
      t.Handler = Handler, t.Director = Director, t.Verify = Verify, t.Consigner = Consigner, t.`Explain` = `Explain`,
      t.Remark = Remark, t.Mender = Mender, t.ModifiedDate = NOW()
    WHERE t.OrderID = OrderID;
    SET Result = 1;
  END IF;
END//
CREATE OR REPLACE PROCEDURE AccessStockOrderByID(IN OrderID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE StockOrder t SET t.Visitor = Visitor, t.AccessDate = NOW() WHERE t.OrderID = OrderID;
END//
-- Books the lines in (入库) or out (出库) of Inventory when the order becomes audited and eligible, back when not.
CREATE OR REPLACE PROCEDURE AuditingStockOrderByID(IN OrderID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
  IN Auditor VARCHAR(20))
BEGIN
  DECLARE vCounted BOOLEAN; DECLARE vSign INT;
  SELECT t.Counted, IF(t.Category = '出库', -1, 1) INTO vCounted, vSign FROM StockOrder t WHERE t.OrderID = OrderID;
  UPDATE StockOrder t SET t.Audited = Audited, t.Eligibility = Eligibility, t.Auditor = Auditor, t.AuditedDate = NOW()
  WHERE t.OrderID = OrderID;
  IF (Audited AND Eligibility) <> vCounted THEN
    IF vCounted THEN SET vSign = -vSign; END IF;
    UPDATE StockDetail d JOIN Inventory i ON i.ProductID = d.ProductID AND i.LocationID = d.LocationID
      SET d.OriginalQty = i.Quantity, d.ExistentQty = i.Quantity + vSign * d.OrderQty,
          i.Quantity = i.Quantity + vSign * d.OrderQty, i.ModifiedDate = NOW(),
          i.InStock = IF(vSign > 0, NOW(), i.InStock), i.LastOut = IF(vSign < 0, NOW(), i.LastOut)
    WHERE d.OrderID = OrderID;
    UPDATE StockOrder t SET t.Counted = NOT vCounted WHERE t.OrderID = OrderID;
  END IF;
END//
CREATE OR REPLACE PROCEDURE DeleteStockOrderByID(IN OrderID INT)
BEGIN
  DELETE t FROM StockDetail t WHERE t.OrderID = OrderID;
  DELETE t FROM StockOrder t WHERE t.OrderID = OrderID;
END//

-- ---------- stock order lines (StockDetails): new ID, -2 = no inventory row for product and location,
-- -3 = product already in the order ----------
CREATE OR REPLACE PROCEDURE GetStockDetail(IN OrderID INT)
BEGIN
  SELECT d.DetailID, d.CompanyID, d.OrderID, d.SerialNumber, d.ProductID, p.Number AS ProductNumber,
    p.Name AS ProductName, p.Specification, p.Colour, d.UnitPrice, d.OrderQty, p.Unit,
    CAST(d.UnitPrice * d.OrderQty AS DECIMAL(19,4)) AS LineTotal, d.LocationID, l.Name AS Location, d.OriginalQty,
    d.ExistentQty, d.CarrierTrackingNumber, d.Comment, d.CreatedDate, d.ModifiedDate, d.Creator, d.Mender
  FROM StockDetail d JOIN Product p ON p.ID = d.ProductID LEFT JOIN Category l ON l.ID = d.LocationID
  WHERE d.OrderID = OrderID ORDER BY d.SerialNumber;
END//
CREATE OR REPLACE PROCEDURE GetStockProduct(IN CompanyID INT, IN `Condition` VARCHAR(1024))
BEGIN
  SET @sql = CONCAT('SELECT * FROM (SELECT d.DetailID, d.CompanyID, d.OrderID, o.OrderNumber, o.Category, o.`Type`, ',
    'd.SerialNumber, d.ProductID, p.Number AS ProductNumber, p.Name AS ProductName, p.Specification, p.Colour, ',
    'd.UnitPrice, d.OrderQty, p.Unit, CAST(d.UnitPrice * d.OrderQty AS DECIMAL(19,4)) AS LineTotal, d.OriginalQty, ',
    'd.ExistentQty, d.LocationID, l.FullID AS LocationFullID, l.Name AS Location, d.CarrierTrackingNumber, d.Comment, ',
    'o.OrderDate, o.CheckDate, o.ShipDate, o.Status, o.Source, o.Department, o.Handler, o.Director, o.Verify, ',
    'o.Consigner, p.CategoryID, c.FullID AS CategoryFullID, c.Name AS CategoryName, c.FullName AS ProductCategory, ',
    'o.Audited, o.Eligibility, d.CreatedDate, d.ModifiedDate, d.Creator, d.Mender ',
    'FROM StockDetail d JOIN StockOrder o ON o.OrderID = d.OrderID JOIN Product p ON p.ID = d.ProductID ',
    'LEFT JOIN Category l ON l.ID = d.LocationID LEFT JOIN Category c ON c.ID = p.CategoryID) x WHERE CompanyID = ',
    CompanyID, IF(COALESCE(`Condition`, '') = '', '', CONCAT(' AND (', `Condition`, ')')),
    ' ORDER BY OrderDate, OrderID, SerialNumber');
  PREPARE s FROM @sql; EXECUTE s; DEALLOCATE PREPARE s;
END//
CREATE OR REPLACE PROCEDURE InsertStockDetail(IN CompanyID INT, IN OrderID INT, IN SerialNumber INT, IN ProductID INT,
  IN UnitPrice DECIMAL(19,4), IN OrderQty DECIMAL(18,2), IN LocationID INT, IN CarrierTrackingNumber VARCHAR(25),
  IN Comment VARCHAR(1024), IN Creator VARCHAR(20), OUT DetailID INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Inventory t WHERE t.ProductID = ProductID AND t.LocationID = LocationID) THEN
    SET DetailID = -2;
  ELSEIF EXISTS (SELECT 1 FROM StockDetail t WHERE t.OrderID = OrderID AND t.ProductID = ProductID) THEN
    SET DetailID = -3;
  ELSE
    INSERT INTO StockDetail (CompanyID, OrderID, SerialNumber, ProductID, UnitPrice, OrderQty, LocationID,
      CarrierTrackingNumber, Comment, Creator, Mender)
    VALUES (CompanyID, OrderID, SerialNumber, ProductID, UnitPrice, OrderQty, LocationID, CarrierTrackingNumber,
      Comment, Creator, Creator);
    SET DetailID = LAST_INSERT_ID();
  END IF;
END//
CREATE OR REPLACE PROCEDURE UpdateStockDetailByID(IN DetailID INT, IN SerialNumber INT, IN UnitPrice DECIMAL(19,4),
  IN OrderQty DECIMAL(18,2), IN CarrierTrackingNumber VARCHAR(25), IN Comment VARCHAR(1024), IN Mender VARCHAR(20))
BEGIN
  UPDATE StockDetail t SET t.SerialNumber = SerialNumber, t.UnitPrice = UnitPrice, t.OrderQty = OrderQty,
    t.CarrierTrackingNumber = CarrierTrackingNumber, t.Comment = Comment, t.Mender = Mender, t.ModifiedDate = NOW()
  WHERE t.DetailID = DetailID;
END//
CREATE OR REPLACE PROCEDURE MoveStockDetail(IN DetailID INT, IN SerialNumber INT)
BEGIN
  DECLARE vOld INT; DECLARE vOrder INT;
  SELECT t.SerialNumber, t.OrderID INTO vOld, vOrder FROM StockDetail t WHERE t.DetailID = DetailID;
  UPDATE StockDetail t SET t.SerialNumber = vOld WHERE t.OrderID = vOrder AND t.SerialNumber = SerialNumber;
  UPDATE StockDetail t SET t.SerialNumber = SerialNumber WHERE t.DetailID = DetailID;
END//
CREATE OR REPLACE PROCEDURE DeleteStockDetailByID(IN DetailID INT)
BEGIN
  DECLARE vOld INT; DECLARE vOrder INT;
  SELECT t.SerialNumber, t.OrderID INTO vOld, vOrder FROM StockDetail t WHERE t.DetailID = DetailID;
  DELETE t FROM StockDetail t WHERE t.DetailID = DetailID;
  UPDATE StockDetail t SET t.SerialNumber = t.SerialNumber - 1 WHERE t.OrderID = vOrder AND t.SerialNumber > vOld;
END//

DELIMITER ;
