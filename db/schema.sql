-- CLINICAL_AYURVEDA database, MariaDB 10.11.
-- Run on the database of the program as ONE batch (MySqlConnector, multi-statement):
-- no DELIMITER lines, no user variables. It can be run again: tables are created only
-- when missing and the procedures are dropped and made anew.
-- Not here: TELRONO_DRIVE, TELRONO_CITY, TELRONO_STATE, TELRONO_CONNECTION, TELRONO_RPTFMT and
-- TELRONO_RPTPATH (REGISTEREDORGANIZATION creates them itself) and LICENSE_ACTIVE (licence server).
-- Types follow the code: amounts bound as text are VARCHAR, True/False text flags VARCHAR(5),
-- bit flags read as bool TINYINT(1), dates DATE, times bound as hh:mm:ss tt text VARCHAR,
-- encrypted values VARCHAR(255).

ALTER DATABASE CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;

-- Enrolment of this machine (values encrypted by the ED* classes; BegDays plain).
CREATE TABLE IF NOT EXISTS AUTOENROLL (
  Machine_Name VARCHAR(100),
  Location VARCHAR(200),
  Firm VARCHAR(200),
  MachineUId VARCHAR(255),
  MachineUIdBckUp VARCHAR(255),
  Enroll_No VARCHAR(255),
  ExpiryDate VARCHAR(255),
  BegDays INT,
  Message VARCHAR(500),
  BalAmount VARCHAR(20),
  Status VARCHAR(255),
  ActiveFlash VARCHAR(255),
  ActiveSms VARCHAR(255),
  UActive VARCHAR(255),
  LFTLIC VARCHAR(255),
  ActiveInfo VARCHAR(255),
  ActiveFTPInfo VARCHAR(255),
  ActiveAdminLicF VARCHAR(255),
  ActiveExpMsg VARCHAR(255)
);

-- Expiry_Date holds encrypted dd/MM/yyyy text. Written by REGISTEREDORGANIZATION's save.
CREATE TABLE IF NOT EXISTS TELRONO_ORGANIZATION (
  Organization_Name VARCHAR(200),
  Location VARCHAR(200),
  Address1 VARCHAR(500),
  Address2 VARCHAR(500),
  City VARCHAR(120),
  State VARCHAR(120),
  Country VARCHAR(120),
  Pin_Code VARCHAR(10),
  Mobile_No_O VARCHAR(20),
  Mobile_No_R VARCHAR(20),
  Fax VARCHAR(20),
  Email VARCHAR(100),
  Website VARCHAR(100),
  Contact_Person VARCHAR(100),
  CST VARCHAR(50),
  GSTIN VARCHAR(50),
  User_Level VARCHAR(5),
  Expiry_Date VARCHAR(255)
);

-- User_Id plain or encrypted; Logged is the text 0 or 1.
CREATE TABLE IF NOT EXISTS TELRONO_LOGIN (
  User_Id VARCHAR(255),
  Password VARCHAR(255),
  User_Name VARCHAR(100),
  Type VARCHAR(10),
  Status VARCHAR(10),
  Logged VARCHAR(1)
);

CREATE TABLE IF NOT EXISTS TELRONO_CREATEUSER (
  UserId VARCHAR(255),
  Expiry_Date DATE,
  Status VARCHAR(10)
);

-- Status is the text True or False.
CREATE TABLE IF NOT EXISTS TELRONO_SESSION (
  Session VARCHAR(20),
  Start_Date DATE,
  End_Date DATE,
  Status VARCHAR(5)
);

CREATE TABLE IF NOT EXISTS TELRONO_USERPERMISSION (
  UserId VARCHAR(255),
  MenuName VARCHAR(100),
  IsActive TINYINT(1),
  IsTrue TINYINT(1)
);

-- Lookup lists of OTHERMASTER, told apart by MASTERTYPE.
CREATE TABLE IF NOT EXISTS TELRONO_MASTER (
  MASTERID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MASTERNAME VARCHAR(200),
  MASTERTYPE VARCHAR(50)
);

-- Patients and visitors. Type is Patient or Visitor.
CREATE TABLE IF NOT EXISTS TELRONO_PATEINT (
  PateintId VARCHAR(50),
  PateintName VARCHAR(200),
  PateintCO VARCHAR(200),
  Age VARCHAR(20),
  Gender VARCHAR(20),
  MobileNo VARCHAR(20),
  AltMobileNo VARCHAR(20),
  Address VARCHAR(500),
  Address2 VARCHAR(500),
  PinCode VARCHAR(10),
  Post VARCHAR(100),
  Tehsil VARCHAR(100),
  District VARCHAR(100),
  State VARCHAR(100),
  Height VARCHAR(20),
  Weight VARCHAR(20),
  Medicine VARCHAR(500),
  RegisterDate DATE,
  RegisterBy VARCHAR(255),
  DOB DATE,
  DOBAct TINYINT(1),
  Type VARCHAR(10)
);

-- Consultations and follow-ups (CType Consult or Followup).
CREATE TABLE IF NOT EXISTS TELRONO_CONSULTID (
  ConsultId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ConsultNo VARCHAR(50),
  CPateintId VARCHAR(50),
  ConsultDate DATE,
  CInDate DATE,
  CInTime VARCHAR(20),
  COutDate DATE,
  COutTime VARCHAR(20),
  CComplaint TEXT,
  CHistory TEXT,
  CAdviseTest TEXT,
  CDiagnosis TEXT,
  CFindings TEXT,
  CDiet TEXT,
  CTreatmentName VARCHAR(200),
  CSittingDay VARCHAR(20),
  CDays INT,
  CNextVisit DATE,
  CHSSExtra TINYINT(1),
  CHSSPointA VARCHAR(20),
  CHSSPointB VARCHAR(20),
  CHSSPointC VARCHAR(20),
  CHSSPointD VARCHAR(20),
  CHSSScore VARCHAR(20),
  CType VARCHAR(20),
  CSubType VARCHAR(20),
  AgnstConsultNo VARCHAR(50),
  CStatus VARCHAR(20),
  CUid VARCHAR(255),
  CMUid VARCHAR(255),
  Session VARCHAR(20),
  Firm VARCHAR(200)
);

-- Test, examination, medicine and treatment lines of a consultation (TEMTTYPE).
CREATE TABLE IF NOT EXISTS TELRONO_PATEINTTEMT (
  TENAME VARCHAR(200),
  TEREMARK VARCHAR(1000),
  MEDNAME VARCHAR(200),
  MEDIAD VARCHAR(200),
  MEDIAT VARCHAR(200),
  MEDSPECI VARCHAR(500),
  TMTNAME VARCHAR(200),
  TMTCOST VARCHAR(20),
  TMTDAYS VARCHAR(20),
  TMTAMOUNT VARCHAR(20),
  TEMTTYPE VARCHAR(20),
  TEMTCID VARCHAR(50),
  TEMTPID VARCHAR(50),
  TEMTAGNSTCID VARCHAR(50),
  TEMTCTYPE VARCHAR(20),
  TEMTCSUBTYPE VARCHAR(20),
  TEMTDATE DATE,
  TEMTSTATUS VARCHAR(20),
  TEMTSESSION VARCHAR(20),
  TEMTFIRM VARCHAR(200)
);

-- Documents of a consultation.
CREATE TABLE IF NOT EXISTS TELRONO_PATEINTDOC (
  DocId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DocCFNo VARCHAR(50),
  DocCFType VARCHAR(20),
  DocCFSubType VARCHAR(20),
  DocCFPateintId VARCHAR(50),
  DocFileName VARCHAR(255),
  DocFileType VARCHAR(50),
  DocFilePath VARCHAR(500),
  DocFileSize INT,
  DocFileExtension VARCHAR(10),
  DocFileContent LONGBLOB
);

-- Deleted documents: rows copied by position from TELRONO_PATEINTDOC, so the same columns
-- in the same order (DocId keeps the copied value).
CREATE TABLE IF NOT EXISTS PCSNP_PATEINTDOCTEMP (
  DocId INT,
  DocCFNo VARCHAR(50),
  DocCFType VARCHAR(20),
  DocCFSubType VARCHAR(20),
  DocCFPateintId VARCHAR(50),
  DocFileName VARCHAR(255),
  DocFileType VARCHAR(50),
  DocFilePath VARCHAR(500),
  DocFileSize INT,
  DocFileExtension VARCHAR(10),
  DocFileContent LONGBLOB
);

-- Bill lines (TRANSACTIONTYPE BILL), the bill receivable row (ARBILL, ARRECEIPTNO = BILLNO)
-- and the AR, AS, ASPURCHASE and PURCHASE rows of other forms. Amounts are text as bound.
CREATE TABLE IF NOT EXISTS TELRONO_BILL (
  BILLNO VARCHAR(30),
  ARRECEIPTNO VARCHAR(30),
  BILLDATE DATE,
  PVID VARCHAR(50),
  PVTYPE VARCHAR(10),
  PVNAME VARCHAR(200),
  PVMOBILENO VARCHAR(20),
  SNO INT,
  PARTICULARNAME VARCHAR(200),
  SHORTNAME VARCHAR(50),
  MRP VARCHAR(20),
  PRICE VARCHAR(20),
  QUANTITY VARCHAR(20),
  DISCPER VARCHAR(20),
  DISCAMT VARCHAR(20),
  AMOUNT VARCHAR(20),
  TAXCODE VARCHAR(50),
  TAX VARCHAR(20),
  TAXABLEAMT VARCHAR(20),
  NONTAXAMT VARCHAR(20),
  GST VARCHAR(20),
  SGSTPER VARCHAR(20),
  SGSTAMT VARCHAR(20),
  CGSTPER VARCHAR(20),
  CGSTAMT VARCHAR(20),
  CESSPER VARCHAR(20),
  CESSAMT VARCHAR(20),
  IGSTAMT VARCHAR(20),
  PARTICULARTYPE VARCHAR(50),
  PREVBALAMOUNT VARCHAR(20),
  BALAMOUNT VARCHAR(20),
  ROUNDOFF VARCHAR(20),
  DR VARCHAR(20),
  CR VARCHAR(20),
  RXDOCTOR VARCHAR(100),
  STATUS VARCHAR(20),
  RECONSTATUS VARCHAR(1),
  UID VARCHAR(255),
  MUID VARCHAR(255),
  TRANSACTIONTYPE VARCHAR(20),
  SESSION VARCHAR(20),
  FIRM VARCHAR(200)
);

-- Settlement (payment mode) lines of a bill (SETTFORM BILL) or AR receipt (AR SETTLEMENT).
CREATE TABLE IF NOT EXISTS TELRONO_SETTBILLMASTER (
  SETTDBTYPE VARCHAR(20),
  SETTDBHEAD VARCHAR(20),
  SETTFORM VARCHAR(20),
  SETTBILLNO VARCHAR(30),
  SETTBILLPVID VARCHAR(50),
  SETTBILLPVTYPE VARCHAR(10),
  SETTBILLDATE DATE,
  SETTBILLMODE VARCHAR(100),
  SETTBILLAMOUNT VARCHAR(20),
  SETTBILLSTATUS VARCHAR(20),
  SESSION VARCHAR(20),
  FIRM VARCHAR(200)
);

-- Settlement modes offered on a bill.
CREATE TABLE IF NOT EXISTS TELRONO_SETTLEMENTMASTER (
  Description VARCHAR(100)
);

-- Particulars. GENERATEBILL lists PRODUCTNAME and, on choosing one, loads:
--   PARTICULARTYPE  the particular type stored on the bill line (particulartype)
--   MRP             the MRP shown on the line (mrp)
--   PRICE           the selling price put in the cost box
--   DISCPER         the discount percentage (discper)
--   TAXCODE         the tax code (taxcode), a TELRONO_TAXCODE row
--   QOH             stock on hand, changed by SP_MANAGEQOH and SP_MANAGEBBMQOH
CREATE TABLE IF NOT EXISTS TELRONO_PRODUCTMASTER (
  PRODUCTNAME VARCHAR(200),
  PARTICULARTYPE VARCHAR(50),
  MRP DECIMAL(18,2),
  PRICE DECIMAL(18,2),
  DISCPER DECIMAL(18,2),
  TAXCODE VARCHAR(50),
  QOH DECIMAL(18,3) NOT NULL DEFAULT 0
);

-- Tax codes, with the rates and structure GETCALCULATE (GENERATEBILL.LineCalculation.cs) works with:
--   VAT           whole tax rate in percent (vat): the TAX column, its amount the GST column
--   VAT1, VAT2    the two split rates when TAXON is On Tax (vat1, vat2): SGSTPER and CGSTPER
--   CESSPER       cess rate in percent (cessper)
--   CUMTYPE       Percentage, the only kind of rate that is computed (cumtype)
--   TAXON         On Value, On Discounted Value or On Tax: what the tax is taken on (taxon)
--   TAXON1        On Value or On Discounted Value: the base of the split rates (taxon1)
--   STAX          Extra (added on top of the price) or Inclusive (inside the price) (stax)
--   STRUCTAXTYPE  T-Taxable or N-NonTaxable: where the base amount goes (Structaxtype)
CREATE TABLE IF NOT EXISTS TELRONO_TAXCODE (
  TAXCODE VARCHAR(50),
  VAT DECIMAL(18,2),
  VAT1 DECIMAL(18,2),
  VAT2 DECIMAL(18,2),
  CESSPER DECIMAL(18,2),
  CUMTYPE VARCHAR(20),
  TAXON VARCHAR(30),
  TAXON1 VARCHAR(30),
  STAX VARCHAR(20),
  STRUCTAXTYPE VARCHAR(20)
);

-- Round-off rule of a bill.
CREATE TABLE IF NOT EXISTS TELRONO_ROUNDOFF (
  RoundOffTax DECIMAL(18,2),
  RoundOffValue DECIMAL(18,2),
  Tax_Type VARCHAR(20),
  Value_Type VARCHAR(20)
);

-- Day book opening and closing days.
CREATE TABLE IF NOT EXISTS TELRONO_DAYBOOK_OPNCLS (
  OpnClsDate DATE,
  OpnClsSession VARCHAR(20),
  OpnClsFirm VARCHAR(200)
);

-- Bill header and footer; PRINTIMAGE is read with Convert.ToBoolean.
CREATE TABLE IF NOT EXISTS TELRONO_HEADERFOOTER (
  BILLHEADER VARCHAR(1000),
  BILLFOOTER VARCHAR(1000),
  IMAGEPATH VARCHAR(500),
  PRINTIMAGE TINYINT(1),
  DOCTORNAME VARCHAR(200)
);

-- Medicine orders (courier report).
CREATE TABLE IF NOT EXISTS TELRONO_ORDER (
  OrderId VARCHAR(50),
  PateintId VARCHAR(50),
  BookedDate DATE,
  BookedBy VARCHAR(255),
  BookedStatus VARCHAR(50),
  Payment VARCHAR(50),
  PaymentDate DATE,
  Amount VARCHAR(20),
  Barcode VARCHAR(100),
  DLUNDL VARCHAR(20),
  Medicine VARCHAR(500),
  Remark VARCHAR(500),
  Time VARCHAR(20),
  BKTIME VARCHAR(20),
  CTIME VARCHAR(20),
  Pincode VARCHAR(10),
  District VARCHAR(100),
  State VARCHAR(100),
  Tehsil VARCHAR(100),
  Age VARCHAR(20),
  Height VARCHAR(20),
  Weight VARCHAR(20),
  POSTBY VARCHAR(20)
);

-- Opening balance of a party (OpnPCode = PVID) in a firm and session.
CREATE TABLE IF NOT EXISTS TELRONO_POPNBAL (
  OpnPCode VARCHAR(50),
  OpnFirm VARCHAR(200),
  OpnSession VARCHAR(20),
  OpnBalType VARCHAR(20),
  OpnDebit VARCHAR(20),
  OpnCredit VARCHAR(20)
);

-- Suppliers and other parties (Entity_Name = PVNAME).
CREATE TABLE IF NOT EXISTS TELRONO_ENTITY (
  Entity_Name VARCHAR(200)
);

-- Number series: SERIESNO is the last number taken in the series of a description
-- (Bill, VISITOR, ...), session and firm. Numbers are 1, 2, 3, ... as text.
CREATE TABLE IF NOT EXISTS TELRONO_BILLSERIES (
  SERIESDESC VARCHAR(50) NOT NULL,
  SERIESSESSION VARCHAR(20) NOT NULL,
  SERIESFIRM VARCHAR(200) NOT NULL,
  SERIESNO INT NOT NULL,
  PRIMARY KEY (SERIESDESC, SERIESSESSION, SERIESFIRM)
);

-- Inside the procedures an unqualified name that matches a parameter is the parameter,
-- so table columns are always written with their table alias.

-- The number to show for a new entry of the series: last number taken + 1. Takes nothing.
DROP PROCEDURE IF EXISTS GETBILLSERIES;
CREATE PROCEDURE GETBILLSERIES(IN Transaction_Description VARCHAR(50), IN Session VARCHAR(20),
  IN Firm VARCHAR(200), OUT CurrNo VARCHAR(30))
BEGIN
  DECLARE lastno INT DEFAULT 0;
  SELECT COALESCE(MAX(s.SERIESNO), 0) INTO lastno FROM TELRONO_BILLSERIES s
   WHERE s.SERIESDESC = Transaction_Description AND s.SERIESSESSION = Session AND s.SERIESFIRM = Firm;
  SET CurrNo = CAST(lastno + 1 AS CHAR);
END;

-- The number an entry being saved takes: advances the series by one in a single statement
-- (LAST_INSERT_ID(expr) hands this connection the value it wrote) and returns it.
DROP PROCEDURE IF EXISTS GETCURRBILLSERIES;
CREATE PROCEDURE GETCURRBILLSERIES(IN Transaction_Description VARCHAR(50), IN Session VARCHAR(20),
  IN Firm VARCHAR(200), OUT CurrNo VARCHAR(30))
BEGIN
  INSERT INTO TELRONO_BILLSERIES (SERIESDESC, SERIESSESSION, SERIESFIRM, SERIESNO)
  VALUES (Transaction_Description, Session, Firm, LAST_INSERT_ID(1))
  ON DUPLICATE KEY UPDATE SERIESNO = LAST_INSERT_ID(TELRONO_BILLSERIES.SERIESNO + 1);
  SET CurrNo = CAST(LAST_INSERT_ID() AS CHAR);
END;

-- Stock of a particular (name and type): Action 1, a sale as GENERATEBILL passes it, lowers
-- QOH by the quantity imqoh (text).
DROP PROCEDURE IF EXISTS SP_MANAGEQOH;
CREATE PROCEDURE SP_MANAGEQOH(IN Action VARCHAR(10), IN PARTICULARNAME VARCHAR(200),
  IN imqoh VARCHAR(20), IN PARTICULARTYPE VARCHAR(50))
BEGIN
  IF Action = '1' THEN
    UPDATE TELRONO_PRODUCTMASTER p SET p.QOH = p.QOH - CAST(imqoh AS DECIMAL(18,3))
     WHERE p.PRODUCTNAME = PARTICULARNAME AND p.PARTICULARTYPE = PARTICULARTYPE;
  END IF;
END;

-- Action 1: puts back the stock of the saved lines (TRANSACTIONTYPE BILL) of a bill of a
-- session and firm, before GENERATEBILL deletes and writes them again. MachName is not used.
DROP PROCEDURE IF EXISTS SP_MANAGEBBMQOH;
CREATE PROCEDURE SP_MANAGEBBMQOH(IN Action VARCHAR(10), IN Bill_No VARCHAR(30),
  IN MachName VARCHAR(100), IN Session VARCHAR(20), IN Firm VARCHAR(200))
BEGIN
  IF Action = '1' THEN
    UPDATE TELRONO_PRODUCTMASTER p
      JOIN (SELECT b.PARTICULARNAME, b.PARTICULARTYPE, SUM(CAST(b.QUANTITY AS DECIMAL(18,3))) AS QTY
              FROM TELRONO_BILL b
             WHERE b.BILLNO = Bill_No AND b.TRANSACTIONTYPE = 'BILL' AND b.SESSION = Session AND b.FIRM = Firm
             GROUP BY b.PARTICULARNAME, b.PARTICULARTYPE) q
        ON p.PRODUCTNAME = q.PARTICULARNAME AND p.PARTICULARTYPE = q.PARTICULARTYPE
       SET p.QOH = p.QOH + q.QTY;
  END IF;
END;
