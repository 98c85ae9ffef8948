/*
 * Loads one reporting year's W-2 data from the Great Plains payroll SQL tables into the mds
 * tables. FillEmployeeYearEndInfo makes five passes in order over one connection: employee and
 * federal W-2 rows, special boxes, box 14 items, state W-2 rows with company state IDs, and local
 * W-2 rows. The box passes only enrich federal W-2 rows that the first pass created. The darwin
 * flag switches every year-end query to the TWUPR tables. When binaryStream is set,
 * binaryStreamEmpFacilities overrides CompanyID per employee. Each method catches its exceptions
 * and records a message in IntegrationErrors instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using Syvetix.GSUtils;
using static Syvetix.GSUtils.GreatPlains;

namespace Syvetix
{
	public partial class GreatPlainsIntegration : IIntegration
	{
		/// <summary>
		/// Runs five queries filtered on ReportingDate.Year and merges their rows into
		/// EmployeeInfoTable, EmployeeFedW2, EmployeeStateW2, EmployeeSutaInfo, CompanyStateW2 and
		/// EmployeeLocalW2. Before each pass a count query runs, and its result is added to
		/// prog.Maximum, so the bar grows as each pass starts.
		/// </summary>
		private void FillEmployeeYearEndInfo( ProgressBar prog )
		{
			IntegrationErrors.Add( "Year End Information is being loaded in the MDS." );
			// The base column list is the same for both table sets, and COUNTRY is a literal
			// column in the result, not one read from the table.
			string selectStatement = @"SELECT EMPLOYID, DEPRTMNT, LASTNAME, FRSTNAME, MIDLNAME,";
			selectStatement += " ADDRESS1, ADDRESS2, ADDRESS3, CITY, STATE, ZIPCODE,";
			selectStatement += " Foreign_Address, Foreign_StateProvince, Foreign_Postal_Code, CCode, 'USA' as COUNTRY,";
			selectStatement += " W2CTRNBR, SOCSCNUM, W2BFSTEM, W2BFPPLN,";
			selectStatement += " W2BFDCSD, W2BFLREP, W2BF942E, W2BFSTTL, W2BFDCMP,";
			selectStatement += " WGTPCOMP, FEDITXWH, SSECWAGS, SSTXWHLD, MCRWGTPS, MDCRTXWH, SSECTIPS,";
			selectStatement += " ALOCTIPS, ADEICPMT, DEPCRBFT, NQLFPLNS, BNINCWGS";
			// Only the darwin table carries three special-box and three other-box column groups,
			// which the first reading loop fills when darwin is set.
			if(this.darwin)
			{
				selectStatement += ", SPC1BNUM, SPC1CODE, SPCL1AMT, SPC2BNUM, SPC2CODE, SPCL2AMT, SPC3BNUM, SPC3CODE, SPCL3AMT";
				selectStatement += ", OTH1BNUM, OTH1CODE, OTHR1AMT, OTH2BNUM, OTH2CODE, OTHR2AMT, OTH3BNUM, OTH3CODE, OTHR3AMT";
				selectStatement += " FROM TWUPR101";
			}
			else
				selectStatement += " FROM UPR10101";
			selectStatement += " WHERE RPTNGYR = " + ReportingDate.Year.ToString();
			// Only employees with federal, social security or Medicare wages above zero are
			// loaded, and the ORDER BY keeps the employees in order.
			selectStatement += " AND (WGTPCOMP > 0 OR SSECWAGS > 0 OR MCRWGTPS > 0)";
			selectStatement += " ORDER BY EMPLOYID";

			try
			{
				using(SqlConnection connection = SqlUtils.GetSqlConnection(this.sqlserver, this.companyID, this.userid, this.password))
				{
					// The count query sets the progress maximum first, and then the same command
					// object is reused for the real select and for every later pass.
					SqlCommand command = new SqlCommand(SqlUtils.GetCountSql(selectStatement), connection);
					command.CommandTimeout = this.COMMANDTIMEOUT;
					prog.Value = 0;
					prog.Maximum = Convert.ToInt32(command.ExecuteScalar());
					command.CommandText = selectStatement;

					using(GSSqlDataReader reader = new GSSqlDataReader(command))
					{
						while(reader.Read())
						{
							Application.DoEvents();
							DataRow dr = this.mds.EmployeeInfoTable.NewRow();
							dr["CompanyID"] = this.companyID;

							string empNumber = reader.GetString("EMPLOYID");
							// Under binaryStream, a facility mapped to the employee replaces
							// companyID, so the lookup key below uses the facility.
							if(this.binaryStream && this.binaryStreamEmpFacilities.ContainsKey(empNumber))
								dr["CompanyID"] = this.binaryStreamEmpFacilities[empNumber];

							dr["EmployeeID"] = empNumber;

							// An ID whose first character sorts above '~' is logged and skipped,
							// with no row written and no progress step, so the bar may not reach
							// its maximum.
							if(empNumber.Length > 0 && empNumber[0] > '~')
							{
								IntegrationErrors.Add( "There was a record with an invalid employee id in the Year End W2 table (UPR10101) that is being ignored.  EmployeeID - " + empNumber );
							}
							else
							{
								// GetUpdateRows finds the existing master row with the same key;
								// when one exists its fields are overwritten, and otherwise the
								// new row is filled from year-end data alone.
								DataRow[] drs = this.mds.EmployeeInfoTable.GetUpdateRows(dr);
								if(drs.Length > 0)
									dr = drs[0];
								else
									IntegrationErrors.Add( "An Employee was found in the Year End W2 table (UPR10101) that was not in the Employee Master table (UPR00100).  This employee (" + empNumber + ") is being added with employee information from the year end table." );

								dr["SSN"] = reader.GetString("SOCSCNUM");
								dr["LastName"] = reader.GetString("LASTNAME");
								dr["FirstName"] = reader.GetString("FRSTNAME");
								dr["MiddleName"] = reader.GetString("MIDLNAME");

								dr["eAddress1"] = reader.GetString("ADDRESS1");
								dr["eAddress2"] = reader.GetString("ADDRESS2");
								dr["eCity"] = reader.GetString("CITY");
								// A foreign-address flag of 1 takes the foreign postal code,
								// province and country code; any other value takes the domestic
								// state and ZIP.
								if(reader.GetByte("Foreign_Address") == 1)
								{
									dr["eForeignAddressIndicator"] = "True";
									dr["eForeignPostal"] = reader.GetString("Foreign_Postal_Code");
									dr["eForeignState"] = reader.GetString("Foreign_StateProvince");
									dr["eCountryCode"] = reader.GetString("CCode");
								}
								else
								{
									dr["eState"] = reader.GetString("STATE");
									// SplitZip's first element becomes eZip and its second becomes
									// eZipExtension.
									string[] zip = SplitZip( reader.GetString("ZIPCODE") );
									dr["eZip"] = zip[0];
									if (reader.GetString("COUNTRY") != null)
									{
										if (reader.GetString("COUNTRY").Trim() == "CA" && reader.GetString("COUNTRY") != "")
											dr["eZip"] = reader.GetString("ZIPCODE").Trim().Replace("-", "");
									}

									dr["eZipExtension"] = zip[1];
									dr["eCountryCode"] = "US";
								}
								dr["Department"] = reader.GetString("DEPRTMNT");
								this.mds.EmployeeInfoTable.UpdateRow(dr);

								// One federal W-2 row per employee, keyed the same way as the
								// employee info row.
								DataRow fedw2 = this.mds.EmployeeFedW2.NewRow();
								fedw2["CompanyID"] = this.companyID;
								if(this.binaryStream && this.binaryStreamEmpFacilities.ContainsKey(empNumber))
									fedw2["CompanyID"] = this.binaryStreamEmpFacilities[empNumber];
								fedw2["EmployeeID"] = empNumber;
								fedw2["FederalWages"] = reader.GetDecimal("WGTPCOMP");
								fedw2["FederalTaxWithheld"] = reader.GetDecimal("FEDITXWH");
								fedw2["SocialSecurityWages"] = reader.GetDecimal("SSECWAGS");
								fedw2["SocialSecurityTaxWithheld"] = reader.GetDecimal("SSTXWHLD");
								fedw2["MedicareWages"] = reader.GetDecimal("MCRWGTPS");
								fedw2["MedicareTaxWithheld"] = reader.GetDecimal("MDCRTXWH");
								fedw2["SocialSecurityTips"] = reader.GetDecimal("SSECTIPS");
								fedw2["AllocatedTips"] = reader.GetDecimal("ALOCTIPS");
								fedw2["AdvancedEarnedIncomeCredit"] = reader.GetDecimal("ADEICPMT");
								fedw2["DependentCareBenefits"] = reader.GetDecimal("DEPCRBFT");
								fedw2["NonQualifiedPlan457"] = reader.GetDecimal("NQLFPLNS");
								// Byte flags equal to 1 become true, and any other value becomes
								// false.
								fedw2["StatutoryEmployeeIndicator"] = reader.GetByte("W2BFSTEM") == 1;
								fedw2["RetirementPlanIndicator"] = reader.GetByte("W2BFPPLN") == 1;
								fedw2["ControlNumberW2"] = reader.GetString("W2CTRNBR");

								if(darwin)
								{
									// Slots 1 to 3 are read independently. A special amount goes
									// to column "Box12" plus its code only when the box number is
									// 12 and the table has that column, so code D goes to Box12D,
									// and an unknown code is dropped without a message. An other
									// amount with box 14 goes into Box14Label and Box14Amount of
									// the same slot number.
									for(int i = 1; i < 4; i++)
									{
										decimal spclAmt = reader.GetDecimal("SPCL" + i + "AMT");
										if(spclAmt > 0)
										{
											string box12Code = reader.GetString("SPC" + i + "CODE");
											if(reader.GetInt("SPC" + i + "BNUM") == 12)
											{
												if(fedw2.Table.Columns.Contains("Box12" + box12Code))
													fedw2["Box12" + box12Code] = spclAmt;
											}
										}
	
										decimal othrAmt = reader.GetDecimal("OTHR" + i + "AMT");
										if(othrAmt > 0)
										{
											string otherCode = reader.GetString("OTH" + i + "CODE");
											if(reader.GetInt("OTH" + i + "BNUM") == 14)
											{
												fedw2["Box14Label" + i] = otherCode;
												fedw2["Box14Amount" + i] = othrAmt;
											}
										}
									}
								}
								// AddandCombine merges the row into EmployeeFedW2.
								this.mds.EmployeeFedW2.AddandCombine(fedw2);

								prog.Increment(1);
							}
						} //end while
					} //end using

					// This second pass only adds to federal W-2 rows that the first pass created.
					selectStatement = @"SELECT RPTNGYR, EMPLOYID, SPCLCODE, SPCLBNUM, SPCLAMNT";
					if(this.darwin)
						selectStatement += " FROM TWUPR104";
					else
						selectStatement += " FROM UPR10104";
					selectStatement += " WHERE RPTNGYR = " + this.ReportingDate.Year.ToString() + " AND SPCLAMNT > 0";

					command.CommandText = SqlUtils.GetCountSql(selectStatement);
					prog.Maximum += Convert.ToInt32(command.ExecuteScalar());
					command.CommandText = selectStatement;

					using(GSSqlDataReader reader = new GSSqlDataReader(command))
					{
						#region second own W2 items
						while(reader.Read())
						{
							DataRow fedw2 = this.mds.EmployeeFedW2.NewRow();
							fedw2["CompanyID"] = this.companyID;
							string empNumber = reader.GetString("EMPLOYID");
							if(this.binaryStream && this.binaryStreamEmpFacilities.ContainsKey(empNumber))
								fedw2["CompanyID"] = this.binaryStreamEmpFacilities[empNumber];
							fedw2["EmployeeID"] = empNumber;

							// A row whose employee has no federal W-2 row is skipped, though it
							// still advances the progress bar.
							DataRow[] drs = this.mds.EmployeeFedW2.GetUpdateRows(fedw2);
							if(drs.Length > 0)
							{
								fedw2 = drs[0];
								// The column name joins the box number and the code, so box 12
								// with code DD targets Box12DD, and a missing column is logged
								// instead of added.
								string col = "Box" + reader.GetShort("SPCLBNUM") + reader.GetString("SPCLCODE");

								if(fedw2.Table.Columns.Contains(col))
									fedw2[col] = reader.GetDecimal("SPCLAMNT");
								else
									IntegrationErrors.Add( "W2 Special Box Information is being excluded because a Box was found that didnt exist. '" + col + "'" );

							}
							prog.Increment(1);
						} //end while
						#endregion
					} //end using

					#region third own W2 items

					selectStatement = @"SELECT RPTNGYR, EMPLOYID, OTHRCODE, OTHBXNUM, OTHRAMNT";
					if(this.darwin)
						selectStatement += " FROM TWUPR107";
					else
						selectStatement += " FROM UPR10107";
					selectStatement += " WHERE RPTNGYR = " + this.ReportingDate.Year.ToString() + " AND OTHRAMNT > 0";
					// Ordering by employee and code makes each employee's box 14 items take slots
					// in code order.
					selectStatement += " ORDER BY EMPLOYID, OTHRCODE";

					command.CommandText = SqlUtils.GetCountSql(selectStatement);
					prog.Maximum += Convert.ToInt32(command.ExecuteScalar());
					command.CommandText = selectStatement;

					using(GSSqlDataReader reader = new GSSqlDataReader(command))
					{
						while(reader.Read())
						{
							DataRow fedw2 = this.mds.EmployeeFedW2.NewRow();
							fedw2["CompanyID"] = this.companyID;
							string empNumber = reader.GetString("EMPLOYID");
							if(this.binaryStream && this.binaryStreamEmpFacilities.ContainsKey(empNumber))
								fedw2["CompanyID"] = this.binaryStreamEmpFacilities[empNumber];
							fedw2["EmployeeID"] = empNumber;

							DataRow[] drs = this.mds.EmployeeFedW2.GetUpdateRows(fedw2);
							if(drs.Length > 0)
							{
								fedw2 = drs[0];
								// Only box 14 items are kept, placed in the first empty label slot
								// from 1 to 6. On a darwin run, slots 1 to 3 may already be filled
								// by the first pass. With all six full, colNum stays 0 and the
								// item is dropped without a message.
								if(reader.GetShort("OTHBXNUM") == 14)
								{
									int colNum = 0;
									if(fedw2["Box14Label1"] == DBNull.Value)
										colNum = 1;
									else if(fedw2["Box14Label2"] == DBNull.Value)
										colNum = 2;
									else if(fedw2["Box14Label3"] == DBNull.Value)
										colNum = 3;
									else if(fedw2["Box14Label4"] == DBNull.Value)
										colNum = 4;
									else if(fedw2["Box14Label5"] == DBNull.Value)
										colNum = 5;
									else if(fedw2["Box14Label6"] == DBNull.Value)
										colNum = 6;

									if(colNum > 0)
									{
										fedw2["Box14Label" + colNum.ToString()] = reader.GetString("OTHRCODE");
										fedw2["Box14Amount" + colNum.ToString()] = reader.GetDecimal("OTHRAMNT");
									}
								}
							}
							prog.Increment(1);
						} //end while
					} //end using

					#endregion

					// Maps a state code to an employer state ID. Only the first non-empty ID read
					// for a state is kept, and later different IDs are ignored.
					Hashtable stateW2IDs = new Hashtable();

					selectStatement = @"SELECT RPTNGYR, EMPLOYID, STATECD, STATINTX, STATEWGS, ESTIDNBR";
					if(this.darwin)
						selectStatement += " FROM TWUPR105";
					else
						selectStatement += " FROM UPR10105";
					selectStatement += " WHERE RPTNGYR = " + this.ReportingDate.Year.ToString() + " AND STATEWGS > 0";

					command.CommandText = SqlUtils.GetCountSql(selectStatement);
					prog.Maximum += Convert.ToInt32(command.ExecuteScalar());
					command.CommandText = selectStatement;

					using(GSSqlDataReader reader = new GSSqlDataReader(command))
					{
						while(reader.Read())
						{
							Application.DoEvents();
							DataRow stateW2 = this.mds.EmployeeStateW2.NewRow();
							
							stateW2["CompanyID"] = this.companyID;
							string empNumber = reader.GetString("EMPLOYID");
							if(this.binaryStream && this.binaryStreamEmpFacilities.ContainsKey(empNumber))
								stateW2["CompanyID"] = this.binaryStreamEmpFacilities[empNumber];
							stateW2["EmployeeID"] = empNumber;
							stateW2["State"] = reader.GetString("STATECD");

							// An existing state row for the employee and state is updated in
							// place, and otherwise the new row is used.
							DataRow[] drs = this.mds.EmployeeStateW2.GetUpdateRows(stateW2);
							if(drs.Length > 0)
								stateW2 = drs[0];
							stateW2["AnnualStateWages"] = reader.GetDecimal("STATEWGS");
							stateW2["AnnualStateTaxWithheld"] = reader.GetDecimal("STATINTX");

							if(!stateW2IDs.Contains((string)stateW2["State"]) && reader.GetString("ESTIDNBR") != string.Empty)
								stateW2IDs.Add((string)stateW2["State"], reader.GetString("ESTIDNBR"));

							// do not remove this...it is a very special little item that is needed for a darwin company in NY where they are not including this
							// amount in their SUTA reports, so when they did their final suta report, it didnt match their W2 information
							if(reader.GetString("STATECD") == "NY")
							{
								DataRow sutaInfo = this.mds.EmployeeSutaInfo.NewRow();
								sutaInfo["CompanyID"] = this.companyID;
								if(this.binaryStream && this.binaryStreamEmpFacilities.ContainsKey(empNumber))
									sutaInfo["CompanyID"] = this.binaryStreamEmpFacilities[empNumber];
								sutaInfo["EmployeeID"] = empNumber;
								sutaInfo["State"] = reader.GetString("STATECD");
								sutaInfo["QuarterlySutaWages"] = 0M;
								sutaInfo["QuarterlyTaxableWages"] = 0M;
								
								this.mds.EmployeeSutaInfo.AddandCombine(sutaInfo);
							}
							// A failed UpdateRow is logged and the loop goes on with the next row,
							// with no progress step for that row.
							try
							{
								this.mds.EmployeeStateW2.UpdateRow( stateW2 );
								prog.Increment(1);
							}
							catch(Exception e)
							{
								Logger.WriteToLog(e, "Unable to properly set annual state wages for " + reader.GetString("EMPLOYID") + " in " + reader.GetString("STATECD"));
							}
						} //end stateW2 while
					} //end using

					// Company state IDs are written only outside binaryStream mode, with one
					// upserted CompanyStateW2 row per collected state.
					if(!this.binaryStream)
					{
						foreach(string s in stateW2IDs.Keys)
						{
							DataRow stw2ID = this.mds.CompanyStateW2.NewRow();
							stw2ID["CompanyID"] = this.companyID;
							stw2ID["State"] = s;
							stw2ID["StateW2ID"] = (string)stateW2IDs[s];
							this.mds.CompanyStateW2.UpdateRow(stw2ID);
						}
					}

					selectStatement = @"SELECT RPTNGYR, EMPLOYID, LOCLCODE, LOCLWGES, LCLINTAX, L.TAXTYPE, LD.DSCRIPTN";
					if(this.darwin)
						selectStatement += " FROM TWUPR106 L";
					else
						selectStatement += " FROM UPR10106 L";
					// The left join supplies a locality description from UPR41400 when one matches
					// the local code.
					selectStatement += " LEFT JOIN UPR41400 LD on LD.LOCALTAX = L.LOCLCODE";
					selectStatement += " WHERE RPTNGYR = " + this.ReportingDate.Year.ToString() + " AND (LOCLWGES > 0 OR LCLINTAX > 0)";

					command.CommandText = SqlUtils.GetCountSql(selectStatement);
					prog.Maximum += Convert.ToInt32(command.ExecuteScalar());
					command.CommandText = selectStatement;

					using(GSSqlDataReader reader = new GSSqlDataReader(command))
					{
						while(reader.Read())
						{
							DataRow localW2 = this.mds.EmployeeLocalW2.NewRow();

							localW2["CompanyID"] = this.companyID;
							string empNumber = reader.GetString("EMPLOYID");
							if(this.binaryStream && this.binaryStreamEmpFacilities.ContainsKey(empNumber))
								localW2["CompanyID"] = this.binaryStreamEmpFacilities[empNumber];
							localW2["EmployeeID"] = empNumber;
							string localcode = reader.GetString("LOCLCODE");
							decimal localTax = reader.GetDecimal("LCLINTAX");
							// A description that is blank after trimming falls back to the raw
							// local code as the locality name.
							if(reader.GetString("DSCRIPTN").Trim().Length > 0)
								localW2["LocalityName"] = reader.GetString("DSCRIPTN").Trim();
							else
								localW2["LocalityName"] = localcode;

							// When njdeds maps this local code with type 5 and tax is positive,
							// the local tax is also written to an NJ state W-2 row. The text
							// mapped to the key picks the misc-money field, formatted to two
							// decimals.
							if(this.njdeds.Contains(new NJDedKey(localcode, 5)) && localTax > 0)
							{
								DataRow stateW2 = this.mds.EmployeeStateW2.NewRow();

								stateW2["CompanyID"] = this.companyID;
								if(this.binaryStream && this.binaryStreamEmpFacilities.ContainsKey(empNumber))
									stateW2["CompanyID"] = this.binaryStreamEmpFacilities[empNumber];
								stateW2["EmployeeID"] = empNumber;
								stateW2["State"] = "NJ";
								string certValue = (string)this.njdeds[new NJDedKey(localcode, 5)];
								if(certValue == "StateW2MiscMoney1")
									stateW2["StateW2MiscMoney1"] = localTax.ToString("f2");
								else if(certValue == "StateW2MiscMoney2")
									stateW2["StateW2MiscMoney2"] = localTax.ToString("f2");
								else if(certValue == "StateW2MiscMoney3")
									stateW2["StateW2MiscMoney3"] = localTax.ToString("f2");
								else if(certValue == "Split")
								{
									// The two factors add up to exactly 1. For a tax of 100 the
									// factors give 45.9459… and 54.0540…, written as 45.95 and
									// 54.05, which add back to 100.00.
									stateW2["StateW2MiscMoney1"] = (localTax * 0.4594594594594594594594594595M).ToString("f2");
									stateW2["StateW2MiscMoney2"] = (localTax * 0.5405405405405405405405405405M).ToString("f2");
									
								}

								this.mds.EmployeeStateW2.UpdateRow( stateW2 );
							}

							// If otherinfo lacks the FromFormsWizard key or the lookup throws, the
							// error is logged and fromWizard stays false.
							bool fromWizard = false;
							// this is to check to see if this is coming from the sys console or the forms wizard
							try
							{
								fromWizard = this.otherinfo["FromFormsWizard"].ToString().ToLower() == "true";
							}
							catch(Exception formsWizardFlagError)
							{
								Logger.WriteToLog("Before mapping the local codes in the mds I wanted to find out if I came from the forms wizard but I fail while checking", formsWizardFlagError);
							}

							// before adding the data to the mds, check to see if we are mapping the local codes.  if so, change them
							if(this.maplocals.Contains(localcode))
							{
								LocalKey lKey = (LocalKey)this.maplocals[localcode];
								// only attach the mapped value if we did not come from the forms wizard OR if
								// this local code is for pennsylvania, which always wants to be mapped
								if(!fromWizard || lKey.State == "PA")
								{
									localW2["State"] = lKey.State;
									localW2["LocalCode"] = lKey.Local;
									localW2["MunicipalityCode"] = string.Empty;
									// PSDCode is set only for PA mappings, from the same
									// Municipality value.
									if(lKey.State == "PA")
										localW2["PSDCode"] = lKey.Municipality;
									localW2["LocalityName"] = lKey.LocalityName;
									
									// A Municipality of "N/A" leaves MunicipalityCode empty.
									if(lKey.Municipality != "N/A")
										localW2["MunicipalityCode"] = lKey.Municipality;
								}
								else
								{
									localW2["State"] = string.Empty;
									localW2["LocalCode"] = localcode;
									localW2["MunicipalityCode"] = string.Empty;
								}
							}
							else
							{
								localW2["State"] = string.Empty;
								localW2["LocalCode"] = localcode;
								localW2["MunicipalityCode"] = string.Empty;
							}
							
							// The short TAXTYPE is cast to LocalTaxType, and its ToString gives
							// the member name, or the number if no member matches.
							LocalTaxType localTaxType = (LocalTaxType)reader.GetShort("TAXTYPE");
							localW2["LocalTaxType"] = localTaxType.ToString();
							
							decimal localWages = reader.GetDecimal("LOCLWGES");

							localW2["AnnualLocalWages"] = localWages;
							localW2["AnnualLocalTaxWithheld"] = localTax;

							// Only rows with a positive sum of tax and wages are combined into
							// EmployeeLocalW2, but every row advances the progress bar.
							if(localTax + localWages > 0)
							{
								this.mds.EmployeeLocalW2.AddandCombine(localW2);
							}
							prog.Increment(1);
						} //end localw2 while
					} //end using
				} //end connection
			} 
			catch(Exception e)
			{
				// Any failure ends all remaining passes. Rows already merged into the mds stay
				// there.
				IntegrationErrors.Add( "There was a error reading from the Year End Files.  Error: " + e.Message);
			}
		}

		/// <summary>
		/// Removes from EmployeeInfoTable each master-file employee who has no year-end row with
		/// positive federal, social security or Medicare wages for the reporting year.
		/// </summary>
		private void DeleteEmployeesNotInYearEndInfo(ProgressBar prog)
		{
			// Under darwin the Replace changes only the UPR10101 name in the subquery, so the
			// master table UPR00100 stays the same.
			string select = @"SELECT EMPLOYID FROM UPR00100 WHERE EMPLOYID NOT IN (SELECT EMPLOYID FROM UPR10101 WHERE RPTNGYR = " + this.ReportingDate.Year + @" AND (WGTPCOMP > 0 OR SSECWAGS > 0 OR MCRWGTPS > 0))";

			if(this.darwin)
				select = select.Replace("UPR10101", "TWUPR101");

			try
			{
				using(SqlConnection conn = SqlUtils.GetSqlConnection(this.sqlserver, this.companyID, this.userid, this.password))
				{
					prog.Maximum = SqlUtils.ExecuteScalarInt(SqlUtils.GetCountSql(select), conn);

					using(SqlCommand command = new SqlCommand(select, conn))
					using(GSSqlDataReader reader = new GSSqlDataReader(command))
					{
						while(reader.Read())
						{
							string employeeid = reader.GetString("EMPLOYID");
							try
							{
								DataRow dr = this.mds.EmployeeInfoTable.NewRow();
								dr["CompanyID"] = this.companyID;
								dr["EmployeeID"] = employeeid;
								DataRow[] drs = this.mds.EmployeeInfoTable.GetUpdateRows(dr);
								// An employee not present in the mds is ignored but still counted
								// on the progress bar.
								if(drs.Length > 0)
									this.mds.EmployeeInfoTable.Rows.Remove(drs[0]);
								prog.Increment(1);
							}
							catch(Exception)
							{
								IntegrationErrors.Add( "Error attempting to delete employee '" + employeeid + "' because they are not in the year end table.");
								continue;
							}
						} //end while
					} //end using
				} //end connection
			}
			catch(Exception)
			{
				IntegrationErrors.Add( "Unexpected error getting employees that are not in the year end file for removal." );
				return;
			}
		}

		/// <summary>
		/// Copies every row of GSTAXDEPOSITS into PayrollTaxTable under this companyID.
		/// </summary>
		private void FillTaxDepositInfo()
		{
			string select = @"SELECT STATE, PAIDDATE, TAXWITHHELD, TAXDEPOSITED";
			// The query has no year filter, so deposits for all years are loaded, and no count
			// query sizes the progress bar.
			select += " FROM GSTAXDEPOSITS";
			IntegrationErrors.Add( "Tax Deposit Info is being loaded in the MDS." );

			try
			{
				using(SqlConnection conn = SqlUtils.GetSqlConnection(this.sqlserver, this.companyID, this.userid, this.password))
				{
					SqlCommand command = new SqlCommand(select, conn);
					using(GSSqlDataReader reader = new GSSqlDataReader(command))
					{
						while(reader.Read())
						{
							DataRow dr = this.mds.PayrollTaxTable.NewRow();
							dr["CompanyID"] = this.companyID;
							dr["State"] = reader.GetString("STATE");
							// The date and amounts are read as strings and stored as they are.
							dr["WagesPaidDate"] = reader.GetString("PAIDDATE");
							dr["AmountWithheld"] = reader.GetString("TAXWITHHELD");
							dr["AmountDeposited"] = reader.GetString("TAXDEPOSITED");
							try
							{
								// A row that AddRow rejects is logged, and the remaining rows are
								// still read.
								this.mds.PayrollTaxTable.AddRow(dr);
							}
							catch(Exception e)
							{
								IntegrationErrors.Add( "Error adding payroll tax table info. Error: " + e.Message);
							}

						} //end while
					} //end using
				} //end connection
			}
			catch(Exception e)
			{
				IntegrationErrors.Add( "Unexpected error getting data from GSTAXDEPOSITS (PayrollTaxDeposits).  Error: " + e.Message);
				return;
			}
		}
	}
}
