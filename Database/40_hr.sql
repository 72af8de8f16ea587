-- HumanResource: departments, stations, employees, wages and attendance, with the procedures that
-- HumanResource.DataAccess calls. Employee rows live in EmployeeInfo; the view Employee adds the
-- names ControlLibrary's picker SQL reads (ID, Number, Name, Alias, Department) to every HR column; it stays
-- one table, so DELETE FROM Employee (database initialisation, 00_base.sql) works on it.
-- Parameters share names with columns and win over them inside a procedure, so columns are
-- always written with their table alias.

CREATE TABLE IF NOT EXISTS Department (
  DepartmentID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID int NOT NULL,
  SerialNumber int NOT NULL DEFAULT 0,
  DepartmentNumber nvarchar(20),
  DepartmentName nvarchar(40),
  Mnemonic nvarchar(20),
  ParentID int NOT NULL DEFAULT 0,
  Principal nvarchar(20),
  CivilServant nvarchar(20),
  Phone nvarchar(20),
  RatingNumber int NOT NULL DEFAULT 0,
  Description nvarchar(256),
  Discontinued bit NOT NULL DEFAULT 0,
  ModifiedDate datetime
);

CREATE TABLE IF NOT EXISTS Station (
  StationID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID int NOT NULL,
  SerialNumber int NOT NULL DEFAULT 0,
  StationNumber nvarchar(20),
  StationName nvarchar(40),
  Mnemonic nvarchar(20),
  DepartmentID int NOT NULL DEFAULT 0,
  Description nvarchar(256),
  Discontinued bit NOT NULL DEFAULT 0,
  ModifiedDate datetime
);

CREATE TABLE IF NOT EXISTS EmployeeInfo (
  EmployeeID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID int NOT NULL,
  DepartmentID int NOT NULL DEFAULT 0,
  StationID int NOT NULL DEFAULT 0,
  EmployeeNumber nvarchar(20), FullName nvarchar(40), Mnemonic nvarchar(20), EverName nvarchar(40),
  Nickname nvarchar(40), Gender nvarchar(10), Nationality nvarchar(20), BirthDate datetime,
  HappyBirthday nvarchar(20), CertificateType nvarchar(20), IdentityCard nvarchar(30), StudentCard nvarchar(30),
  ArmymanCard nvarchar(30), Passport nvarchar(30), Stature decimal(18,2), Avoirdupois decimal(18,2),
  Sight decimal(18,2), BloodType nvarchar(10), Health nvarchar(50), Idiography nvarchar(256),
  Trait nvarchar(256), Interest nvarchar(256), `Explain` nvarchar(256), Photo longblob,
  PhotoFileName nvarchar(256), MaritalStatus nvarchar(20), SpousalDate datetime, Spouse nvarchar(40),
  Family nvarchar(256), Appellation nvarchar(20), NativePlace nvarchar(50), Address nvarchar(256),
  RegisteredResidence nvarchar(256), Polity nvarchar(20), JoinDate datetime, FinishSchool nvarchar(50),
  Specialty nvarchar(50), StudyExperience text, GraduateDate datetime, Education nvarchar(20),
  ForeignLanguage nvarchar(50), Proficiency nvarchar(50), Technical nvarchar(50), JobExperience text,
  StrongSuit nvarchar(256), JobResume text, WishPlace nvarchar(50), TreatmentDesire nvarchar(50),
  HireDate datetime, ContractDeadline nvarchar(20), ContractStartDate datetime, ContractEndDate datetime,
  Incumbency nvarchar(20), ManagerID int NOT NULL DEFAULT 0, EmployeeCard nvarchar(30), CheckAttendance nvarchar(20),
  Timecard nvarchar(30), InnerNumber nvarchar(30), Dactylogram nvarchar(256), BasePay decimal(18,2),
  OpeningBank nvarchar(50), AccountName nvarchar(50), BankAccount nvarchar(50), EndowmentInsurance nvarchar(50),
  Medicare nvarchar(50), HousingFund nvarchar(50), HomePhone nvarchar(30), WorkPhone nvarchar(30),
  DormPhone nvarchar(30), MobilePhone nvarchar(30), QQ nvarchar(30), MSN nvarchar(50),
  Email nvarchar(50), Homepage nvarchar(100), Postalcode nvarchar(10), CommunicationAddress nvarchar(256),
  DwellingPlace nvarchar(256), BestContact nvarchar(50),
  Audited bit NOT NULL DEFAULT 0, Eligibility bit NOT NULL DEFAULT 0, AuditedDate datetime, Auditor varchar(20),
  CreatedDate datetime, ModifiedDate datetime, AccessDate datetime,
  Creator varchar(20), Mender varchar(20), Visitor varchar(20), Remark nvarchar(256)
);

DROP VIEW IF EXISTS Employee;
CREATE VIEW Employee AS
  SELECT e.*, e.EmployeeID AS ID, e.EmployeeNumber AS Number, e.FullName AS Name, e.EverName AS Alias,
         (SELECT d.DepartmentName FROM Department d WHERE d.DepartmentID = e.DepartmentID) AS Department
  FROM EmployeeInfo e;

CREATE TABLE IF NOT EXISTS Wage (
  WageID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID int NOT NULL,
  EmployeeID int NOT NULL,
  EmployeeName nvarchar(20),
  WorkMonth datetime,
  BasePay decimal(18,2) NOT NULL DEFAULT 0, StationPay decimal(18,2) NOT NULL DEFAULT 0,
  AgePay decimal(18,2) NOT NULL DEFAULT 0, PieceRate decimal(18,2) NOT NULL DEFAULT 0,
  HourlyWages decimal(18,2) NOT NULL DEFAULT 0, Voertime decimal(18,2) NOT NULL DEFAULT 0,
  Performance decimal(18,2) NOT NULL DEFAULT 0, Allowance decimal(18,2) NOT NULL DEFAULT 0,
  FullAttendance decimal(18,2) NOT NULL DEFAULT 0, YearEnd decimal(18,2) NOT NULL DEFAULT 0,
  Bonus decimal(18,2) NOT NULL DEFAULT 0, OtherAdd decimal(18,2) NOT NULL DEFAULT 0,
  MeritedTotal decimal(18,2) NOT NULL DEFAULT 0,
  `Leave` decimal(18,2) NOT NULL DEFAULT 0, BeLateFor decimal(18,2) NOT NULL DEFAULT 0,
  LeaveEarly decimal(18,2) NOT NULL DEFAULT 0, AbsentFromWork decimal(18,2) NOT NULL DEFAULT 0,
  Amerce decimal(18,2) NOT NULL DEFAULT 0, IncomeTax decimal(18,2) NOT NULL DEFAULT 0,
  SupportAged decimal(18,2) NOT NULL DEFAULT 0, MedicalTreatment decimal(18,2) NOT NULL DEFAULT 0,
  HousingFund decimal(18,2) NOT NULL DEFAULT 0, OtherMinus decimal(18,2) NOT NULL DEFAULT 0,
  DeductionTotal decimal(18,2) NOT NULL DEFAULT 0, TotalDue decimal(18,2) NOT NULL DEFAULT 0,
  RealWage decimal(18,2) NOT NULL DEFAULT 0,
  Payday datetime, AccountantID int NOT NULL DEFAULT 0, PaymasterID int NOT NULL DEFAULT 0,
  Custodian varchar(50), DepartmentMgr varchar(50), GeneralManager varchar(50), Idiograph varchar(50), `Explain` varchar(50),
  Audited bit NOT NULL DEFAULT 0, Eligibility bit NOT NULL DEFAULT 0, AuditedDate datetime, Auditor varchar(20),
  CreatedDate datetime, ModifiedDate datetime, AccessDate datetime,
  Creator varchar(20), Mender varchar(20), Visitor varchar(20), Remark nvarchar(1024)
);

CREATE TABLE IF NOT EXISTS Attendance (
  AttendanceID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID int NOT NULL,
  EmployeeID int NOT NULL,
  EmployeeName varchar(20),
  WorkMonth datetime,
  Day1 varchar(50), Day2 varchar(50), Day3 varchar(50), Day4 varchar(50), Day5 varchar(50), Day6 varchar(50),
  Day7 varchar(50), Day8 varchar(50), Day9 varchar(50), Day10 varchar(50), Day11 varchar(50), Day12 varchar(50),
  Day13 varchar(50), Day14 varchar(50), Day15 varchar(50), Day16 varchar(50), Day17 varchar(50), Day18 varchar(50),
  Day19 varchar(50), Day20 varchar(50), Day21 varchar(50), Day22 varchar(50), Day23 varchar(50), Day24 varchar(50),
  Day25 varchar(50), Day26 varchar(50), Day27 varchar(50), Day28 varchar(50), Day29 varchar(50), Day30 varchar(50),
  Day31 varchar(50),
  Days int NOT NULL DEFAULT 0, CheckerID int NOT NULL DEFAULT 0,
  Custodian varchar(50), DepartmentMgr varchar(50), GeneralManager varchar(50), Idiograph varchar(50), `Explain` varchar(50),
  Audited bit NOT NULL DEFAULT 0, Eligibility bit NOT NULL DEFAULT 0, AuditedDate datetime, Auditor varchar(20),
  CreatedDate datetime, ModifiedDate datetime, AccessDate datetime,
  Creator varchar(20), Mender varchar(20), Visitor varchar(20), Remark varchar(250)
);

DELIMITER //

-- Departments: ParentID -1 gives every department of the company, any other value its children (0: top level).
CREATE OR REPLACE PROCEDURE GetDepartment(IN CompanyID int, IN ParentID int)
BEGIN
  SELECT d.* FROM Department d
  WHERE d.CompanyID = CompanyID AND (ParentID = -1 OR d.ParentID = ParentID)
  ORDER BY d.SerialNumber, d.DepartmentID;
END//

CREATE OR REPLACE PROCEDURE InsertDepartment(IN CompanyID int, IN DepartmentNumber nvarchar(20), IN DepartmentName nvarchar(40),
  IN Mnemonic nvarchar(20), IN ParentID int, IN Principal nvarchar(20), IN CivilServant nvarchar(20), IN Phone nvarchar(20),
  IN RatingNumber int, IN Description nvarchar(256), OUT DepartmentID int)
BEGIN
  INSERT INTO Department (CompanyID, SerialNumber, DepartmentNumber, DepartmentName, Mnemonic, ParentID, Principal,
    CivilServant, Phone, RatingNumber, Description, Discontinued, ModifiedDate)
  SELECT CompanyID, IFNULL(MAX(d.SerialNumber), 0) + 1, DepartmentNumber, DepartmentName, Mnemonic, ParentID, Principal,
    CivilServant, Phone, RatingNumber, Description, 0, NOW()
  FROM Department d WHERE d.CompanyID = CompanyID;
  SET DepartmentID = LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE UpdateDepartmentByID(IN DepartmentID int, IN DepartmentNumber nvarchar(20), IN DepartmentName nvarchar(40),
  IN Mnemonic nvarchar(20), IN ParentID int, IN Principal nvarchar(20), IN CivilServant nvarchar(20), IN Phone nvarchar(20),
  IN RatingNumber int, IN Description nvarchar(256), IN Discontinued bit)
BEGIN
  UPDATE Department d SET d.DepartmentNumber = DepartmentNumber, d.DepartmentName = DepartmentName, d.Mnemonic = Mnemonic,
    d.ParentID = ParentID, d.Principal = Principal, d.CivilServant = CivilServant, d.Phone = Phone,
    d.RatingNumber = RatingNumber, d.Description = Description, d.Discontinued = Discontinued, d.ModifiedDate = NOW()
  WHERE d.DepartmentID = DepartmentID;
END//

-- Moves a department to SerialNumber; the department of the same company that held it takes the old one.
CREATE OR REPLACE PROCEDURE MoveDepartment(IN DepartmentID int, IN SerialNumber int)
BEGIN
  UPDATE Department d JOIN Department m ON m.DepartmentID = DepartmentID
  SET d.SerialNumber = m.SerialNumber
  WHERE d.CompanyID = m.CompanyID AND d.SerialNumber = SerialNumber AND d.DepartmentID <> DepartmentID;
  UPDATE Department d SET d.SerialNumber = SerialNumber, d.ModifiedDate = NOW() WHERE d.DepartmentID = DepartmentID;
END//

CREATE OR REPLACE PROCEDURE DeleteDepartmentByID(IN DepartmentID int)
BEGIN
  DELETE FROM Department WHERE Department.DepartmentID = DepartmentID;
END//

-- Stations
CREATE OR REPLACE PROCEDURE GetStation(IN CompanyID int)
BEGIN
  SELECT s.StationID, s.CompanyID, s.SerialNumber, s.StationNumber, s.StationName, s.Mnemonic, s.DepartmentID,
    d.DepartmentNumber, d.DepartmentName, s.Description, s.Discontinued, s.ModifiedDate
  FROM Station s LEFT JOIN Department d ON d.DepartmentID = s.DepartmentID
  WHERE s.CompanyID = CompanyID
  ORDER BY s.SerialNumber, s.StationID;
END//

CREATE OR REPLACE PROCEDURE InsertStation(IN CompanyID int, IN StationNumber nvarchar(20), IN StationName nvarchar(40),
  IN Mnemonic nvarchar(20), IN DepartmentID int, IN Description nvarchar(256), OUT StationID int)
BEGIN
  INSERT INTO Station (CompanyID, SerialNumber, StationNumber, StationName, Mnemonic, DepartmentID, Description, Discontinued, ModifiedDate)
  SELECT CompanyID, IFNULL(MAX(s.SerialNumber), 0) + 1, StationNumber, StationName, Mnemonic, DepartmentID, Description, 0, NOW()
  FROM Station s WHERE s.CompanyID = CompanyID;
  SET StationID = LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE UpdateStationByID(IN StationID int, IN StationNumber nvarchar(20), IN StationName nvarchar(40),
  IN Mnemonic nvarchar(20), IN DepartmentID int, IN Description nvarchar(256), IN Discontinued bit)
BEGIN
  UPDATE Station s SET s.StationNumber = StationNumber, s.StationName = StationName, s.Mnemonic = Mnemonic,
    s.DepartmentID = DepartmentID, s.Description = Description, s.Discontinued = Discontinued, s.ModifiedDate = NOW()
  WHERE s.StationID = StationID;
END//

-- Moves a station to SerialNumber; the station of the same company that held it takes the old one.
CREATE OR REPLACE PROCEDURE MoveStation(IN StationID int, IN SerialNumber int)
BEGIN
  UPDATE Station s JOIN Station m ON m.StationID = StationID
  SET s.SerialNumber = m.SerialNumber
  WHERE s.CompanyID = m.CompanyID AND s.SerialNumber = SerialNumber AND s.StationID <> StationID;
  UPDATE Station s SET s.SerialNumber = SerialNumber, s.ModifiedDate = NOW() WHERE s.StationID = StationID;
END//

CREATE OR REPLACE PROCEDURE DeleteStationByID(IN StationID int)
BEGIN
  DELETE FROM Station WHERE Station.StationID = StationID;
END//

-- Employees: Condition is a WHERE predicate on the view Employee; without one, the company's employees.
CREATE OR REPLACE PROCEDURE GetEmployee(IN CompanyID int, IN `Condition` nvarchar(1024))
BEGIN
  SET @sql = CONCAT('SELECT * FROM Employee WHERE ', IFNULL(NULLIF(`Condition`, ''), CONCAT('CompanyID=', CompanyID)),
    ' ORDER BY EmployeeNumber, EmployeeID');
  PREPARE stmt FROM @sql;
  EXECUTE stmt;
  DEALLOCATE PREPARE stmt;
END//

CREATE OR REPLACE PROCEDURE GetEmployeeByID(IN EmployeeID int)
BEGIN
  SELECT e.* FROM Employee e WHERE e.EmployeeID = EmployeeID;
END//

CREATE OR REPLACE PROCEDURE InsertEmployee(IN CompanyID int, IN DepartmentID int, IN StationID int, IN EmployeeNumber nvarchar(20),
  IN FullName nvarchar(40), IN Mnemonic nvarchar(20), IN EverName nvarchar(40), IN Nickname nvarchar(40), IN Gender nvarchar(10),
  IN Nationality nvarchar(20), IN BirthDate datetime, IN HappyBirthday nvarchar(20), IN CertificateType nvarchar(20),
  IN IdentityCard nvarchar(30), IN StudentCard nvarchar(30), IN ArmymanCard nvarchar(30), IN Passport nvarchar(30),
  IN Stature decimal(18,2), IN Avoirdupois decimal(18,2), IN Sight decimal(18,2), IN BloodType nvarchar(10), IN Health nvarchar(50),
  IN Idiography nvarchar(256), IN Trait nvarchar(256), IN Interest nvarchar(256), IN `Explain` nvarchar(256), IN Photo longblob,
  IN PhotoFileName nvarchar(256), IN MaritalStatus nvarchar(20), IN SpousalDate datetime, IN Spouse nvarchar(40), IN Family nvarchar(256),
  IN Appellation nvarchar(20), IN NativePlace nvarchar(50), IN Address nvarchar(256), IN RegisteredResidence nvarchar(256),
  IN Polity nvarchar(20), IN JoinDate datetime, IN FinishSchool nvarchar(50), IN Specialty nvarchar(50), IN StudyExperience text,
  IN GraduateDate datetime, IN Education nvarchar(20), IN ForeignLanguage nvarchar(50), IN Proficiency nvarchar(50),
  IN Technical nvarchar(50), IN JobExperience text, IN StrongSuit nvarchar(256), IN JobResume text, IN WishPlace nvarchar(50),
  IN TreatmentDesire nvarchar(50), IN HireDate datetime, IN ContractDeadline nvarchar(20), IN ContractStartDate datetime,
  IN ContractEndDate datetime, IN Incumbency nvarchar(20), IN ManagerID int, IN EmployeeCard nvarchar(30), IN CheckAttendance nvarchar(20),
  IN Timecard nvarchar(30), IN InnerNumber nvarchar(30), IN Dactylogram nvarchar(256), IN BasePay decimal(18,2),
  IN OpeningBank nvarchar(50), IN AccountName nvarchar(50), IN BankAccount nvarchar(50), IN EndowmentInsurance nvarchar(50),
  IN Medicare nvarchar(50), IN HousingFund nvarchar(50), IN HomePhone nvarchar(30), IN WorkPhone nvarchar(30), IN DormPhone nvarchar(30),
  IN MobilePhone nvarchar(30), IN QQ nvarchar(30), IN MSN nvarchar(50), IN Email nvarchar(50), IN Homepage nvarchar(100),
  IN Postalcode nvarchar(10), IN CommunicationAddress nvarchar(256), IN DwellingPlace nvarchar(256), IN BestContact nvarchar(50),
  IN Creator varchar(20), IN Remark nvarchar(256), OUT EmployeeID int)
BEGIN
  INSERT INTO EmployeeInfo (CompanyID, DepartmentID, StationID, EmployeeNumber, FullName, Mnemonic, EverName, Nickname, Gender,
    Nationality, BirthDate, HappyBirthday, CertificateType, IdentityCard, StudentCard, ArmymanCard, Passport, Stature, Avoirdupois,
    Sight, BloodType, Health, Idiography, Trait, Interest, `Explain`, Photo, PhotoFileName, MaritalStatus, SpousalDate, Spouse, Family,
    Appellation, NativePlace, Address, RegisteredResidence, Polity, JoinDate, FinishSchool, Specialty, StudyExperience, GraduateDate,
    Education, ForeignLanguage, Proficiency, Technical, JobExperience, StrongSuit, JobResume, WishPlace, TreatmentDesire, HireDate,
    ContractDeadline, ContractStartDate, ContractEndDate, Incumbency, ManagerID, EmployeeCard, CheckAttendance, Timecard, InnerNumber,
    Dactylogram, BasePay, OpeningBank, AccountName, BankAccount, EndowmentInsurance, Medicare, HousingFund, HomePhone, WorkPhone,
    DormPhone, MobilePhone, QQ, MSN, Email, Homepage, Postalcode, CommunicationAddress, DwellingPlace, BestContact,
    CreatedDate, ModifiedDate, AccessDate, Creator, Remark)
  VALUES (CompanyID, DepartmentID, StationID, EmployeeNumber, FullName, Mnemonic, EverName, Nickname, Gender,
    Nationality, BirthDate, HappyBirthday, CertificateType, IdentityCard, StudentCard, ArmymanCard, Passport, Stature, Avoirdupois,
    Sight, BloodType, Health, Idiography, Trait, Interest, `Explain`, Photo, PhotoFileName, MaritalStatus, SpousalDate, Spouse, Family,
    Appellation, NativePlace, Address, RegisteredResidence, Polity, JoinDate, FinishSchool, Specialty, StudyExperience, GraduateDate,
    Education, ForeignLanguage, Proficiency, Technical, JobExperience, StrongSuit, JobResume, WishPlace, TreatmentDesire, HireDate,
    ContractDeadline, ContractStartDate, ContractEndDate, Incumbency, ManagerID, EmployeeCard, CheckAttendance, Timecard, InnerNumber,
    Dactylogram, BasePay, OpeningBank, AccountName, BankAccount, EndowmentInsurance, Medicare, HousingFund, HomePhone, WorkPhone,
    DormPhone, MobilePhone, QQ, MSN, Email, Homepage, Postalcode, CommunicationAddress, DwellingPlace, BestContact,
    NOW(), NOW(), NOW(), Creator, Remark);
  SET EmployeeID = LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE UpdateEmployeeByID(IN EmployeeID int, IN DepartmentID int, IN StationID int, IN EmployeeNumber nvarchar(20),
  IN FullName nvarchar(40), IN Mnemonic nvarchar(20), IN EverName nvarchar(40), IN Nickname nvarchar(40), IN Gender nvarchar(10),
  IN Nationality nvarchar(20), IN BirthDate datetime, IN HappyBirthday nvarchar(20), IN CertificateType nvarchar(20),
  IN IdentityCard nvarchar(30), IN StudentCard nvarchar(30), IN ArmymanCard nvarchar(30), IN Passport nvarchar(30),
  IN Stature decimal(18,2), IN Avoirdupois decimal(18,2), IN Sight decimal(18,2), IN BloodType nvarchar(10), IN Health nvarchar(50),
  IN Idiography nvarchar(256), IN Trait nvarchar(256), IN Interest nvarchar(256), IN `Explain` nvarchar(256), IN Photo longblob,
  IN PhotoFileName nvarchar(256), IN MaritalStatus nvarchar(20), IN SpousalDate datetime, IN Spouse nvarchar(40), IN Family nvarchar(256),
  IN Appellation nvarchar(20), IN NativePlace nvarchar(50), IN Address nvarchar(256), IN RegisteredResidence nvarchar(256),
  IN Polity nvarchar(20), IN JoinDate datetime, IN FinishSchool nvarchar(50), IN Specialty nvarchar(50), IN StudyExperience text,
  IN GraduateDate datetime, IN Education nvarchar(20), IN ForeignLanguage nvarchar(50), IN Proficiency nvarchar(50),
  IN Technical nvarchar(50), IN JobExperience text, IN StrongSuit nvarchar(256), IN JobResume text, IN WishPlace nvarchar(50),
  IN TreatmentDesire nvarchar(50), IN HireDate datetime, IN ContractDeadline nvarchar(20), IN ContractStartDate datetime,
  IN ContractEndDate datetime, IN Incumbency nvarchar(20), IN ManagerID int, IN EmployeeCard nvarchar(30), IN CheckAttendance nvarchar(20),
  IN Timecard nvarchar(30), IN InnerNumber nvarchar(30), IN Dactylogram nvarchar(256), IN BasePay decimal(18,2),
  IN OpeningBank nvarchar(50), IN AccountName nvarchar(50), IN BankAccount nvarchar(50), IN EndowmentInsurance nvarchar(50),
  IN Medicare nvarchar(50), IN HousingFund nvarchar(50), IN HomePhone nvarchar(30), IN WorkPhone nvarchar(30), IN DormPhone nvarchar(30),
  IN MobilePhone nvarchar(30), IN QQ nvarchar(30), IN MSN nvarchar(50), IN Email nvarchar(50), IN Homepage nvarchar(100),
  IN Postalcode nvarchar(10), IN CommunicationAddress nvarchar(256), IN DwellingPlace nvarchar(256), IN BestContact nvarchar(50),
  IN Mender varchar(20), IN Remark nvarchar(256))
BEGIN
  UPDATE EmployeeInfo e SET e.DepartmentID = DepartmentID, e.StationID = StationID, e.EmployeeNumber = EmployeeNumber,
    e.FullName = FullName, e.Mnemonic = Mnemonic, e.EverName = EverName, e.Nickname = Nickname, e.Gender = Gender,
    e.Nationality = Nationality, e.BirthDate = BirthDate, e.HappyBirthday = HappyBirthday, e.CertificateType = CertificateType,
    e.IdentityCard = IdentityCard, e.StudentCard = StudentCard, e.ArmymanCard = ArmymanCard, e.Passport = Passport,
    e.Stature = Stature, e.Avoirdupois = Avoirdupois, e.Sight = Sight, e.BloodType = BloodType, e.Health = Health,
    e.Idiography = Idiography, e.Trait = Trait, e.Interest = Interest, e.`Explain` = `Explain`, e.Photo = Photo,
    e.PhotoFileName = PhotoFileName, e.MaritalStatus = MaritalStatus, e.SpousalDate = SpousalDate, e.Spouse = Spouse,
    e.Family = Family, e.Appellation = Appellation, e.NativePlace = NativePlace, e.Address = Address,
    e.RegisteredResidence = RegisteredResidence, e.Polity = Polity, e.JoinDate = JoinDate, e.FinishSchool = FinishSchool,
    e.Specialty = Specialty, e.StudyExperience = StudyExperience, e.GraduateDate = GraduateDate, e.Education = Education,
    e.ForeignLanguage = ForeignLanguage, e.Proficiency = Proficiency, e.Technical = Technical, e.JobExperience = JobExperience,
    e.StrongSuit = StrongSuit, e.JobResume = JobResume, e.WishPlace = WishPlace, e.TreatmentDesire = TreatmentDesire,
    e.HireDate = HireDate, e.ContractDeadline = ContractDeadline, e.ContractStartDate = ContractStartDate,
    e.ContractEndDate = ContractEndDate, e.Incumbency = Incumbency, e.ManagerID = ManagerID, e.EmployeeCard = EmployeeCard,
    e.CheckAttendance = CheckAttendance, e.Timecard = Timecard, e.InnerNumber = InnerNumber, e.Dactylogram = Dactylogram,
    e.BasePay = BasePay, e.OpeningBank = OpeningBank, e.AccountName = AccountName, e.BankAccount = BankAccount,
    e.EndowmentInsurance = EndowmentInsurance, e.Medicare = Medicare, e.HousingFund = HousingFund, e.HomePhone = HomePhone,
    e.WorkPhone = WorkPhone, e.DormPhone = DormPhone, e.MobilePhone = MobilePhone, e.QQ = QQ, e.MSN = MSN, e.Email = Email,
    e.Homepage = Homepage, e.Postalcode = Postalcode, e.CommunicationAddress = CommunicationAddress,
    e.DwellingPlace = DwellingPlace, e.BestContact = BestContact, e.Mender = Mender, e.Remark = Remark, e.ModifiedDate = NOW()
  WHERE e.EmployeeID = EmployeeID;
END//

CREATE OR REPLACE PROCEDURE AccessEmployeeByID(IN EmployeeID int, IN Visitor varchar(20))
BEGIN
  UPDATE EmployeeInfo e SET e.Visitor = Visitor, e.AccessDate = NOW() WHERE e.EmployeeID = EmployeeID;
END//

CREATE OR REPLACE PROCEDURE AuditingEmployeeByID(IN EmployeeID int, IN Audited bit, IN Eligibility bit, IN Auditor varchar(20))
BEGIN
  UPDATE EmployeeInfo e SET e.Audited = Audited, e.Eligibility = Eligibility, e.Auditor = Auditor, e.AuditedDate = NOW()
  WHERE e.EmployeeID = EmployeeID;
END//

CREATE OR REPLACE PROCEDURE DeleteEmployeeByID(IN EmployeeID int)
BEGIN
  DELETE FROM EmployeeInfo WHERE EmployeeInfo.EmployeeID = EmployeeID;
END//

-- Wages: Condition is a WHERE predicate on Wage; a new wage takes the employee's name.
CREATE OR REPLACE PROCEDURE GetWage(IN `Condition` nvarchar(1024))
BEGIN
  SET @sql = CONCAT('SELECT * FROM Wage WHERE ', IFNULL(NULLIF(`Condition`, ''), '1=1'), ' ORDER BY WorkMonth, WageID');
  PREPARE stmt FROM @sql;
  EXECUTE stmt;
  DEALLOCATE PREPARE stmt;
END//

CREATE OR REPLACE PROCEDURE GetWageByID(IN WageID int)
BEGIN
  SELECT w.* FROM Wage w WHERE w.WageID = WageID;
END//

CREATE OR REPLACE PROCEDURE InsertWage(IN CompanyID int, IN EmployeeID int, IN WorkMonth datetime, IN Creator varchar(20), OUT WageID int)
BEGIN
  INSERT INTO Wage (CompanyID, EmployeeID, EmployeeName, WorkMonth, CreatedDate, ModifiedDate, AccessDate, Creator)
  VALUES (CompanyID, EmployeeID, (SELECT e.FullName FROM EmployeeInfo e WHERE e.EmployeeID = EmployeeID), WorkMonth,
    NOW(), NOW(), NOW(), Creator);
  SET WageID = LAST_INSERT_ID();
END//

-- MeritedTotal, DeductionTotal and TotalDue are not passed: they are the sums of the amounts given.
CREATE OR REPLACE PROCEDURE UpdateWageByID(IN WageID int, IN EmployeeName nvarchar(20),
  IN BasePay decimal(18,2), IN StationPay decimal(18,2), IN AgePay decimal(18,2), IN PieceRate decimal(18,2),
  IN HourlyWages decimal(18,2), IN Voertime decimal(18,2), IN Performance decimal(18,2), IN Allowance decimal(18,2),
  IN FullAttendance decimal(18,2), IN YearEnd decimal(18,2), IN Bonus decimal(18,2), IN OtherAdd decimal(18,2),
  IN `Leave` decimal(18,2), IN BeLateFor decimal(18,2), IN LeaveEarly decimal(18,2), IN AbsentFromWork decimal(18,2),
  IN Amerce decimal(18,2), IN IncomeTax decimal(18,2), IN SupportAged decimal(18,2), IN MedicalTreatment decimal(18,2),
  IN HousingFund decimal(18,2), IN OtherMinus decimal(18,2), IN RealWage decimal(18,2), IN Payday datetime,
  IN AccountantID int, IN PaymasterID int, IN Custodian varchar(50), IN DepartmentMgr varchar(50), IN GeneralManager varchar(50),
  IN Idiograph varchar(50), IN `Explain` varchar(50), IN Mender varchar(20), IN Remark nvarchar(1024))
BEGIN
  DECLARE merited decimal(18,2) DEFAULT BasePay + StationPay + AgePay + PieceRate + HourlyWages + Voertime + Performance
    + Allowance + FullAttendance + YearEnd + Bonus + OtherAdd;
  DECLARE deduction decimal(18,2) DEFAULT `Leave` + BeLateFor + LeaveEarly + AbsentFromWork + Amerce + IncomeTax + SupportAged
    + MedicalTreatment + HousingFund + OtherMinus;
  UPDATE Wage w SET w.EmployeeName = EmployeeName, w.BasePay = BasePay, w.StationPay = StationPay, w.AgePay = AgePay,
    w.PieceRate = PieceRate, w.HourlyWages = HourlyWages, w.Voertime = Voertime, w.Performance = Performance,
    w.Allowance = Allowance, w.FullAttendance = FullAttendance, w.YearEnd = YearEnd, w.Bonus = Bonus, w.OtherAdd = OtherAdd,
    w.MeritedTotal = merited, w.`Leave` = `Leave`, w.BeLateFor = BeLateFor, w.LeaveEarly = LeaveEarly,
    w.AbsentFromWork = AbsentFromWork, w.Amerce = Amerce, w.IncomeTax = IncomeTax, w.SupportAged = SupportAged,
    w.MedicalTreatment = MedicalTreatment, w.HousingFund = HousingFund, w.OtherMinus = OtherMinus,
    w.DeductionTotal = deduction, w.TotalDue = merited - deduction, w.RealWage = RealWage, w.Payday = Payday,
    w.AccountantID = AccountantID, w.PaymasterID = PaymasterID, w.Custodian = Custodian, w.DepartmentMgr = DepartmentMgr,
    w.GeneralManager = GeneralManager, w.Idiograph = Idiograph, w.`Explain` = `Explain`, w.Mender = Mender, w.Remark = Remark,
    w.ModifiedDate = NOW()
  WHERE w.WageID = WageID;
END//

CREATE OR REPLACE PROCEDURE AccessWageByID(IN WageID int, IN Visitor varchar(20))
BEGIN
  UPDATE Wage w SET w.Visitor = Visitor, w.AccessDate = NOW() WHERE w.WageID = WageID;
END//

CREATE OR REPLACE PROCEDURE AuditingWageByID(IN WageID int, IN Audited bit, IN Eligibility bit, IN Auditor varchar(20))
BEGIN
  UPDATE Wage w SET w.Audited = Audited, w.Eligibility = Eligibility, w.Auditor = Auditor, w.AuditedDate = NOW()
  WHERE w.WageID = WageID;
END//

CREATE OR REPLACE PROCEDURE DeleteWageByID(IN WageID int)
BEGIN
  DELETE FROM Wage WHERE Wage.WageID = WageID;
END//

-- Attendance: Condition is a WHERE predicate on Attendance; a new record takes the employee's name.
CREATE OR REPLACE PROCEDURE GetAttendance(IN `Condition` nvarchar(1024))
BEGIN
  SET @sql = CONCAT('SELECT * FROM Attendance WHERE ', IFNULL(NULLIF(`Condition`, ''), '1=1'), ' ORDER BY WorkMonth, AttendanceID');
  PREPARE stmt FROM @sql;
  EXECUTE stmt;
  DEALLOCATE PREPARE stmt;
END//

CREATE OR REPLACE PROCEDURE GetAttendanceByID(IN AttendanceID int)
BEGIN
  SELECT a.* FROM Attendance a WHERE a.AttendanceID = AttendanceID;
END//

CREATE OR REPLACE PROCEDURE InsertAttendance(IN CompanyID int, IN EmployeeID int, IN WorkMonth datetime, IN Creator varchar(20),
  OUT AttendanceID int)
BEGIN
  INSERT INTO Attendance (CompanyID, EmployeeID, EmployeeName, WorkMonth, CreatedDate, ModifiedDate, AccessDate, Creator)
  VALUES (CompanyID, EmployeeID, (SELECT e.FullName FROM EmployeeInfo e WHERE e.EmployeeID = EmployeeID), WorkMonth,
    NOW(), NOW(), NOW(), Creator);
  SET AttendanceID = LAST_INSERT_ID();
END//

-- Days is not passed: it counts the days given a status.
CREATE OR REPLACE PROCEDURE UpdateAttendanceByID(IN AttendanceID int,
  IN Day1 varchar(50), IN Day2 varchar(50), IN Day3 varchar(50), IN Day4 varchar(50), IN Day5 varchar(50), IN Day6 varchar(50),
  IN Day7 varchar(50), IN Day8 varchar(50), IN Day9 varchar(50), IN Day10 varchar(50), IN Day11 varchar(50), IN Day12 varchar(50),
  IN Day13 varchar(50), IN Day14 varchar(50), IN Day15 varchar(50), IN Day16 varchar(50), IN Day17 varchar(50), IN Day18 varchar(50),
  IN Day19 varchar(50), IN Day20 varchar(50), IN Day21 varchar(50), IN Day22 varchar(50), IN Day23 varchar(50), IN Day24 varchar(50),
  IN Day25 varchar(50), IN Day26 varchar(50), IN Day27 varchar(50), IN Day28 varchar(50), IN Day29 varchar(50), IN Day30 varchar(50),
  IN Day31 varchar(50), IN CheckerID int, IN Custodian varchar(50), IN DepartmentMgr varchar(50), IN GeneralManager varchar(50),
  IN Idiograph varchar(50), IN `Explain` varchar(50), IN Mender varchar(20), IN Remark varchar(250))
BEGIN
  UPDATE Attendance a SET a.Day1 = Day1, a.Day2 = Day2, a.Day3 = Day3, a.Day4 = Day4, a.Day5 = Day5, a.Day6 = Day6,
    a.Day7 = Day7, a.Day8 = Day8, a.Day9 = Day9, a.Day10 = Day10, a.Day11 = Day11, a.Day12 = Day12, a.Day13 = Day13,
    a.Day14 = Day14, a.Day15 = Day15, a.Day16 = Day16, a.Day17 = Day17, a.Day18 = Day18, a.Day19 = Day19, a.Day20 = Day20,
    a.Day21 = Day21, a.Day22 = Day22, a.Day23 = Day23, a.Day24 = Day24, a.Day25 = Day25, a.Day26 = Day26, a.Day27 = Day27,
    a.Day28 = Day28, a.Day29 = Day29, a.Day30 = Day30, a.Day31 = Day31,
    a.Days = (IFNULL(Day1, '') <> '') + (IFNULL(Day2, '') <> '') + (IFNULL(Day3, '') <> '') + (IFNULL(Day4, '') <> '')
      + (IFNULL(Day5, '') <> '') + (IFNULL(Day6, '') <> '') + (IFNULL(Day7, '') <> '') + (IFNULL(Day8, '') <> '')
      + (IFNULL(Day9, '') <> '') + (IFNULL(Day10, '') <> '') + (IFNULL(Day11, '') <> '') + (IFNULL(Day12, '') <> '')
      + (IFNULL(Day13, '') <> '') + (IFNULL(Day14, '') <> '') + (IFNULL(Day15, '') <> '') + (IFNULL(Day16, '') <> '')
      + (IFNULL(Day17, '') <> '') + (IFNULL(Day18, '') <> '') + (IFNULL(Day19, '') <> '') + (IFNULL(Day20, '') <> '')
      + (IFNULL(Day21, '') <> '') + (IFNULL(Day22, '') <> '') + (IFNULL(Day23, '') <> '') + (IFNULL(Day24, '') <> '')
      + (IFNULL(Day25, '') <> '') + (IFNULL(Day26, '') <> '') + (IFNULL(Day27, '') <> '') + (IFNULL(Day28, '') <> '')
      + (IFNULL(Day29, '') <> '') + (IFNULL(Day30, '') <> '') + (IFNULL(Day31, '') <> ''),
    a.CheckerID = CheckerID, a.Custodian = Custodian, a.DepartmentMgr = DepartmentMgr, a.GeneralManager = GeneralManager,
    a.Idiograph = Idiograph, a.`Explain` = `Explain`, a.Mender = Mender, a.Remark = Remark, a.ModifiedDate = NOW()
  WHERE a.AttendanceID = AttendanceID;
END//

CREATE OR REPLACE PROCEDURE AccessAttendanceByID(IN AttendanceID int, IN Visitor varchar(20))
BEGIN
  UPDATE Attendance a SET a.Visitor = Visitor, a.AccessDate = NOW() WHERE a.AttendanceID = AttendanceID;
END//

CREATE OR REPLACE PROCEDURE AuditingAttendanceByID(IN AttendanceID int, IN Audited bit, IN Eligibility bit, IN Auditor varchar(20))
BEGIN
  UPDATE Attendance a SET a.Audited = Audited, a.Eligibility = Eligibility, a.Auditor = Auditor, a.AuditedDate = NOW()
  WHERE a.AttendanceID = AttendanceID;
END//

CREATE OR REPLACE PROCEDURE DeleteAttendanceByID(IN AttendanceID int)
BEGIN
  DELETE FROM Attendance WHERE Attendance.AttendanceID = AttendanceID;
END//

DELIMITER ;
