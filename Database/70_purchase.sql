-- MaterialPurchase: purchase orders and their lines, the views the PurchaseOrder and PurchaseProduct grids bind,
-- and the procedures MaterialPurchase.DataAccess calls. Products and inventory come from 60_stock.sql, vendors and contacts
-- from CustomerView (10_customer.sql), locations, departments and product categories from Category (00_base.sql),
-- employees from the view Employee (40_hr.sql).
-- Order totals are computed in the view (SubTotal = sum of LineTotal, TotalDue = SubTotal + TaxAmt + Freight);
-- line values in the procedures (StockedQty = ReceivedQty - RejectedQty, LineTotal = UnitPrice * OrderQty).
SET sql_mode = CONCAT(@@sql_mode, ',MSSQL');

CREATE TABLE IF NOT EXISTS PurchaseOrder (
  OrderID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL,
  OrderNumber VARCHAR(25) NOT NULL,
  ParentID INT NOT NULL DEFAULT 0,
  VendorID INT NOT NULL DEFAULT 0,
  Category VARCHAR(20),
  LocationID INT NOT NULL DEFAULT 0,
  OrderDate DATETIME,
  DueDate DATETIME,
  ShipDate DATETIME,
  TaxAmt DECIMAL(19,4) NOT NULL DEFAULT 0,
  Freight DECIMAL(19,4) NOT NULL DEFAULT 0,
  PurchasePrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  Gathering VARCHAR(20),
  OnlineOrderFlag BOOLEAN NOT NULL DEFAULT 0,
  Status VARCHAR(20),
  Source VARCHAR(50),
  TerritoryID INT NOT NULL DEFAULT 0,
  ContactID INT NOT NULL DEFAULT 0,
  DepartmentID INT NOT NULL DEFAULT 0,
  PurchasesPersonID INT NOT NULL DEFAULT 0,
  HandlerID INT NOT NULL DEFAULT 0,
  PayerID INT NOT NULL DEFAULT 0,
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

CREATE TABLE IF NOT EXISTS PurchaseDetail (
  DetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL,
  OrderID INT NOT NULL,
  SerialNumber INT NOT NULL DEFAULT 0,
  ProductID INT NOT NULL,
  UnitPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  OrderQty DECIMAL(19,4) NOT NULL DEFAULT 0,
  ReceivedQty DECIMAL(19,4) NOT NULL DEFAULT 0,
  RejectedQty DECIMAL(19,4) NOT NULL DEFAULT 0,
  StockedQty DECIMAL(19,4) NOT NULL DEFAULT 0,
  LineTotal DECIMAL(19,4) NOT NULL DEFAULT 0,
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

-- Order grid: the order with its totals and names; the vendor and contact names (CustomerView) are joined
-- when the procedures run (PurchaseOrderSelect), since 10_customer.sql may load after this file's views.
CREATE OR REPLACE VIEW PurchaseOrderView AS
SELECT o.OrderID, o.CompanyID, o.OrderNumber, o.ParentID, p.OrderNumber AS ParentOrderNumber, p.VendorID AS ParentVendorID,
  o.VendorID, o.Category, o.LocationID, l.FullID AS LocationFullID, l.Name AS Location,
  o.OrderDate, o.DueDate, o.ShipDate, t.SubTotal, o.TaxAmt, o.Freight, t.SubTotal + o.TaxAmt + o.Freight AS TotalDue,
  o.PurchasePrice, o.PurchasePrice AS Received, t.SubTotal + o.TaxAmt + o.Freight - o.PurchasePrice AS Arrearage,
  CASE WHEN t.SubTotal + o.TaxAmt + o.Freight <> 0 THEN o.PurchasePrice / (t.SubTotal + o.TaxAmt + o.Freight) ELSE 0 END AS Yield,
  o.Gathering, o.OnlineOrderFlag, o.Status, o.Source, o.TerritoryID, o.ContactID,
  o.DepartmentID, d.FullID AS DepartmentFullID, d.Name AS DepartmentName,
  o.PurchasesPersonID, e1.Name AS PurchasesPerson, o.HandlerID, e2.Name AS Handler, o.PayerID, e3.Name AS Payer,
  o.`Explain`, o.Remark, o.Audited, o.Eligibility, o.AuditedDate, o.Auditor, o.CreatedDate, o.ModifiedDate, o.AccessDate,
  o.Creator, o.Mender, o.Visitor
FROM PurchaseOrder o
  JOIN (SELECT o2.OrderID, IFNULL(SUM(pd.LineTotal), 0) AS SubTotal FROM PurchaseOrder o2
        LEFT JOIN PurchaseDetail pd ON pd.OrderID = o2.OrderID GROUP BY o2.OrderID) t ON t.OrderID = o.OrderID
  LEFT JOIN PurchaseOrder p ON p.OrderID = o.ParentID
  LEFT JOIN Category l ON l.ID = o.LocationID
  LEFT JOIN Category d ON d.ID = o.DepartmentID
  LEFT JOIN Employee e1 ON e1.ID = o.PurchasesPersonID
  LEFT JOIN Employee e2 ON e2.ID = o.HandlerID
  LEFT JOIN Employee e3 ON e3.ID = o.PayerID;

-- Detail grid: the line with its product, the location and the quantity now in stock there.
CREATE OR REPLACE VIEW PurchaseDetailView AS
SELECT d.DetailID, d.CompanyID, d.OrderID, d.SerialNumber, d.ProductID, pr.Number AS ProductNumber, pr.Name AS ProductName,
  pr.Specification, pr.Colour, d.UnitPrice, d.OrderQty, pr.Unit, d.ReceivedQty, d.RejectedQty, d.StockedQty, d.LineTotal,
  IFNULL(pr.MaximumPrice, 0) AS MaximumPrice, IFNULL(pr.MaximumPrice, 0) * d.OrderQty AS MaximumTotal,
  d.OriginalQty, IFNULL(i.Quantity, 0) AS ExistentQty, d.LocationID, l.FullID AS LocationFullID, l.Name AS LocationName,
  d.CarrierTrackingNumber, d.Comment, pr.CategoryID, pc.FullID AS CategoryFullID, pc.Name AS CategoryName,
  d.CreatedDate, d.ModifiedDate, d.Creator, d.Mender
FROM PurchaseDetail d
  LEFT JOIN Product pr ON pr.ID = d.ProductID
  LEFT JOIN Category pc ON pc.ID = pr.CategoryID
  LEFT JOIN Category l ON l.ID = d.LocationID
  LEFT JOIN Inventory i ON i.ProductID = d.ProductID AND i.LocationID = d.LocationID;

DELIMITER //

CREATE OR REPLACE FUNCTION PurchaseOrderSelect() RETURNS VARCHAR(1000) DETERMINISTIC
RETURN CONCAT('(SELECT o.*, v.Name AS VendorName, pv.Name AS ParentName, c.Name AS Contact FROM PurchaseOrderView o',
  ' LEFT JOIN CustomerView v ON v.ID = o.VendorID LEFT JOIN CustomerView pv ON pv.ID = o.ParentVendorID',
  ' LEFT JOIN CustomerView c ON c.ID = o.ContactID)') //

CREATE OR REPLACE PROCEDURE GetPurchaseOrder(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @sql = CONCAT('SELECT * FROM ', PurchaseOrderSelect(), ' x WHERE CompanyID = ?', ConditionClause(`Condition`), ' ORDER BY OrderID');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING CompanyID;
  DEALLOCATE PREPARE stmt;
END //

-- OrderID: the new id, or -2 when the company already has this order number.
CREATE OR REPLACE PROCEDURE InsertPurchaseOrder(IN CompanyID INT, IN OrderNumber VARCHAR(25), IN ParentID INT,
  IN VendorID INT, IN Category VARCHAR(20), IN LocationID INT, IN OrderDate DATETIME, IN DueDate DATETIME,
  IN ShipDate DATETIME, IN TaxAmt DECIMAL(19,4), IN Freight DECIMAL(19,4), IN PurchasePrice DECIMAL(19,4),
  IN Gathering VARCHAR(20), IN OnlineOrderFlag BOOLEAN, IN Status VARCHAR(20), IN Source VARCHAR(50),
  IN TerritoryID INT, IN ContactID INT, IN DepartmentID INT, IN PurchasesPersonID INT, IN HandlerID INT,
  IN PayerID INT, IN `Explain` VARCHAR(256), IN Remark VARCHAR(1024), IN Creator VARCHAR(20), OUT OrderID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM PurchaseOrder o WHERE o.CompanyID = CompanyID AND o.OrderNumber = OrderNumber) THEN
    SET OrderID = -2;
  ELSE
    INSERT INTO PurchaseOrder (CompanyID, OrderNumber, ParentID, VendorID, Category, LocationID, OrderDate, DueDate,
      ShipDate, TaxAmt, Freight, PurchasePrice, Gathering, OnlineOrderFlag, Status, Source, TerritoryID, ContactID,
      DepartmentID, PurchasesPersonID, HandlerID, PayerID, `Explain`, Remark, CreatedDate, ModifiedDate, AccessDate,
      Creator, Mender, Visitor)
    VALUES (CompanyID, OrderNumber, ParentID, VendorID, Category, LocationID, IFNULL(OrderDate, NOW()), DueDate,
      ShipDate, TaxAmt, Freight, PurchasePrice, Gathering, OnlineOrderFlag, Status, Source, TerritoryID, ContactID,
      DepartmentID, PurchasesPersonID, HandlerID, PayerID, `Explain`, Remark, NOW(), NOW(), NOW(),
      Creator, Creator, Creator);
    SET OrderID = LAST_INSERT_ID();
  END IF;
END //

-- RowCount: the rows updated, or -2 when another order of the company has this number.
CREATE OR REPLACE PROCEDURE UpdatePurchaseOrderByID(IN OrderID INT, IN OrderNumber VARCHAR(25), IN ParentID INT,
  IN VendorID INT, IN Category VARCHAR(20), IN LocationID INT, IN OrderDate DATETIME, IN DueDate DATETIME,
  IN ShipDate DATETIME, IN TaxAmt DECIMAL(19,4), IN Freight DECIMAL(19,4), IN PurchasePrice DECIMAL(19,4),
  IN Gathering VARCHAR(20), IN OnlineOrderFlag BOOLEAN, IN Status VARCHAR(20), IN Source VARCHAR(50),
  IN TerritoryID INT, IN ContactID INT, IN DepartmentID INT, IN PurchasesPersonID INT, IN HandlerID INT,
  IN PayerID INT, IN `Explain` VARCHAR(256), IN Remark VARCHAR(1024), IN Mender VARCHAR(20), OUT `RowCount` INT)
BEGIN
  IF EXISTS (SELECT 1 FROM PurchaseOrder o JOIN PurchaseOrder s ON s.CompanyID = o.CompanyID
             WHERE s.OrderID = OrderID AND o.OrderNumber = OrderNumber AND o.OrderID <> OrderID) THEN
    SET `RowCount` = -2;
  ELSE
    UPDATE PurchaseOrder o SET o.OrderNumber = OrderNumber, o.ParentID = ParentID, o.VendorID = VendorID,
      o.Category = Category, o.LocationID = LocationID, o.OrderDate = IFNULL(OrderDate, o.OrderDate), o.DueDate = DueDate,
      o.ShipDate = ShipDate, o.TaxAmt = TaxAmt, o.Freight = Freight, o.PurchasePrice = PurchasePrice,
      o.Gathering = Gathering, o.OnlineOrderFlag = OnlineOrderFlag, o.Status = Status, o.Source = Source,
      o.TerritoryID = TerritoryID, o.ContactID = ContactID, o.DepartmentID = DepartmentID,
      o.PurchasesPersonID = PurchasesPersonID, o.HandlerID = HandlerID, o.PayerID = PayerID, o.`Explain` = `Explain`,
      o.Remark = Remark, o.Mender = Mender, o.ModifiedDate = NOW()
    WHERE o.OrderID = OrderID;
    SELECT COUNT(*) INTO `RowCount` FROM PurchaseOrder o WHERE o.OrderID = OrderID;
  END IF;
END //

CREATE OR REPLACE PROCEDURE AccessPurchaseOrderByID(IN OrderID INT, IN Visitor VARCHAR(20))
BEGIN
  UPDATE PurchaseOrder o SET o.AccessDate = NOW(), o.Visitor = Visitor WHERE o.OrderID = OrderID;
END //

CREATE OR REPLACE PROCEDURE AuditingPurchaseOrderByID(IN OrderID INT, IN Audited BOOLEAN, IN Eligibility BOOLEAN,
  IN Auditor VARCHAR(20))
BEGIN
  UPDATE PurchaseOrder o SET o.Audited = Audited, o.Eligibility = Eligibility, o.Auditor = Auditor, o.AuditedDate = NOW()
  WHERE o.OrderID = OrderID;
END //

-- The order goes with its lines.
CREATE OR REPLACE PROCEDURE DeletePurchaseOrderByID(IN OrderID INT)
BEGIN
  DELETE FROM PurchaseDetail WHERE PurchaseDetail.OrderID = OrderID;
  DELETE FROM PurchaseOrder WHERE PurchaseOrder.OrderID = OrderID;
END //

CREATE OR REPLACE PROCEDURE GetPurchaseDetail(IN OrderID INT)
BEGIN
  SELECT * FROM PurchaseDetailView v WHERE v.OrderID = OrderID ORDER BY v.SerialNumber, v.DetailID;
END //

-- DetailID: the new id; -2 when a location is given and the product has no inventory there;
-- -3 when the product is already on the order. A line without a serial number goes last.
CREATE OR REPLACE PROCEDURE InsertPurchaseDetail(IN CompanyID INT, IN OrderID INT, IN SerialNumber INT, IN ProductID INT,
  IN UnitPrice DECIMAL(19,4), IN OrderQty DECIMAL(19,4), IN ReceivedQty DECIMAL(19,4), IN RejectedQty DECIMAL(19,4),
  IN LocationID INT, IN CarrierTrackingNumber VARCHAR(25), IN Comment VARCHAR(1024), IN Creator VARCHAR(20),
  OUT DetailID INT)
BEGIN
  IF LocationID > 0 AND NOT EXISTS (SELECT 1 FROM Inventory i WHERE i.ProductID = ProductID AND i.LocationID = LocationID) THEN
    SET DetailID = -2;
  ELSEIF EXISTS (SELECT 1 FROM PurchaseDetail d WHERE d.OrderID = OrderID AND d.ProductID = ProductID) THEN
    SET DetailID = -3;
  ELSE
    IF SerialNumber <= 0 THEN
      SELECT IFNULL(MAX(d.SerialNumber), 0) + 1 INTO SerialNumber FROM PurchaseDetail d WHERE d.OrderID = OrderID;
    END IF;
    INSERT INTO PurchaseDetail (CompanyID, OrderID, SerialNumber, ProductID, UnitPrice, OrderQty, ReceivedQty, RejectedQty,
      StockedQty, LineTotal, OriginalQty, LocationID, CarrierTrackingNumber, Comment, CreatedDate, ModifiedDate, Creator, Mender)
    VALUES (CompanyID, OrderID, SerialNumber, ProductID, UnitPrice, OrderQty, ReceivedQty, RejectedQty,
      ReceivedQty - RejectedQty, UnitPrice * OrderQty,
      IFNULL((SELECT i.Quantity FROM Inventory i WHERE i.ProductID = ProductID AND i.LocationID = LocationID), 0),
      LocationID, CarrierTrackingNumber, Comment, NOW(), NOW(), Creator, Creator);
    SET DetailID = LAST_INSERT_ID();
  END IF;
END //

CREATE OR REPLACE PROCEDURE UpdatePurchaseDetailByID(IN DetailID INT, IN SerialNumber INT, IN UnitPrice DECIMAL(19,4),
  IN OrderQty DECIMAL(19,4), IN ReceivedQty DECIMAL(19,4), IN RejectedQty DECIMAL(19,4),
  IN CarrierTrackingNumber VARCHAR(25), IN Comment VARCHAR(1024), IN Mender VARCHAR(20))
BEGIN
  UPDATE PurchaseDetail d SET d.SerialNumber = SerialNumber, d.UnitPrice = UnitPrice, d.OrderQty = OrderQty,
    d.ReceivedQty = ReceivedQty, d.RejectedQty = RejectedQty, d.StockedQty = ReceivedQty - RejectedQty,
    d.LineTotal = UnitPrice * OrderQty, d.CarrierTrackingNumber = CarrierTrackingNumber, d.Comment = Comment,
    d.Mender = Mender, d.ModifiedDate = NOW()
  WHERE d.DetailID = DetailID;
END //

-- Moves the line to position SerialNumber of its order: the line there takes the moved line's old position.
CREATE OR REPLACE PROCEDURE MovePurchaseDetail(IN DetailID INT, IN SerialNumber INT)
BEGIN
  DECLARE vOrderID, vSerial INT;
  SELECT d.OrderID, d.SerialNumber INTO vOrderID, vSerial FROM PurchaseDetail d WHERE d.DetailID = DetailID;
  UPDATE PurchaseDetail d SET d.SerialNumber = vSerial WHERE d.OrderID = vOrderID AND d.SerialNumber = SerialNumber;
  UPDATE PurchaseDetail d SET d.SerialNumber = SerialNumber WHERE d.DetailID = DetailID;
END //

CREATE OR REPLACE PROCEDURE DeletePurchaseDetailByID(IN DetailID INT)
BEGIN
  DELETE FROM PurchaseDetail WHERE PurchaseDetail.DetailID = DetailID;
END //

-- 采购入库报表: every line with its order, product and category.
CREATE OR REPLACE PROCEDURE GetPurchaseProduct(IN CompanyID INT, IN `Condition` VARCHAR(4000))
BEGIN
  SET @sql = CONCAT('SELECT * FROM (SELECT d.DetailID, d.CompanyID, d.OrderID, o.OrderNumber, o.Category, o.VendorID, o.VendorName,',
    ' d.SerialNumber, d.ProductID, d.ProductNumber, d.ProductName, d.Specification, d.Colour, d.UnitPrice, d.OrderQty,',
    ' d.Unit, d.ReceivedQty, d.RejectedQty, d.StockedQty, d.LineTotal, d.MaximumPrice, d.MaximumTotal, d.OriginalQty,',
    ' d.ExistentQty, d.LocationID, d.LocationFullID, d.LocationName AS Location, d.CarrierTrackingNumber, d.Comment,',
    ' o.OrderDate, o.DueDate, o.ShipDate, o.Source, o.DepartmentID, o.DepartmentFullID, o.DepartmentName AS Department,',
    ' o.PurchasesPersonID, o.PurchasesPerson, o.HandlerID, o.Handler, o.PayerID, o.Payer, d.CategoryID,',
    ' d.CategoryFullID, d.CategoryName, d.CategoryName AS ProductCategory, o.Status, o.Audited, o.Eligibility,',
    ' d.CreatedDate, d.ModifiedDate, d.Creator, d.Mender',
    ' FROM PurchaseDetailView d JOIN ', PurchaseOrderSelect(), ' o ON o.OrderID = d.OrderID) r',
    ' WHERE CompanyID = ?', ConditionClause(`Condition`), ' ORDER BY OrderDate, OrderID, SerialNumber');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING CompanyID;
  DEALLOCATE PREPARE stmt;
END //

DELIMITER ;
