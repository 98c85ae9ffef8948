-- The product's own tables and view in a GP company database. Run in every company database (batches split on GO); each batch may be run again.
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSHASH' AND xtype = 'U')
	CREATE TABLE GSHASH ([KEY] varchar(100) NOT NULL, [VALUE] varchar(500))
GO
IF NOT EXISTS (SELECT * FROM DYNAMICS.dbo.sysobjects WHERE name = 'GSCOMBINE' AND xtype = 'U')
	CREATE TABLE DYNAMICS.dbo.GSCOMBINE (COMPANYID char(5) NOT NULL, COMPANYNAME char(65), INCLUDE varchar(5), SUBMITTER varchar(5))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GS1099' AND xtype = 'U')
	CREATE TABLE GS1099 (VENDORID varchar(15) NOT NULL, TEN99TYPE varchar(10) NOT NULL, DATASOURCE varchar(50), TIN varchar(11), TINTYPE varchar(10),
		VENDORNAME varchar(100), VENDORNAME2 varchar(100), ADDRESS1 varchar(100), ADDRESS2 varchar(100), CITY varchar(50), STATE varchar(30),
		ZIP varchar(10), ZIPEXT varchar(4), TEN99STATE varchar(2), CORRECTEDRETURN varchar(5), BOX1 varchar(30), BOX2 varchar(30), BOX3 varchar(30),
		BOX4 varchar(30), BOX5 varchar(30), BOX6 varchar(30), BOX7 varchar(30), BOX8 varchar(30), BOX9 varchar(30), BOX10 varchar(30), BOX11 varchar(30),
		BOX12 varchar(30), BOX13 varchar(30), BOX14 varchar(30), BOX15 varchar(30), BOX16 varchar(30), BOX17 varchar(30), BOX18 varchar(30),
		BOX19 varchar(30), BOX20 varchar(30), PRIMARY KEY (VENDORID, TEN99TYPE))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSBS1099' AND xtype = 'U')
	CREATE TABLE GSBS1099 (VENDORID varchar(15) NOT NULL, TEN99TYPE varchar(10) NOT NULL, DATASOURCE varchar(50), TIN varchar(11), TINTYPE varchar(10),
		VENDORNAME varchar(100), VENDORNAME2 varchar(100), ADDRESS1 varchar(100), ADDRESS2 varchar(100), CITY varchar(50), STATE varchar(30),
		ZIP varchar(10), ZIPEXT varchar(4), TEN99STATE varchar(2), CORRECTEDRETURN varchar(5), FACILITYID varchar(67) NOT NULL DEFAULT '', BOX1 varchar(30),
		BOX2 varchar(30), BOX3 varchar(30), BOX4 varchar(30), BOX5 varchar(30), BOX6 varchar(30), BOX7 varchar(30), BOX8 varchar(30), BOX9 varchar(30),
		BOX10 varchar(30), BOX11 varchar(30), BOX12 varchar(30), BOX13 varchar(30), BOX14 varchar(30), BOX15 varchar(30), BOX16 varchar(30),
		BOX17 varchar(30), BOX18 varchar(30), BOX19 varchar(30), BOX20 varchar(30), BOX21 varchar(30), BOX21A varchar(30), BOX21B varchar(30),
		BOX21C varchar(30), BOX21D varchar(30), BOX22 varchar(30), BOX22A varchar(30), BOX22B varchar(30), BOX22C varchar(30), BOX22D varchar(30),
		BOX23 varchar(30), BOX23A varchar(30), BOX23B varchar(30), BOX23C varchar(30), BOX23D varchar(30), BOX24 varchar(30), BOX24A varchar(30),
		BOX24B varchar(30), BOX24C varchar(30), BOX24D varchar(30), BOX25 varchar(30), BOX25A varchar(30), BOX25B varchar(30), BOX25C varchar(30),
		BOX25D varchar(30), PRIMARY KEY (VENDORID, TEN99TYPE, FACILITYID))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSVENDORCLASSMAP' AND xtype = 'U')
	CREATE TABLE GSVENDORCLASSMAP (VENDORCLASS varchar(15) NOT NULL, TINTYPE varchar(10), TEN99TYPE varchar(10), PAYMENTAMOUNT varchar(10))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSSUTACAPTURE' AND xtype = 'U')
	CREATE TABLE GSSUTACAPTURE (EMPID varchar(15) NOT NULL, SSN varchar(15), SUTASTATE varchar(3), MONTHWAGES numeric(19,5), MONTHTAXABLE numeric(19,5),
		MONTHSUTA numeric(19,5), YEARWAGES numeric(19,5), YEARTAXABLE numeric(19,5), WEEKSWORKED int, HOURSWORKED int, SUTARATE int,
		WAGELIMIT numeric(19,5), STARTDATE datetime, ENDDATE datetime, RANDATE datetime)
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GS940CAPTURE' AND xtype = 'U')
	CREATE TABLE GS940CAPTURE (EMPID varchar(15) NOT NULL, SSN varchar(15), YEARWAGES numeric(19,5), WAGELIMIT numeric(19,5), STARTDATE datetime,
		ENDDATE datetime, RANDATE datetime)
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GS941CAPTURE' AND xtype = 'U')
	CREATE TABLE GS941CAPTURE (QUARTEREND datetime NOT NULL, RANDATE datetime, EMPCOUNT int, WAGESTIPSOTHER numeric(19,5), FEDTAXWH numeric(19,5),
		SSWAGES numeric(19,5), SSTIPS numeric(19,5), MEDWAGES numeric(19,5), ADDLMEDWAGES numeric(19,5), FRACTIONCENTS numeric(19,5),
		SICKPAYADJ numeric(19,5), TIPSLIFEADJ numeric(19,5), TOTALDEPOSITS numeric(19,5), MONTH1LIAB numeric(19,5), MONTH2LIAB numeric(19,5),
		MONTH3LIAB numeric(19,5), TotalQualifiedQuarter numeric(19,5))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSEmployeeFutaWages' AND xtype = 'U')
	CREATE TABLE GSEmployeeFutaWages ([Year] int NOT NULL, PeriodBegin datetime, PeriodEnd datetime, EmployeeID varchar(15) NOT NULL,
		SutaState varchar(3), PeriodWages numeric(19,5), PeriodTaxable numeric(19,5), AnnualWages numeric(19,5), AnnualTaxable numeric(19,5),
		WageLimit numeric(19,5), TaxRate numeric(19,5), OrigWages numeric(19,5), OrigTaxable numeric(19,5))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSTAXDEPOSITS' AND xtype = 'U')
	CREATE TABLE GSTAXDEPOSITS (STATE varchar(7) NOT NULL, PAIDDATE datetime, TAXWITHHELD numeric(19,5), TAXDEPOSITED numeric(19,5))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSSPECIALINFO' AND xtype = 'U')
	CREATE TABLE GSSPECIALINFO (COMPANYID varchar(5), JURISDICTION varchar(10), MAGMEDIATYPE varchar(20), FIELDNAME varchar(50), LENGTH int, [VALUE] varchar(255))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSNONEMPCLASSES' AND xtype = 'U')
	CREATE TABLE GSNONEMPCLASSES (EMPLOYEECLASS varchar(15) NOT NULL, IS1099 bit)
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSOFFICERS' AND xtype = 'U')
	CREATE TABLE GSOFFICERS (EMPLOYEEID varchar(15) NOT NULL)
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSREPORTINGUNITMAP' AND xtype = 'U')
	CREATE TABLE GSREPORTINGUNITMAP (GPCode varchar(15) NOT NULL, DeptLoc varchar(15), ReportingUnitNumber varchar(20))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSWORKSITES' AND xtype = 'U')
	CREATE TABLE GSWORKSITES (EMPID varchar(15) NOT NULL, STATE varchar(2), WORKSITE varchar(50))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSPCNSJOBS' AND xtype = 'U')
	CREATE TABLE GSPCNSJOBS (JOB varchar(15) NOT NULL)
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSEEOLOCATIONS' AND xtype = 'U')
	CREATE TABLE GSEEOLOCATIONS (LOCATIONID varchar(15) NOT NULL, UNITNUMBER varchar(20), FIRSTTIMEINDICATOR bit, PHONE varchar(21))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSJOBCLASSMAP' AND xtype = 'U')
	CREATE TABLE GSJOBCLASSMAP (JOBTITLE varchar(50), EMPLOYEECLASS varchar(50), DEPARTMENT varchar(50), JOBCLASSIFICATION varchar(50))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GS401KMAP' AND xtype = 'U')
	CREATE TABLE GS401KMAP (BANK varchar(50), PAYROLLCODE varchar(15), MDSFIELD varchar(50), TYPE varchar(15))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSOWNER' AND xtype = 'U')
	CREATE TABLE GSOWNER (gsEmployeeID varchar(15), gsPercentage varchar(20), gsFamilyCode varchar(20))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSOWNERS' AND xtype = 'U')
	CREATE TABLE GSOWNERS (EMPLOYEEID varchar(15) NOT NULL, PERCENTAGE numeric(19,5), FAMILYCODE varchar(20))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GS401KDAR' AND xtype = 'U')
	CREATE TABLE GS401KDAR (CLIENT varchar(15), BANK varchar(50), PLANNUMBER varchar(50))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GS401KMAPDAR' AND xtype = 'U')
	CREATE TABLE GS401KMAPDAR (BANK varchar(50), PAYROLLCODE varchar(15), MDSFIELD varchar(50), TYPE varchar(15))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSSTATEOPTIONSDAR' AND xtype = 'U')
	CREATE TABLE GSSTATEOPTIONSDAR (STATE varchar(2) NOT NULL, PEOASASO bit, OFFICERPEOASASO bit)
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSOTHERDEDMAP' AND xtype = 'U')
	CREATE TABLE GSOTHERDEDMAP (TYPE varchar(10), GPCODE varchar(15), GSCODE varchar(20), DEDUCTIONAMOUNT varchar(50), MUNICIPALITYCODE varchar(50))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSNJW2' AND xtype = 'U')
	CREATE TABLE GSNJW2 (NAME varchar(100) NOT NULL, GSCODE varchar(50), MDSFIELD varchar(50), TYPE varchar(20), GPCODE varchar(15))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSLOCALMAP' AND xtype = 'U')
	CREATE TABLE GSLOCALMAP (LOCALCODE varchar(15) NOT NULL, LOCALITY varchar(50), STATE varchar(10), MUNICIPALITY varchar(50))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSLOCALIDS' AND xtype = 'U')
	CREATE TABLE GSLOCALIDS (LOCALITY varchar(50), STATE varchar(10), LOCALID varchar(50))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSLOCALITIES' AND xtype = 'U')
	CREATE TABLE GSLOCALITIES (JURISDICTIONID int NOT NULL, STATE varchar(10), LOCALITY varchar(50), [DESC] varchar(100))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSMUNICIPALITIES' AND xtype = 'U')
	CREATE TABLE GSMUNICIPALITIES (PARENTJURISDICTIONID int NOT NULL, MUNICIPALITY varchar(50), [DESC] varchar(100))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'gslmapping' AND xtype = 'U')
	CREATE TABLE gslmapping (gplocaltax varchar(15) NOT NULL, gslocaltax varchar(50))
GO
IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'GSACT32HASH' AND xtype = 'U')
	CREATE TABLE GSACT32HASH (Name varchar(100) NOT NULL, Value varchar(255))
GO
IF NOT EXISTS (SELECT * FROM GSLOCALITIES WHERE LOCALITY = 'INDCON')
	INSERT INTO GSLOCALITIES (JURISDICTIONID, STATE, LOCALITY, [DESC]) VALUES (1849, 'IN', 'INDCON', 'Indianapolis (Marion County)')
IF NOT EXISTS (SELECT * FROM GSLOCALITIES WHERE LOCALITY = 'HAMILTON' AND STATE = 'IN')
	INSERT INTO GSLOCALITIES (JURISDICTIONID, STATE, LOCALITY, [DESC]) VALUES (1829, 'IN', 'HAMILTON', 'Hamilton County')
IF NOT EXISTS (SELECT * FROM GSMUNICIPALITIES WHERE PARENTJURISDICTIONID = 1849)
	INSERT INTO GSMUNICIPALITIES (PARENTJURISDICTIONID, MUNICIPALITY, [DESC]) VALUES (1849, '49', 'Marion')
IF NOT EXISTS (SELECT * FROM GSMUNICIPALITIES WHERE PARENTJURISDICTIONID = 1829)
	INSERT INTO GSMUNICIPALITIES (PARENTJURISDICTIONID, MUNICIPALITY, [DESC]) VALUES (1829, '29', 'Hamilton')
IF NOT EXISTS (SELECT * FROM GSNJW2 WHERE GSCODE = 'NJUIWFSWF')
	INSERT INTO GSNJW2 (NAME, GSCODE, MDSFIELD) VALUES ('UI/WF/SWF Withheld', 'NJUIWFSWF', 'StateW2MiscMoney1')
IF NOT EXISTS (SELECT * FROM GSNJW2 WHERE GSCODE = 'NJDisability')
	INSERT INTO GSNJW2 (NAME, GSCODE, MDSFIELD) VALUES ('Private Disability Insurance Withheld', 'NJDisability', 'StateW2MiscMoney2')
GO
IF EXISTS (SELECT * FROM sysobjects WHERE name = 'EFP_LiabilitiesWithSubTypes' AND xtype = 'V')
	DROP VIEW EFP_LiabilitiesWithSubTypes
GO
CREATE VIEW EFP_LiabilitiesWithSubTypes AS
SELECT h.CHEKDATE AS [Date], 'US' AS Jurisdiction, 'Withholding' AS [Type], 'FederalIncomeTax' AS SubType, SUM(h.FDWDGPRN) AS LiabilityAmount, SUM(h.FDWGPYRN) AS SubjectWages
	FROM UPR30100 h WHERE h.VOIDED = 0 GROUP BY h.CHEKDATE
UNION ALL
SELECT h.CHEKDATE, 'US', 'Withholding', 'SocialSecurity', SUM(h.FCASWPR + h.EFICASSWH), SUM(h.FICASSWP) FROM UPR30100 h WHERE h.VOIDED = 0 GROUP BY h.CHEKDATE
UNION ALL
SELECT h.CHEKDATE, 'US', 'Withholding', 'Medicare', SUM(h.FICAMWPR + h.EFICAMWPR), SUM(h.FICAMWGP) FROM UPR30100 h WHERE h.VOIDED = 0 GROUP BY h.CHEKDATE
UNION ALL
SELECT t.CHEKDATE, 'US-' + RTRIM(t.PAYROLCD), 'Withholding', 'StateIncomeTax', SUM(t.UPRTRXAM), SUM(t.TXBLWAGS)
	FROM UPR30300 t JOIN UPR30100 h ON h.EMPLOYID = t.EMPLOYID AND h.CHEKNMBR = t.CHEKNMBR AND h.CHEKDATE = t.CHEKDATE AND h.PYADNMBR = t.PYADNMBR
	WHERE t.PYRLRTYP = 4 AND h.VOIDED = 0 GROUP BY t.CHEKDATE, t.PAYROLCD
UNION ALL
SELECT f.PeriodEnd, 'US', 'Unemployment', 'FUTA', ROUND(SUM(f.PeriodTaxable * f.TaxRate), 2), SUM(f.PeriodWages) FROM GSEmployeeFutaWages f GROUP BY f.PeriodEnd
UNION ALL
SELECT s.ENDDATE, 'US-' + RTRIM(s.SUTASTATE), 'Unemployment', 'SUTA', SUM(s.MONTHSUTA), SUM(s.MONTHWAGES)
	FROM GSSUTACAPTURE s WHERE DATEDIFF(dd, s.STARTDATE, s.ENDDATE) > 31 GROUP BY s.ENDDATE, s.SUTASTATE
GO
