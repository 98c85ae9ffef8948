/*
 * Loads company-level settings and figures for a payroll integration from SQL Server into instance
 * fields and the typed dataset mds. FillOtherInfo reads the GSHASH key/value table into otherinfo
 * and the contractor-designator lists, applies the fake-database overrides, and sets the
 * BinaryStream flag and the reporting dates. FillCompanyInfo reads otherinfo, ReportingDate,
 * darwin and binaryStream, so it should run after FillOtherInfo. FillSpecialInfo copies
 * GSSPECIALINFO rows into SpecialTable, and FillLiabilitiesAndPayments copies liabilities for one
 * jurisdiction, type and date range, optionally mirroring them as payments. Most failures are
 * caught and recorded in IntegrationErrors or the log rather than thrown, so callers go on with
 * whatever data was loaded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

using Syvetix;
using Syvetix.GSUtils;

namespace Syvetix
{
	public partial class GreatPlainsIntegration : IIntegration
	{
		private void FillOtherInfo()
		{
			try
			{
				// Clears otherinfo so keys from an earlier call do not linger.
				// EducationalEmployeeGroupingAndValues is not cleared here.
				otherinfo.Clear();
				string GSHASHSQL = "SELECT [KEY], [VALUE] FROM GSHASH";
				using (SqlConnection sqlSystemTableConnection = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
				{
					SqlCommand sqlSystemTableCommand = new SqlCommand(GSHASHSQL, sqlSystemTableConnection);
					using (GSSqlDataReader sqlSystemTableDataReader = (GSSqlDataReader)sqlSystemTableCommand.ExecuteReader())
					{
						while (sqlSystemTableDataReader.Read())
						{
							//if it is a contractor designator groupings and value, put it in its place for later use
							string Key = sqlSystemTableDataReader.GetString("KEY");
							// Designator rows go into a grouping-to-values map instead of
							// otherinfo. Rows that share a grouping add to the same list.
							if (Key.Contains("FLContractorDesigator"))
							{
								// Cuts as many leading characters as the marker text has. For
								// example, "FLContractorDesigatorGroup1" becomes "Group1".
								Key = Key.Substring("FLContractorDesigator".Length);
								if (!EducationalEmployeeGroupingAndValues.ContainsKey(Key))
								{
									EducationalEmployeeGroupingAndValues.Add(Key, new List<string>());
								}
								EducationalEmployeeGroupingAndValues[Key].Add(sqlSystemTableDataReader.GetString("VALUE"));
							}
							else //it's OK to put it in here
							{
								// Every other row is stored under its full key.
								this.otherinfo.Add(sqlSystemTableDataReader.GetString("KEY"), sqlSystemTableDataReader.GetString("VALUE"));
							}
						}
					} 

					#region If  the integration is 'fake' overwrite need information before returning.

					//If this database is one called '(ClientName)_Fake', utilize a different CompanyID for reporting logic AND reporting
					if (fake)
					{
						// This is informational. IntegrationErrors also carries notices that are
						// not errors.
						IntegrationErrors.Add("This integration is being run on a FAKE database"); //But this is not an error.		
						// Replaces companyID, so connections opened later by this class use the ID
						// stored in GSHASH. The current connection still points at the original
						// database.
						this.companyID = (string)this.otherinfo["CompanyID"];
						this.darwin = BoolInfo("Darwin");
					}

					//Binary Stream is needed regardless
					this.binaryStream = BoolInfo("BinaryStream");
					#endregion
				}
			}
			catch (Exception e)
			{
				// A failure anywhere above leaves otherinfo partly filled, but date parsing below
				// is still attempted.
				IntegrationErrors.Add("There was a error reading from the SQL table GSHASH which contains 'OtherInfo'.  Processing will most likely not complete accurately without this table being restored.  Error: " + e.Message);
			}
			// This is a separate try so that date parsing is attempted even when the GSHASH read
			// failed. If a later parse fails, the dates assigned before it keep their new values.
			try
			{
				// DateTime.Parse uses the current culture, so the stored text must match it.
				ReportingDate = DateTime.Parse((string)otherinfo["ReportingDate"]);
				IntegrationErrors.Add("This integration has a reporting date of " + ReportingDate.ToShortDateString());
				ReportingPeriodBeginDate = DateTime.Parse((string)otherinfo["RangeBegin"]);
				ReportingPeriodEndDate = DateTime.Parse((string)otherinfo["RangeEnd"]);
			}
			catch (Exception e)
			{
				e.ToString();
				IntegrationErrors.Add("Could not parse either the ReportingDate, RangeBegin, or RangeEnd from GSHASH into 'OtherInfo'.  It is likely processing will not complete accurately.");
			}
		}

		
		/// <summary>
		/// Copies GSSPECIALINFO rows into SpecialTable, stamping each row with the current
		/// companyID. It also captures the California employment training tax rate when that row is
		/// present. Each row that is added appends the same notice to IntegrationErrors, so three
		/// rows give three notices.
		/// </summary>
		private void FillSpecialInfo()
		{
			String sqlSpecial = "SELECT JURISDICTION, MAGMEDIATYPE, FIELDNAME, [VALUE] AS VAL FROM GSSPECIALINFO";

			try
			{
				using (SqlConnection sqlSpecialinfoConnection = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
				{
					SqlCommand sqlSpecialInfoCommand = new SqlCommand(sqlSpecial, sqlSpecialinfoConnection);
					using (GSSqlDataReader sqlSpecialInfoDataReader = (GSSqlDataReader)sqlSpecialInfoCommand.ExecuteReader())
					{
						while (sqlSpecialInfoDataReader.Read())
						{
							DataRow myRow = mds.SpecialTable.NewRow();

							myRow["CompanyID"] = companyID;
							myRow["Jurisdiction"] = sqlSpecialInfoDataReader.GetString("JURISDICTION");
							myRow["MagMediatype"] = sqlSpecialInfoDataReader.GetString("MAGMEDIATYPE");
							myRow["FieldName"] = sqlSpecialInfoDataReader.GetString("FIELDNAME");
							myRow["Value"] = sqlSpecialInfoDataReader.GetString("VAL");
							//if its CA Employment Training Tax, it's a decimal amount.  Get it here and set it in fields.

                            try
							{
								// Only the CA row named EmploymentTrainingTax with a non-null
								// value sets the rate.
								if (myRow["Jurisdiction"].ToString() == "CA" && myRow["FieldName"].ToString() == "EmploymentTrainingTax" && myRow["Value"] != System.DBNull.Value)
		
                                {
									// TryParse writes 0 to employmentTrainingTaxRate when the text
									// does not parse, overwriting any earlier value. For example,
									// "0.1" gives 0.1 and "abc" gives 0.
									decimal.TryParse(myRow["Value"].ToString(), out employmentTrainingTaxRate);
								}

								// A failure while adding one row is caught here, so the remaining
								// rows still load.
								mds.SpecialTable.AddRow(myRow);
								IntegrationErrors.Add("Special Information was used in this Integration which may override other company info.");
							}
							catch (Exception e)
							{
								IntegrationErrors.Add("Error adding special info. Error: " + e.Message);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				IntegrationErrors.Add("There was an unexpected error while retriveiving from SQL table GSSPECIALINFO.  Error: " + e.Message);
			}
			
			
		}

		/// <summary>
		/// Adds one Liabilities row for each liability in the view matching the jurisdiction and
		/// type whose date falls between the two dates; SQL BETWEEN includes both ends. With
		/// fillPayments set, each liability is mirrored as a payment of the same amount, dated and
		/// paid through its own liability date, so every liability appears fully paid when it falls
		/// due.
		/// </summary>
		private void FillLiabilitiesAndPayments(string jurisdiction, string type, DateTime reportingPeriodBeginDate, DateTime reportingPeriodEndDate, bool fillPayments)
		{
			try
			{
				using (SqlConnection MagGPConnection = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
				{
					// The reader below uses column ordinals 0 to 3 in this SELECT order. Changing
					// the column list means updating those indexes.
					string MagLiabSubTypeStr = "select [Date], [SubType], [LiabilityAmount], [SubjectWages] from EFP_LiabilitiesWithSubTypes where Jurisdiction = @Jurisdiction and [Type] = @Type and [Date] between @BeginDate and @EndDate";
					SqlCommand MagLiabSubTypeCommand = new SqlCommand(MagLiabSubTypeStr, MagGPConnection);
					MagLiabSubTypeCommand.Parameters.AddWithValue("@Jurisdiction", jurisdiction);
					MagLiabSubTypeCommand.Parameters.AddWithValue("@Type", type);
					MagLiabSubTypeCommand.Parameters.AddWithValue("@BeginDate", reportingPeriodBeginDate);
					MagLiabSubTypeCommand.Parameters.AddWithValue("@EndDate", reportingPeriodEndDate);
					MagLiabSubTypeCommand.CommandTimeout = COMMANDTIMEOUT;
					using (GSSqlDataReader MagLiabSubTypeDataReader = (GSSqlDataReader)MagLiabSubTypeCommand.ExecuteReader())
					{
						while (MagLiabSubTypeDataReader.Read())
						{
							DataRow liabilityRow = mds.Liabilities.NewRow();

							liabilityRow["CompanyID"] = companyID;
							liabilityRow["Jurisdiction"] = jurisdiction;
							liabilityRow["Type"] = type;
							// Ordinal 0 is [Date], 1 is SubType, 2 is LiabilityAmount and 3 is
							// SubjectWages.
							liabilityRow["LiabilityDate"] = MagLiabSubTypeDataReader.GetDate(0);
							liabilityRow["SubType"] = MagLiabSubTypeDataReader.GetString(1);
							liabilityRow["LiabilityAmount"] = MagLiabSubTypeDataReader.GetDecimal(2);
							liabilityRow["SubjectWages"] = MagLiabSubTypeDataReader.GetDecimal(3);

							mds.Liabilities.Rows.Add(liabilityRow);

							//sometimes we need to create the payment row without adding it to the full dataset.
							//this bool is set in the jurisdiction section.
							//I am being cautionary with the 'fillPayments' bool in case we someday fill liabilities without paying them off
							if (fillPayments)
							{
								DataRow paymentRow = mds.Payments.NewRow();
								paymentRow["CompanyID"] = companyID;
								paymentRow["Jurisdiction"] = jurisdiction;
								paymentRow["Type"] = type;
								paymentRow["PaymentDate"] = MagLiabSubTypeDataReader.GetDate(0);
								paymentRow["LiabilityPaidThroughDate"] = MagLiabSubTypeDataReader.GetDate(0);
								paymentRow["SubType"] = MagLiabSubTypeDataReader.GetString(1);
								paymentRow["PaymentAmount"] = MagLiabSubTypeDataReader.GetDecimal(2);

								// SubjectWages is not copied to the payment row.
								mds.Payments.Rows.Add(paymentRow);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
                // Rows added before a failure stay in mds, so a failure can leave a partial fill.
                IntegrationErrors.Add("There was a error reading from the SQL view EFP_LiabilitiesWithSubType.  Processing will most likely not complete accurately without this view being restored.  Error: " + e.Message);
			}
		}
		
		/// <summary>
		/// Builds one CompanyInfo, CompanyFedW2 and Company1099Info row from SY01500 in the system
		/// database, matched on INTERID equal to companyID, and fills them from otherinfo. When
		/// binaryStream is set, it also clones the CompanyInfo row once per facility found in the
		/// company database.
		/// </summary>
		private void FillCompanyInfo()
		{
			DataRow myRow = mds.CompanyInfoTable.NewRow();
			myRow["CompanyID"] = companyID;
			// Strips the characters < > + - / * and ^. For example, "A-B/C Co." becomes "ABC Co.".
			myRow["CompanyName"] = Convert.ToString(otherinfo["CompanyName"]).Replace("<", "").Replace(">", "").Replace("+", "").Replace("-", "").Replace("/", "").Replace("*", "").Replace("^", "");

			DataRow myfed = mds.CompanyFedW2.NewRow();
			myfed["CompanyID"] = companyID;

			DataRow my1099 = mds.Company1099Info.NewRow();
			my1099["CompanyID"] = companyID;

			// Pull necessary fields
			string cmp = "SELECT CMPANYID, CMPNYNAM,"; //CMPNYNAM is 'company name'
			cmp += " TAXREGTN,"; //TAXREGTN is the ein not dashed
			cmp += " ADRCNTCT, PHONE1, PHONE2, FAXNUMBR,"; // FAXNUMBR is dashed ### - ### - #### PHONE1 is the one we use
			cmp += " ADDRESS1, ADDRESS2, ADDRESS3,";
			cmp += " CITY, COUNTY, STATE, ZIPCODE, CMPCNTRY, LOCATNID";
			cmp += " FROM SY01500";

			#region IntegratedCompanies
			// MGT-3
			// Add where clause if the carrier is integrated*
			cmp = cmp + " WHERE INTERID = @InterID";

			#endregion

			Logger.WriteToLog(string.Format("Filling CompanyInfo for: {0}\r\nIsBinaryStream: {1}", companyID, binaryStream));

			try
			{
				// Queries systemdb rather than the company database, because SY01500 is read from
				// there.
				using (SqlConnection systemConnection = GreatPlains.GetSqlConnection(sqlserver, systemdb, userid, password))
				using (SqlCommand cmpCommand = new SqlCommand(cmp, systemConnection))
				{
					// Passes an empty string instead of null for the INTERID parameter.
					cmpCommand.Parameters.AddWithValue("@InterID", companyID ?? string.Empty);
					cmpCommand.CommandTimeout = COMMANDTIMEOUT;
					using (GSSqlDataReader cmpSqlDataReader = (GSSqlDataReader)cmpCommand.ExecuteReader())
					{
						// Each matching row fills the same three DataRow objects.
						while (cmpSqlDataReader.Read())
						{
							// Kept for the location join in the facility query below.
							gpcompanyid = cmpSqlDataReader.GetShort("CMPANYID");							
							
							// For the submitter, the otherinfo name is kept unless it is blank, in
							// which case CMPNYNAM is used. For any other company, CMPNYNAM always
							// replaces it.
							if (this.companyID == this.submitter)
							{
								myRow["IsSubmitter"] = "1";
								if (string.IsNullOrEmpty(myRow["CompanyName"].ToString().Trim()))
								{
									myRow["CompanyName"] = cmpSqlDataReader.GetString("CMPNYNAM").ToString().Replace("<", "").Replace(">", "").Replace("+", "").Replace("-", "").Replace("/", "").Replace("*", "").Replace("^", "");
								}
							}
							else
							{
								myRow["IsSubmitter"] = "0";
								myRow["CompanyName"] = cmpSqlDataReader.GetString("CMPNYNAM").ToString().Replace("<", "").Replace(">", "").Replace("+", "").Replace("-", "").Replace("/", "").Replace("*", "").Replace("^", "");
							}

							myRow["ReportingDate"] = this.ReportingDate.ToShortDateString();
							myRow["CreationDate"] = DateTime.Now.ToShortDateString();
							myRow["EIN"] = cmpSqlDataReader.GetString("TAXREGTN");
							
							myRow["ContactName"] = cmpSqlDataReader.GetString("ADRCNTCT");
							
							// The code reads two elements from SplitPhone: the number and the
							// extension. Only the first element of the fax result is used.
							String[] ph = SplitPhone(cmpSqlDataReader.GetString("PHONE1"));
							myRow["ContactPhone"] = ph[0];
							myRow["ContactPhoneExt"] = ph[1];
							String[] fa = SplitPhone(cmpSqlDataReader.GetString("FAXNUMBR"));
							myRow["ContactFax"] = fa[0];
							
							myRow["cAddress1"] = cmpSqlDataReader.GetString("ADDRESS1");
							myRow["cAddress2"] = cmpSqlDataReader.GetString("ADDRESS2");
							myRow["cCity"] = cmpSqlDataReader.GetString("CITY");
							myRow["cCountyCode"] = cmpSqlDataReader.GetString("COUNTY");
							myRow["cState"] = cmpSqlDataReader.GetString("STATE");
							// The zip splits into a base and an extension, stored in cZip and
							// cZipExtension.
							String[] zip = SplitZip(cmpSqlDataReader.GetString("ZIPCODE"));
							myRow["cZip"] = zip[0];
							myRow["cZipExtension"] = zip[1];

							myRow["TerminatingBusinessIndicator"] = this.otherinfo["TerminatingBusinessIndicator"];
							myRow["ContactEmail"] = this.otherinfo["ContactEmail"];

							// Defaults to "Dyn". With darwin set, an isASO value of "true" in any
							// letter case gives "Aso", and any other value gives "Peo".
							myRow["PeoAsoDyn"] = "Dyn"; //If you have your code turned on, should say 'Dyn' so that it uses the standard GP format.
							if (this.darwin)
							{
								myRow["PeoAsoDyn"] = (((string)this.otherinfo["isASO"]).ToLower() == "true") ? "Aso" : "Peo";
							}
							myRow["DefaultHealthInsuranceAvailableIndicator"] = this.otherinfo["HealthInsuranceAvailable"];
							myRow["DefaultDependentHealthInsuranceAvailableIndicator"] = this.otherinfo["DependentHealthInsuranceAvailable"];

							// A second connection, to the company database, is opened only when
							// one of these three options is on, to read the HQPSD value.
							if (BoolInfo("chkQuarterlyAct32") || BoolInfo("chkMonthlyAct32") || BoolInfo("chkLocalW2")) // these places use PSDCode
							{
                                using (SqlConnection sqlSpecialinfoConnection = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
								{										
									myRow["cPSDCode"] = Syvetix.GSUtils.Act32Utils.GetValueFromAct32Hash("HQPSD", sqlSpecialinfoConnection);
								}
							}

							try
							{
								// A failed add is recorded, but the fed and 1099 rows are still
								// built and added.
								mds.CompanyInfoTable.AddRow(myRow);
							}
							catch (Exception e)
							{
								IntegrationErrors.Add("Error adding company info. Error: " + e.Message);
							}
							
							myfed["MMREFPin"] = this.otherinfo["Pin"];
							myfed["ResubIndicator"] = this.otherinfo["ResubIndicator"];
							myfed["ResubWFID"] = this.otherinfo["ResubWFID"];
							myfed["OtherEIN"] = this.otherinfo["OtherEIN"];
							myfed["CompanyThirdPartySickPayIndicator"] = this.otherinfo["CompanyThirdPartySickPayIndicator"];

							// Defaults to "N" and becomes "Y" only when the NonProfit option is
							// set.
							myfed["KindOfEmployer"] = "N";
							if (BoolInfo("NonProfit"))
							{
								myfed["KindOfEmployer"] = "Y";
							}
							try
							{
								mds.CompanyFedW2.AddRow(myfed);
							}
							catch (Exception e)
							{
								IntegrationErrors.Add("Error adding company fed w2 info. Error: " + e.Message);
							}

							my1099["TransmitterControlCode"] = this.otherinfo["TCC"];
							try
							{
								mds.Company1099Info.AddRow(my1099);
							}
							catch (Exception e)
							{
								IntegrationErrors.Add("Error adding company 1099 info. Error: " + e.Message);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				IntegrationErrors.Add("There was a error reading from the SQL table SY01500 (CompanyTable).  Processing will most likely not complete accurately without this table being restored.  Error: " + e.Message);
			}
			
			// This runs even when the SY01500 read failed, using myRow as the template in whatever
			// state it was left. Errors here go to the log only, not to IntegrationErrors.
			if (binaryStream)
			{
				// MGT-3 - BinaryStream facilities
				try
				{
					using (SqlConnection connection = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
					using (SqlCommand comm = new SqlCommand("", connection))
					{
						//determine if BSSI is set to master or segment facilities
						comm.CommandText = "select BSSI_Facility_Segment from B3900100";
						// The first space-separated token is parsed as the segment number. For
						// example, "2" adds a sgmtnumb = 2 condition, while non-numeric text adds
						// none.
						string bsFacilityType = SqlUtils.ExecuteScalarString(comm);
						int segmentNo = 0;
						bool hasSegmentNo = false;
						bool hasTaxIDTable = false;
						string[] bits = bsFacilityType.Split(" ".ToCharArray()); //should be only one chunk
						if (bits.Length > 0)
						{
							hasSegmentNo = Int32.TryParse(bits[0], out segmentNo);
						}
						// When table B3900208 is absent, TaxID is selected as an empty string and
						// the tax join is left out.
						comm.CommandText = "select COUNT(*) from INFORMATION_SCHEMA.TABLES where TABLE_NAME = 'B3900208'";
						hasTaxIDTable = (SqlUtils.ExecuteScalarInt(comm) > 0);
						binaryStreamFacilities.Clear(); //add any found in this procedure

						// The remaining clauses are appended in order, so each condition attaches
						// to the end of whatever text comes before it.
						comm.CommandText = string.Format(
							"select ad.BSSI_Facility_ID, g.DSCRIPTN as CompanyName, {0} as TaxID, ADDRESS1, ADDRESS2, CITY, STATE, ZIPCODE, COUNTY",
							(hasTaxIDTable ? "ISNULL(tax.[TAXREGTN], '')" : "''"))
							+ " from B3900400 ad " +
							"inner join GL40200 g on g.SGMNTID = rtrim(ad.BSSI_Facility_ID)";
						if (hasTaxIDTable)
							comm.CommandText += " left join B3900208 tax on tax.BSSI_Facility_ID = ad.BSSI_Facility_ID";
						if (hasSegmentNo) //master has segment # that is not necessarily position 1
							comm.CommandText += " and sgmtnumb = " + segmentNo;
						// gpcompanyid, from the SY01500 row, is written into the SQL as a literal
						// number.
						comm.CommandText += " left join SY00600 loc on loc.LOCATNID = ad.PRBTADCD and loc.CMPANYID = " + gpcompanyid;
						using (GSSqlDataReader dr = (GSSqlDataReader)comm.ExecuteReader())
						{
							while (dr.Read())
							{
								// Every column is copied from the company row as a default before
								// the facility overrides its ID, name, EIN and address.
								DataRow newRow = mds.CompanyInfoTable.NewRow();
								// init some values to the master
								foreach (DataColumn col in mds.CompanyInfoTable.Columns)
								{
									newRow[col] = myRow[col];
								}
								newRow["IsSubmitter"] = "0"; // this should never be true here
								
								//check for duplicates and missing or invalid IDs
								if (binaryStreamFacilities.Contains(dr.GetString("BSSI_Facility_ID")) || String.IsNullOrEmpty(dr.GetString("BSSI_Facility_ID")) || String.IsNullOrEmpty(dr.GetString("CompanyName")))
								{
									continue;
								}
								binaryStreamFacilities.Add(dr.GetString("BSSI_Facility_ID"));

								string cid = dr.GetString("BSSI_Facility_ID");
								newRow["CompanyID"] = cid;
								newRow["CompanyName"] = dr.GetString("CompanyName");
								if (hasTaxIDTable)
									newRow["EIN"] = dr.GetString("TaxID");
								// Address fields are replaced only when ADDRESS1 is non-empty.
								// Otherwise the facility keeps the company address, and
								// cZipExtension and cCountyCode are always left as copied from the
								// company row.
								if (dr.GetString("ADDRESS1").Length > 0)
								{
									newRow["cAddress1"] = dr.GetString("ADDRESS1");
									newRow["cAddress2"] = dr.GetString("ADDRESS2");
									newRow["cCity"] = dr.GetString("CITY");
									newRow["cState"] = dr.GetString("STATE");
									newRow["cZip"] = dr.GetString("ZIPCODE");
									string county = dr.GetString("COUNTY").Trim();
									// Only a three-character numeric county is recorded, and only
									// the first one per facility. For example, "029" is stored,
									// while "29" or "ABC" is skipped.
									if (county.Length == 3)
									{
										int fipsCounty = 0;
										if (Int32.TryParse(county, out fipsCounty)) //must be a three-digit number
										{
											if (!binaryStreamTxCountyCodes.ContainsKey(cid))
											{
												binaryStreamTxCountyCodes.Add(cid, county);
											}
										}
									}
								}

								mds.CompanyInfoTable.Rows.Add(newRow);
							}
						}
					}
				}
				catch (Exception e)
				{
					Logger.WriteToLog("Error while loading BS Facility information", e);
				}
			}

			// The count includes the company row plus any facility rows added above.
			Logger.WriteToLog(string.Format("CompanyInfo table has {0} companies loaded", mds.CompanyInfoTable.Rows.Count));
		}

	}
}
