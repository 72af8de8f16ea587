-- SaleDistribution: sale orders and their lines, the views the SaleOrder and SaleProduct grids bind, and the
-- procedures SaleDistribution.DataAccess calls. Products and inventory come from 60_stock.sql, customers, vendors and
-- contacts from CustomerView (10_customer.sql), locations, departments, territories and product categories from Category
-- (00_base.sql), employees from the view Employee (40_hr.sql).
-- A line takes its price, floor price, cost and integral rules from the product when it is added;
-- LineTotal = (UnitPrice - UnitPriceDiscount) * OrderQty. Order totals are computed in the view:
-- SubTotal = sum of LineTotal, TotalDue = SubTotal + TaxAmt + Freight, oCostTotal = sum of the lines' cost,
-- TotalCost = oCostTotal + Freight, Yield = SalePrice / TotalDue.
SET sql_mode = CONCAT(@@sql_mode, ',MSSQL');

CREATE TABLE IF NOT EXISTS SaleOrder (
  OrderID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL,
  OrderNumber VARCHAR(25) NOT NULL,
  ParentID INT NOT NULL DEFAULT 0,
  CustomerID INT NOT NULL DEFAULT 0,
  Category VARCHAR(20),
  LocationID INT NOT NULL DEFAULT -1,
  OrderDate DATETIME,
  DueDate DATETIME,
  ShipDate DATETIME,
  TaxAmt DECIMAL(19,4) NOT NULL DEFAULT 0,
  Freight DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalePrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  Gathering VARCHAR(20),
  Integral DECIMAL(19,4) NOT NULL DEFAULT 0,
  OnlineOrderFlag BOOLEAN NOT NULL DEFAULT 0,
  Status VARCHAR(20),
  Source VARCHAR(50),
  TerritoryID INT NOT NULL DEFAULT 0,
  ContactID INT NOT NULL DEFAULT 0,
  RecommendID INT NOT NULL DEFAULT 0,
  DepartmentID INT NOT NULL DEFAULT 0,
  SalesPersonID INT NOT NULL DEFAULT 0,
  WelcomeID INT NOT NULL DEFAULT 0,
  HandlerID INT NOT NULL DEFAULT 0,
  PayeeID INT NOT NULL DEFAULT 0,
  `Explain` VARCHAR(256),
  Remark VARCHAR(1024),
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
  UNIQUE KEY (CompanyID, OrderNumber)
);

CREATE TABLE IF NOT EXISTS SaleDetail (
  DetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL,
  OrderID INT NOT NULL,
  SerialNumber INT NOT NULL DEFAULT 0,
  ProductID INT NOT NULL,
  UnitPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  OrderQty DECIMAL(19,4) NOT NULL DEFAULT 0,
  Discount DECIMAL(19,4) NOT NULL DEFAULT 10,
  UnitPriceDiscount DECIMAL(19,4) NOT NULL DEFAULT 0,
  LineTotal DECIMAL(19,4) NOT NULL DEFAULT 0,
  MinimumPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  StandardCost DECIMAL(19,4) NOT NULL DEFAULT 0,
  PriceIntegral BOOLEAN NOT NULL DEFAULT 0,
  QuantityIntegral BOOLEAN NOT NULL DEFAULT 0,
  SingleIntegral DECIMAL(19,4) NOT NULL DEFAULT 0,
  OriginalQty DECIMAL(19,4) NOT NULL DEFAULT 0,
  LocationID INT NOT NULL DEFAULT 0,
  CarrierTrackingNumber VARCHAR(25),
  Comment VARCHAR(1024),
  CreatedDate DATETIME,
  ModifiedDate DATETIME,
  Creator VARCHAR(20),
  Mender VARCHAR(20),
  KEY (OrderID)
);

-- Detail grid: the line with its product, derived totals and the quantity now in stock at its location.
CREATE OR REPLACE VIEW SaleDetailView AS
SELECT d.DetailID, d.CompanyID, d.OrderID, d.SerialNumber, d.ProductID, pr.Number AS ProductNumber, pr.Name AS ProductName,
  pr.Specification, pr.Colour, d.UnitPrice, d.OrderQty, pr.Unit, d.Discount, d.UnitPrice - d.UnitPriceDiscount AS DiscountUnitPrice,
  d.UnitPriceDiscount, d.LineTotal, d.MinimumPrice, d.MinimumPrice * d.OrderQty AS MinimumTotal, d.StandardCost,
  d.StandardCost * d.OrderQty AS CostTotal, d.PriceIntegral, IF(d.PriceIntegral, d.LineTotal, 0) AS MoneyIntegral,
  d.QuantityIntegral, d.SingleIntegral,
  IF(d.PriceIntegral, d.LineTotal, 0) + IF(d.QuantityIntegral, d.SingleIntegral * d.OrderQty, 0) AS IntegralTotal,
  d.OriginalQty, IFNULL(i.Quantity, 0) AS ExistentQty, d.LocationID, l.FullID AS LocationFullID, l.Name AS LocationName,
  d.CarrierTrackingNumber, d.Comment, pr.CategoryID, pc.FullID AS CategoryFullID, pc.Name AS CategoryName,
  pr.VendorID, d.CreatedDate, d.ModifiedDate, d.Creator, d.Mender
FROM SaleDetail d
  LEFT JOIN Product pr ON pr.ID = d.ProductID
  LEFT JOIN Category pc ON pc.ID = pr.CategoryID
  LEFT JOIN Category l ON l.ID = d.LocationID
  LEFT JOIN Inventory i ON i.ProductID = d.ProductID AND i.LocationID = d.LocationID;

-- Order grid: the order with its totals and names; the customer, recommender and contact names (CustomerView) are
-- joined when the procedures run (SaleOrderSelect), since 10_customer.sql may load after this file's views.
CREATE OR REPLACE VIEW SaleOrderView AS
SELECT o.OrderID, o.CompanyID, o.OrderNumber, o.ParentID, p.OrderNumber AS ParentOrderNumber, p.CustomerID AS ParentCustomerID,
  o.CustomerID, CAST(NULL AS SIGNED) AS CardID, CAST(NULL AS CHAR(25)) AS CardNumber,
  o.Category, o.LocationID, l.FullID AS LocationFullID, l.Name AS Location, CAST(NULL AS SIGNED) AS CategoryID, CAST(NULL AS SIGNED) AS SuitID,
  CAST(NULL AS CHAR(50)) AS SuitName, o.OrderDate, o.DueDate, o.ShipDate, t.SubTotal, o.TaxAmt, o.Freight,
  t.SubTotal + o.TaxAmt + o.Freight AS TotalDue, o.SalePrice, o.SalePrice AS Received,
  t.SubTotal + o.TaxAmt + o.Freight - o.SalePrice AS Arrearage,
  CASE WHEN t.SubTotal + o.TaxAmt + o.Freight <> 0 THEN o.SalePrice / (t.SubTotal + o.TaxAmt + o.Freight) ELSE 0 END AS Yield,
  o.Gathering, t.CostTotal AS oCostTotal, t.CostTotal + o.Freight AS TotalCost, o.Integral, o.OnlineOrderFlag, o.Status,
  o.Source, o.TerritoryID, tr.FullID AS TerritoryFullID, tr.Name AS Territory, o.ContactID,
  o.RecommendID, o.DepartmentID, d.FullID AS DepartmentFullID,
  d.Name AS DepartmentName, o.SalesPersonID, e1.Name AS SalesPerson, o.WelcomeID, e2.Name AS Welcome,
  o.HandlerID, e3.Name AS Handler, o.PayeeID, e4.Name AS Payee, o.`Explain`, o.Remark, o.Audited, o.Eligibility,
  o.AuditedDate, o.Auditor, o.CreatedDate, o.ModifiedDate, o.AccessDate, o.Creator, o.Mender, o.Visitor
FROM SaleOrder o
  JOIN (SELECT o2.OrderID, IFNULL(SUM(v.LineTotal), 0) AS SubTotal, IFNULL(SUM(v.CostTotal), 0) AS CostTotal
        FROM SaleOrder o2 LEFT JOIN SaleDetailView v ON v.OrderID = o2.OrderID GROUP BY o2.OrderID) t ON t.OrderID = o.OrderID
  LEFT JOIN SaleOrder p ON p.OrderID = o.ParentID
  LEFT JOIN Category l ON l.ID = o.LocationID
  LEFT JOIN Category tr ON tr.ID = o.TerritoryID
  LEFT JOIN Category d ON d.ID = o.DepartmentID
  LEFT JOIN Employee e1 ON e1.ID = o.SalesPersonID
  LEFT JOIN Employee e2 ON e2.ID = o.WelcomeID
  LEFT JOIN Employee e3 ON e3.ID = o.HandlerID
  LEFT JOIN Employee e4 ON e4.ID = o.PayeeID;

DELIMITER //

CREATE OR REPLACE FUNCTION SaleOrderSelect() RETURNS VARCHAR(1000) DETERMINISTIC
RETURN CONCAT('(SELECT o.*, pc.Name AS ParentName, c.Name AS CustomerName, c.Type AS CustomerType, ct.Name AS Contact,',
  ' r.Type AS RecommendType, r.Name AS Recommend FROM SaleOrderView o LEFT JOIN CustomerView pc ON pc.ID = o.ParentCustomerID',
  ' LEFT JOIN CustomerView c ON c.ID = o.CustomerID LEFT JOIN CustomerView ct ON ct.ID = o.ContactID',
  ' LEFT JOIN CustomerView r ON r.ID = o.RecommendID)') //

CREATE OR REPLACE PROCEDURE GetSaleOrder(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @sql = CONCAT('SELECT * FROM ', SaleOrderSelect(), ' x WHERE CompanyID = ?', ConditionClause(`Condition`), ' ORDER BY OrderID');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING CompanyID;
  DEALLOCATE PREPARE stmt;
END //

-- OrderID: the new id, or -2 when the company already has this order number.
CREATE OR REPLACE PROCEDURE InsertSaleOrder(IN CompanyID INT, IN OrderNumber VARCHAR(25), IN ParentID INT,
  IN CustomerID INT, IN Category VARCHAR(20), IN LocationID INT, IN OrderDate DATETIME, IN DueDate DATETIME,
  IN ShipDate DATETIME, IN TaxAmt DECIMAL(19,4), IN Freight DECIMAL(19,4), IN SalePrice DECIMAL(19,4),
  IN Gathering VARCHAR(20), IN Integral DECIMAL(19,4), IN OnlineOrderFlag BOOLEAN, IN Status VARCHAR(20),
  IN Source VARCHAR(50), IN TerritoryID INT, IN ContactID INT, IN RecommendID INT, IN DepartmentID INT,
  IN SalesPersonID INT, IN WelcomeID INT, IN HandlerID INT, IN PayeeID INT, IN `Explain` VARCHAR(256),
  IN Remark VARCHAR(1024), IN Creator VARCHAR(20), OUT OrderID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM SaleOrder o WHERE o.CompanyID = CompanyID AND o.OrderNumber = OrderNumber) THEN
    SET OrderID = -2;
  ELSE
    INSERT INTO SaleOrder (CompanyID, OrderNumber, ParentID, CustomerID, Category, LocationID, OrderDate, DueDate, ShipDate,
      TaxAmt, Freight, SalePrice, Gathering, Integral, OnlineOrderFlag, Status, Source, TerritoryID, ContactID, RecommendID,
      DepartmentID, SalesPersonID, WelcomeID, HandlerID, PayeeID, `Explain`, Remark, CreatedDate, ModifiedDate, AccessDate,
      Creator, Mender, Visitor)
    VALUES (CompanyID, OrderNumber, ParentID, CustomerID, Category, LocationID, IFNULL(OrderDate, NOW()), DueDate, ShipDate,
      TaxAmt, Freight, SalePrice, Gathering, Integral, OnlineOrderFlag, Status, Source, TerritoryID, ContactID, RecommendID,
      DepartmentID, SalesPersonID, WelcomeID, HandlerID, PayeeID, `Explain`, Remark, NOW(), NOW(), NOW(),
      Creator, Creator, Creator);
    SET OrderID = LAST_INSERT_ID();
  END IF;
END //

-- RowCount: the rows updated, or -2 when another order of the company has this number.
CREATE OR REPLACE PROCEDURE UpdateSaleOrderByID(IN OrderID INT, IN OrderNumber VARCHAR(25), IN ParentID INT,
  IN CustomerID INT, IN Category VARCHAR(20), IN LocationID INT, IN OrderDate DATETIME, IN DueDate DATETIME,
  IN ShipDate DATETIME, IN TaxAmt DECIMAL(19,4), IN Freight DECIMAL(19,4), IN SalePrice DECIMAL(19,4),
  IN Gathering VARCHAR(20), IN Integral DECIMAL(19,4), IN OnlineOrderFlag BOOLEAN, IN Status VARCHAR(20),
  IN Source VARCHAR(50), IN TerritoryID INT, IN ContactID INT, IN RecommendID INT, IN DepartmentID INT,
  IN SalesPersonID INT, IN WelcomeID INT, IN HandlerID INT, IN PayeeID INT, IN `Explain` VARCHAR(256),
  IN Remark VARCHAR(1024), IN Mender VARCHAR(20), OUT `RowCount` INT)
BEGIN
  IF EXISTS (SELECT 1 FROM SaleOrder o JOIN SaleOrder s ON s.CompanyID = o.CompanyID
             WHERE s.OrderID = OrderID AND o.OrderNumber = OrderNumber AND o.OrderID <> OrderID) THEN
    SET `RowCount` = -2;
  ELSE
    UPDATE SaleOrder o SET o.OrderNumber = OrderNumber, o.ParentID = ParentID, o.CustomerID = CustomerID,
      o.Category = Category, o.LocationID = LocationID, o.OrderDate = IFNULL(OrderDate, o.OrderDate), o.DueDate = DueDate,
      o.ShipDate = ShipDate, o.TaxAmt = TaxAmt, o.Freight = Freight, o.SalePrice = SalePrice, o.Gathering = Gathering,
      o.Integral = Integral, o.OnlineOrderFlag = OnlineOrderFlag, o.Status = Status, o.Source = Source,
      o.TerritoryID = TerritoryID, o.ContactID = ContactID, o.RecommendID = RecommendID, o.DepartmentID = DepartmentID,
      o.SalesPersonID = SalesPersonID, o.WelcomeID = WelcomeID, o.HandlerID = HandlerID, o.PayeeID = PayeeID,
      o.`Explain` = `Explain`, o.Remark = Remark, o.Mender = Mender, o.ModifiedDate = NOW()
    WHERE o.OrderID = OrderID;
    SELECT COUNT(*) INTO `RowCount` FROM SaleOrder o WHERE o.OrderID = OrderID;
  END IF;
END //

CREATE OR REPLACE PROCEDURE AccessSaleOrderByID(IN OrderID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE SaleOrder o SET o.AccessDate = NOW(), o.Visitor = Visitor WHERE o.OrderID = OrderID;
END //

CREATE OR REPLACE PROCEDURE AuditingSaleOrderByID(IN OrderID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
  IN Auditor VARCHAR(20))
BEGIN
  UPDATE SaleOrder o SET o.Audited = Audited, o.Eligibility = Eligibility, o.Auditor = Auditor, o.AuditedDate = NOW()
  WHERE o.OrderID = OrderID;
END //

-- The order goes with its lines.
CREATE OR REPLACE PROCEDURE DeleteSaleOrderByID(IN OrderID INT)
BEGIN
  DELETE FROM SaleDetail WHERE SaleDetail.OrderID = OrderID;
  DELETE FROM SaleOrder WHERE SaleOrder.OrderID = OrderID;
END //

CREATE OR REPLACE PROCEDURE GetSaleDetail(IN OrderID INT)
BEGIN
  SELECT * FROM SaleDetailView v WHERE v.OrderID = OrderID ORDER BY v.SerialNumber, v.DetailID;
END //

-- DetailID: the new id, or -2 when a location is given and the product has no inventory there (该商品库存货位不存在).
-- A line without a serial number goes last.
CREATE OR REPLACE PROCEDURE InsertSaleDetail(IN CompanyID INT, IN OrderID INT, IN SerialNumber INT, IN ProductID INT,
  IN OrderQty DECIMAL(19,4), IN LocationID INT, IN CarrierTrackingNumber VARCHAR(25), IN Comment VARCHAR(1024),
  IN Creator VARCHAR(20), OUT DetailID INT)
BEGIN
  IF LocationID > 0 AND NOT EXISTS (SELECT 1 FROM Inventory i WHERE i.ProductID = ProductID AND i.LocationID = LocationID) THEN
    SET DetailID = -2;
  ELSE
    IF SerialNumber <= 0 THEN
      SELECT IFNULL(MAX(d.SerialNumber), 0) + 1 INTO SerialNumber FROM SaleDetail d WHERE d.OrderID = OrderID;
    END IF;
    INSERT INTO SaleDetail (CompanyID, OrderID, SerialNumber, ProductID, UnitPrice, OrderQty, LineTotal, MinimumPrice,
      StandardCost, PriceIntegral, QuantityIntegral, SingleIntegral, OriginalQty, LocationID, CarrierTrackingNumber,
      Comment, CreatedDate, ModifiedDate, Creator, Mender)
    SELECT CompanyID, OrderID, SerialNumber, ProductID, pr.Price, OrderQty, pr.Price * OrderQty, IFNULL(pr.MinimumPrice, 0),
      IFNULL(pr.StandardCost, 0), IFNULL(pr.PriceIntegral, 0), IFNULL(pr.QuantityIntegral, 0), IFNULL(pr.SingleIntegral, 0),
      IFNULL((SELECT i.Quantity FROM Inventory i WHERE i.ProductID = ProductID AND i.LocationID = LocationID), 0),
      LocationID, CarrierTrackingNumber, Comment, NOW(), NOW(), Creator, Creator
    FROM Product pr WHERE pr.ID = ProductID;
    SET DetailID = IF(ROW_COUNT() > 0, LAST_INSERT_ID(), 0);
  END IF;
END //

CREATE OR REPLACE PROCEDURE UpdateSaleDetailByID(IN DetailID INT, IN SerialNumber INT, IN UnitPrice DECIMAL(19,4),
  IN OrderQty DECIMAL(19,4), IN Discount DECIMAL(19,4), IN UnitPriceDiscount DECIMAL(19,4),
  IN CarrierTrackingNumber VARCHAR(25), IN Comment VARCHAR(1024), IN Mender VARCHAR(20))
BEGIN
  UPDATE SaleDetail d SET d.SerialNumber = SerialNumber, d.UnitPrice = UnitPrice, d.OrderQty = OrderQty,
    d.Discount = Discount, d.UnitPriceDiscount = UnitPriceDiscount, d.LineTotal = (UnitPrice - UnitPriceDiscount) * OrderQty,
    d.CarrierTrackingNumber = CarrierTrackingNumber, d.Comment = Comment, d.Mender = Mender, d.ModifiedDate = NOW()
  WHERE d.DetailID = DetailID;
END //

-- Moves the line to position SerialNumber of its order: the line there takes the moved line's old position.
CREATE OR REPLACE PROCEDURE MoveSaleDetail(IN DetailID INT, IN SerialNumber INT)
BEGIN
  DECLARE vOrderID, vSerial INT;
  SELECT d.OrderID, d.SerialNumber INTO vOrderID, vSerial FROM SaleDetail d WHERE d.DetailID = DetailID;
  UPDATE SaleDetail d SET d.SerialNumber = vSerial WHERE d.OrderID = vOrderID AND d.SerialNumber = SerialNumber;
  UPDATE SaleDetail d SET d.SerialNumber = SerialNumber WHERE d.DetailID = DetailID;
END //

CREATE OR REPLACE PROCEDURE DeleteSaleDetailByID(IN DetailID INT)
BEGIN
  DELETE FROM SaleDetail WHERE SaleDetail.DetailID = DetailID;
END //

-- 销售出库报表: every line with its order, product and category.
CREATE OR REPLACE PROCEDURE GetSaleProduct(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @sql = CONCAT('SELECT * FROM (SELECT d.DetailID, d.CompanyID, d.OrderID, o.OrderNumber, o.Category, o.CustomerID,',
    ' o.CustomerType, o.CustomerName, d.SerialNumber, d.ProductID, d.ProductNumber, d.ProductName, d.Specification,',
    ' d.Colour, d.UnitPrice, d.OrderQty, d.Unit, d.Discount, d.DiscountUnitPrice, d.UnitPriceDiscount, d.LineTotal,',
    ' d.MinimumPrice, d.MinimumTotal, d.StandardCost, d.CostTotal, d.OriginalQty, d.ExistentQty, d.LocationID,',
    ' d.LocationFullID, d.LocationName AS Location, d.CarrierTrackingNumber, d.Comment, o.OrderDate, o.DueDate,',
    ' o.ShipDate, o.Source, o.TerritoryID, o.TerritoryFullID, o.Territory, o.DepartmentID, o.DepartmentFullID,',
    ' o.DepartmentName AS Department, o.SalesPersonID, o.SalesPerson, o.HandlerID, o.Handler, o.PayeeID, o.Payee,',
    ' d.CategoryID, d.CategoryFullID, d.CategoryName, d.CategoryName AS ProductCategory, d.VendorID, v.Name AS Vendor, o.Status,',
    ' o.Audited, o.Eligibility, d.CreatedDate, d.ModifiedDate, d.Creator, d.Mender',
    ' FROM SaleDetailView d JOIN ', SaleOrderSelect(), ' o ON o.OrderID = d.OrderID',
    ' LEFT JOIN CustomerView v ON v.ID = d.VendorID) r',
    ' WHERE CompanyID = ?', ConditionClause(`Condition`), ' ORDER BY OrderDate, OrderID, SerialNumber');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING CompanyID;
  DEALLOCATE PREPARE stmt;
END //

DELIMITER ;
