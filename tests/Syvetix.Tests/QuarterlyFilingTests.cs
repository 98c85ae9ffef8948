using ExportPage = GreatPlainsWizard.WizardPages.Export;

namespace Syvetix.Tests
{
	/// <summary>
	/// The quarterly and monthly returns of the sample company for 2025, walked from Intro through GPWizardFactory as the
	/// user goes (needs DISPLAY), then extracted as the Export page does. Every table written is put back as it was.
	/// </summary>
	public class QuarterlyFilingTests
	{
		private readonly GPState state = SampleState();
		private readonly GPWizardFactory wf;

		/// <summary>The wizard as GP8EFileWizard.InitMe sets it up for the sample's registration.</summary>
		public QuarterlyFilingTests()
		{
			state.RegistrationInfo = new RegistrationInfo { ParentCompanyID = 1001, GSPackage = "", TheirID = "SAMPL", TheirCompanyName = "Sample Payroll Co." };
			wf = Factory(state);
			state.ForReal = true;
			state.LoadGSHASH();
		}

		/// <summary>
		/// Adds capture rows for the fourth quarter of 2025 ("employee state wages" each), runs test, then puts back every row
		/// the tables had and removes the added rows.
		/// </summary>
		private static void Restoring(string[] capture, Action test, params string[] tables)
		{
			TestWizard.Restoring(delegate
			{
				try
				{
					using (SqlConnection conn = Connect())
					{
						foreach (string[] row in capture.Select(r => r.Split(' ')))
						{
							SqlCommand cmd = new SqlCommand("INSERT INTO GSSUTACAPTURE (EMPID, SSN, SUTASTATE, MONTHWAGES, MONTHTAXABLE, MONTHSUTA, YEARWAGES, YEARTAXABLE, WEEKSWORKED, HOURSWORKED, SUTARATE, WAGELIMIT, STARTDATE, ENDDATE, RANDATE) "
								+ "VALUES (@id, '', @state, @wages, @wages, 0, @wages, @wages, 100, 4000, 270000, 7000, '20251001', '20251231', '20260112')", conn);
							cmd.Parameters.AddWithValue("@id", row[0]);
							cmd.Parameters.AddWithValue("@state", row[1]);
							cmd.Parameters.AddWithValue("@wages", decimal.Parse(row[2]));
							cmd.ExecuteNonQuery();
						}
					}
					test();
				}
				finally
				{
					using (SqlConnection conn = Connect())
					{
						foreach (string[] row in capture.Select(r => r.Split(' ')))
						{
							SqlCommand cmd = new SqlCommand("DELETE FROM GSSUTACAPTURE WHERE EMPID = @id AND SUTASTATE = @state", conn);
							cmd.Parameters.AddWithValue("@id", row[0]);
							cmd.Parameters.AddWithValue("@state", row[1]);
							cmd.ExecuteNonQuery();
						}
					}
				}
			}, tables);
		}

		/// <summary>Intro with the period chosen; returns the period page that follows.</summary>
		private WizardPage Begin(string period)
		{
			Visit(wf.GetFirst(), intro => Find<RadioButton>(intro, period).Checked = true);
			return wf.GetNext("Intro");
		}

		private static void PickQuarter(Control page, int quarter, int year)
		{
			Find<ComboBox>(page, "cbQuarter").SelectedIndex = quarter - 1;
			Find<ComboBox>(page, "cbYear").SelectedItem = year;
		}

		/// <summary>The quarter page with the fourth quarter of 2025 and the returns checked; returns the page after it.</summary>
		private WizardPage PickFourthQuarter(params string[] returns)
		{
			Assert.True(Visit(Begin("rbQuarterly"), p =>
			{
				PickQuarter(p, 4, 2025);
				foreach (string box in returns)
				{
					Find<CheckBox>(p, box).Checked = true;
				}
			}));
			return wf.GetNext("PickFilingQuarterYear");
		}

		/// <summary>The month page with the return type and December 2025 chosen; returns the page after it.</summary>
		private WizardPage PickDecember(string returnType)
		{
			Visit(Begin("rbMonthly"), p =>
			{
				Find<ComboBox>(p, "cbReturnType").SelectedItem = returnType;
				Assert.Equal(2025, Find<ComboBox>(p, "cbYear").SelectedItem);
				Find<ComboBox>(p, "cbMonth").SelectedItem = "December";
			});
			return wf.GetNext("PickFilingMonthYear");
		}

		/// <summary>Types a PSD code into the finder and presses Enter.</summary>
		private static void EnterPsd(Control page, string finder, string code)
		{
			PSDFinder psd = Find<PSDFinder>(page, finder);
			psd.Controls.OfType<TextBox>().Single().Text = code;
			typeof(PSDFinder).GetMethod("Accept", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(psd, null);
		}

		/// <summary>
		/// The Act 32 set-up pages that follow the mapper: Pittsburgh's EIT mapped to its resident code, the employees' PSD in
		/// User Defined 2, Pittsburgh as headquarters and work PSD, and Jordan's account number; returns the page after them.
		/// </summary>
		private WizardPage SetUpAct32(WizardPage mapper)
		{
			Assert.IsType<AtlasLocalW2Mapper>(mapper);
			Visit(mapper, p => Field<DataTable>(p, "localCodeMappingData").Rows.Add("PAPITT", "Resident EIT", "PC700102"));
			Visit(wf.GetNext("AtlasLocalW2Mapper"), p =>
			{
				Find<ComboBox>(p, "cbEEPSDField").SelectedValue = "UPR00100.USERDEF2";
				EnterPsd(p, "psdFinderHQ", "700102");
			});
			WizardPage work = wf.GetNext("HQandEEPSDMapper");
			Assert.IsType<PSDWorkMapper>(work);
			Visit(work, p => EnterPsd(p, "psdFinderWorkLocationPSD", "700102"));
			Visit(wf.GetNext("PSDWorkMapper"), p => Field<DataTable>(p, "accounts").Rows.Cast<DataRow>().Single()["Account"] = "J-1234");
			return wf.GetNext("PAAgencyAccount");
		}

		/// <summary>What Export does once the pages are done: the options to GSHASH, then the extraction.</summary>
		private MagDataSet Extract()
		{
			state.SetGSHASH();
			GreatPlainsIntegration gi = new GreatPlainsIntegration();
			gi.Init(new[] { state.servername, state.username, state.password, state.dbname, state.edition, "NOTFAKE" });
			return gi.Extract(null, null, null);
		}

		private static object[] Columns(DataRow row, string names)
		{
			return names.Split(' ').Select(n => row[n]).ToArray();
		}

		private static string[] Rows(DataTable table, string filter, string columns)
		{
			return table.Select(filter, "EmployeeID").Select(r => string.Join(" ", Columns(r, columns))).ToArray();
		}

		[Fact]
		public void SutaReportForTheFourthQuarterCarriesTheCapturedWagesWithTheAdvancedOptions()
		{
			// An Iowa row in the quarter brings up the reporting-unit page.
			Restoring(new[] { "EMP0009 IA 500" }, () =>
			{
				WizardPage report = PickFourthQuarter("chkSuta", "chkAdditionalOptions");
				Assert.True(state.IAReportingUnitNumber);
				Assert.IsType<SUTAReport>(report);
				Assert.True(Visit(report, null));
				WizardPage options = wf.GetNext("SUTAReport");
				Assert.IsType<SUTAOptions>(options);
				Visit(options, p => Field<DataTable>(p, "gseo").Rows.Add("EMP0001"));
				WizardPage units = wf.GetNext("SUTAOptions");
				Assert.IsType<SutaOptions2>(units);
				Visit(units, p =>
				{
					Find<ComboBox>(p, "cbMappingType").SelectedItem = "Department";
					Field<DataTable>(p, "dMap").Rows.Add("OPS", "RU-77");
				});
				Assert.IsType<ExportPage>(wf.GetNext("SutaOptions2"));

				MagDataSet mds = Extract();
				Assert.Equal(11, mds.EmployeeSutaInfo.Rows.Count);
				Assert.Equal(153942.47m, mds.EmployeeSutaInfo.Select("State <> 'IA'").Sum(r => (decimal)r["QuarterlySutaWages"]));
				Assert.Equal(new[] { "IL 44250.00000 0.00000 44250.00000 177000.00000 13916.00000 13" },
					Rows(mds.EmployeeSutaInfo, "EmployeeID = 'EMP0001'", "State QuarterlySutaWages QuarterlyTaxableWages QuarterlySutaExcessWages AnnualSutaWages AnnualTaxableWages WeeksWorked"));
				Assert.Equal(new[] { "IN 13055.76000 1500.08000 11555.68000" }, Rows(mds.EmployeeSutaInfo, "EmployeeID = 'EMP0009' AND State = 'IN'", "State QuarterlySutaWages QuarterlyTaxableWages QuarterlySutaExcessWages"));
				// The Operations department's unit number goes to its Iowa, Illinois and Minnesota rows only.
				Assert.Equal(new[] { "EMP0002 IL", "EMP0006 IL", "EMP0009 IA" }, Rows(mds.EmployeeSutaInfo, "ReportingUnitNumber = 'RU-77'", "EmployeeID State"));
				Assert.Equal(3, mds.EmployeeSutaInfo.Select("ReportingUnitNumber IS NOT NULL").Length);
				Assert.Equal(new object[] { "4401230", 0.03175m, 13916m }, Columns(mds.CompanySutaTable.Select("State = 'IL'")[0], "StateSutaID SutaTaxRate SutaWageBase"));
				Assert.Equal(new[] { "EMP0001" }, Rows(mds.EmployeeInfoTable, "OfficerIndicator = true", "EmployeeID"));
			}, "GSHASH", "GSOFFICERS", "GSNONEMPCLASSES", "GSREPORTINGUNITMAP");
		}

		[Fact]
		public void Form941ForTheFourthQuarterCarriesTheCapturedReturn()
		{
			Restoring(new string[0], () =>
			{
				WizardPage report = PickFourthQuarter("chk941");
				Assert.IsType<Form941Report>(report);
				Assert.True(Visit(report, p => Assert.Equal(146377.46m.ToString("c"), Find<Control>(p, "wages").Text)));
				Assert.IsType<ExportPage>(wf.GetNext("Form941Report"));

				DataRow[] returns = Extract().Company941.Select();
				Assert.Single(returns);
				Assert.Equal(new object[] { new DateTime(2025, 12, 31), 9, 146377.46m, 13957.81m, 0m }, Columns(returns[0], "QuarterEndDate NumberOfEmployees WagesTipsOther FederalTaxWithheld TotalQualifiedQuarter"));
				// Line 16: the tax liability of each month, which adds up to the quarter's total taxes.
				Assert.Equal(new object[] { 12273.63m, 11927.75m, 13198.13m }, Columns(returns[0], "Month1Liability Month2Liability Month3Liability"));
			}, "GSHASH");
		}

		[Fact]
		public void QuarterlyLocalW2CarriesTheMappedLocalitysWagesAndTheEnteredId()
		{
			Restoring(new string[0], () =>
			{
				WizardPage mapper = PickFourthQuarter("chkLocalW2Standard");
				Assert.IsType<LocalW2Mapper>(mapper);
				Visit(mapper, null);
				WizardPage ids = wf.GetNext("LocalW2Mapper");
				Assert.IsType<LocalW2Id>(ids);
				Visit(ids, p =>
				{
					DataRow indianapolis = Field<DataTable>(p, "localids").Rows.Cast<DataRow>().Single();
					Assert.Equal(new object[] { "IN", "INDCON", "0123456789001" }, Columns(indianapolis, "StateID LocalCode LocalID"));
					indianapolis["LocalID"] = "IN-LOCAL-49";
				});
				Assert.IsType<ExportPage>(wf.GetNext("LocalW2Id"));

				MagDataSet mds = Extract();
				Assert.Equal(new[] { "EMP0009 INDCON 49 12664.08000 250.77000", "EMP0010 INDCON 49 1933.34000 37.37000" },
					Rows(mds.EmployeeLocalW2, "", "EmployeeID LocalCode MunicipalityCode QuarterlyLocalWages QuarterlyLocalTaxWithheld"));
				Assert.Equal(new object[] { "IN", "INDCON", "IN-LOCAL-49" }, Columns(mds.CompanyLocalW2.Rows.Cast<DataRow>().Single(), "State LocalCode LocalW2ID"));
			}, "GSHASH", "GSLOCALMAP", "GSLOCALIDS");
		}

		[Fact]
		public void QuarterlyAct32ReturnCarriesThePittsburghWagesPsdCodesAndAccountNumber()
		{
			Restoring(new string[0], () =>
			{
				Assert.IsType<ExportPage>(SetUpAct32(PickFourthQuarter("chkLocalW2Act32")));

				MagDataSet mds = Extract();
				Assert.Equal(new[] { "EMP0007 ALLEGHENY CENTRAL 700102 14475.00000 434.25000 57900.00000", "EMP0008 ALLEGHENY CENTRAL 700102 12975.00000 389.25000 51900.00000" },
					Rows(mds.EmployeeLocalW2, "State = 'PA'", "EmployeeID LocalCode PSDCode QuarterlyLocalWages QuarterlyLocalTaxWithheld AnnualLocalWages"));
				Assert.Equal(new[] { "JordanAccountID J-1234" }, mds.CompanyEParameters.Select().Select(r => string.Join(" ", Columns(r, "ParameterName ParameterValue"))));
				Assert.Equal("700102", mds.CompanyInfoTable.Rows[0]["cPSDCode"]);
				Assert.Equal(new[] { "EMP0007 700102", "EMP0008 700102" }, Rows(mds.EmployeeInfoTable, "ePSDCode <> ''", "EmployeeID ePSDCode"));
				Assert.Equal("700102", mds.CompanyWorksiteInfo.Select("WorksiteID = 'PITTSBURGH'")[0]["wPSDCode"]);
				// With SUTA chosen too, the year-end pass gives the annual amounts of UPR10106 once more, not on top of the history's.
				state.ReportSuta = true;
				Assert.Equal(new[] { "EMP0007 57900.00000 1737.00000", "EMP0008 51900.00000 1557.00000" },
					Rows(Extract().EmployeeLocalW2, "State = 'PA'", "EmployeeID AnnualLocalWages AnnualLocalTaxWithheld"));
			}, "GSHASH", "gslmapping", "GSACT32HASH");
		}

		[Fact]
		public void MonthlyAct32ReturnCarriesDecembersPittsburghWages()
		{
			Restoring(new string[0], () =>
			{
				// The user went on with the IL return first, then came back for Act 32.
				PickDecember("IL Monthly UI Return");
				Assert.IsType<ExportPage>(SetUpAct32(PickDecember("PA Act 32 Local Withholding Return")));

				MagDataSet mds = Extract();
				Assert.Empty(mds.EmployeeSutaInfo.Rows);
				Assert.Equal(new[] { "EMP0007 700102 4825.00000 144.75000 ", "EMP0008 700102 4325.00000 129.75000 " },
					Rows(mds.EmployeeLocalW2, "State = 'PA'", "EmployeeID PSDCode MonthlyLocalWages MonthlyLocalTaxWithheld QuarterlyLocalWages"));
				Assert.Equal("J-1234", mds.CompanyEParameters.Rows[0]["ParameterValue"]);
			}, "GSHASH", "gslmapping", "GSACT32HASH");
		}

		[Fact]
		public void CaliforniaContractorReturnStaysClosedToARegisteredCompany()
		{
			Visit(Begin("rbMonthly"), p => Assert.Equal(new[] { "PA Act 32 Local Withholding Return", "IL Monthly UI Return" }, Find<ComboBox>(p, "cbReturnType").Items.Cast<string>()));
			Assert.False(state.BinaryStream);
			Assert.False(state.Report1099);
		}

		[Fact]
		public void IllinoisMonthlyUnemploymentReturnCarriesDecembersCapturedWages()
		{
			Restoring(new string[0], () =>
			{
				WizardPage report = PickDecember("IL Monthly UI Return");
				Assert.IsType<SUTAReport>(report);
				Assert.True(Visit(report, null));
				Assert.IsType<ExportPage>(wf.GetNext("SUTAReport"));

				MagDataSet mds = Extract();
				Assert.Equal(6, mds.EmployeeSutaInfo.Select("State = 'IL' AND QuarterlySutaWages IS NULL").Length);
				Assert.Equal(6, mds.EmployeeSutaInfo.Rows.Count);
				Assert.Equal(40170.68m, mds.EmployeeSutaInfo.Select().Sum(r => (decimal)r["PeriodSutaWages"]));
				Assert.Equal(new[] { "14750.00000 0.00000 177000.00000" }, Rows(mds.EmployeeSutaInfo, "EmployeeID = 'EMP0001'", "PeriodSutaWages PeriodTaxableWages AnnualSutaWages"));
			}, "GSHASH");
		}

		[Fact]
		public void FloridaReturnCarriesTheWagesOfTheDesignatedEducationalContractEmployees()
		{
			Restoring(new[] { "EMP0003 FL 1200", "EMP0004 FL 800" }, () =>
			{
				Visit(PickFourthQuarter("chkSuta", "chkAdditionalOptions"), null);
				Visit(wf.GetNext("SUTAReport"), p => Find<CheckBox>(p, "ckbEducationContractor").Checked = true);
				WizardPage setup = wf.GetNext("SUTAOptions");
				Assert.IsType<FLEducationalContractorSetup>(setup);
				Visit(setup, p =>
				{
					Assert.Equal("Department", Find<ComboBox>(p, "cbEEGrouping").SelectedItem);
					CheckedListBox departments = Find<CheckedListBox>(p, "clbEEGroupingValues");
					departments.SetItemChecked(departments.Items.IndexOf("ADMIN"), true);
					departments.SelectedIndex = departments.Items.IndexOf("ADMIN");
					Find<TextBox>(p, "tbContactEmail").Text = "payroll@sample-payroll.example";
				});
				Assert.IsType<ExportPage>(wf.GetNext("FLEducationalContractorSetup"));

				MagDataSet mds = Extract();
				Assert.Equal(new[] { "EMP0003 1200.00", "EMP0004 0" }, Rows(mds.EmployeeStateOtherInfo, "State = 'FL'", "EmployeeID QuarterlyEducationalWages"));
			}, "GSHASH", "GSOFFICERS", "GSNONEMPCLASSES");
		}

		[Fact]
		public void QuarterPageHoldsEveryReturnWithoutCapturedDataForTheQuarter()
		{
			// A reopened return's state already holds SUTA when the page is first set up.
			state.ReportSuta = true;
			Visit(Begin("rbQuarterly"), p =>
			{
				WizardPage page = (WizardPage)p;
				PickQuarter(p, 1, 2024);
				Find<CheckBox>(p, "chkSuta").Checked = true;
				Assert.False(NextEnabled(page));
				Assert.Contains("Period End SUTA Report", Find<Label>(p, "lError").Text);
				// A non-profit files SUTA without the capture.
				Find<CheckBox>(p, "chkNonProfit").Checked = true;
				Assert.True(NextEnabled(page));
				Find<CheckBox>(p, "chkSuta").Checked = false;
				Find<CheckBox>(p, "chk941").Checked = true;
				Assert.False(NextEnabled(page));
				PickQuarter(p, 4, 2025);
				Assert.True(NextEnabled(page));
			});
		}

		[Fact]
		public void NonProfitSutaReportKeepsTheStateWagesOfAStateWithoutAWageBase()
		{
			Restoring(new string[0], () =>
			{
				using (SqlConnection conn = Connect())
				{
					SqlUtils.ExecuteNonQuery("DELETE FROM UPR40100 WHERE FUTASUTA = 'IN'", conn);
				}
				Visit(Begin("rbQuarterly"), p =>
				{
					PickQuarter(p, 3, 2025);
					Find<CheckBox>(p, "chkSuta").Checked = Find<CheckBox>(p, "chkNonProfit").Checked = true;
				});
				Visit(wf.GetNext("PickFilingQuarterYear"), null);
				Assert.Equal(new[] { "EMP0009", "EMP0010" }, Rows(Extract().EmployeeStateW2, "State = 'IN'", "EmployeeID"));
			}, "GSHASH", "UPR40100");
		}

		[Fact]
		public void Form941FromTheDeadlineCalendarShowsTheQuartersCaptureAndReportsAMissingOne()
		{
			Restoring(new string[0], () =>
			{
				state.InitFilingPage = true;
				state.Jurisdiction = "US";
				state.Type = "Withholding";
				state.ReportingPeriodBeginDate = new DateTime(2025, 7, 1);
				state.ReportingPeriodEndDate = new DateTime(2025, 9, 30);
				WizardPage report = wf.GetFirst();
				Assert.IsType<Form941Report>(report);
				Assert.True(Visit(report, p => Assert.Equal(148487.64m.ToString("c"), Find<Control>(p, "wages").Text)));
				Assert.Equal(new object[] { 10, 148487.64m, 12041m, 12688.53m, 13208.1m },
					Columns(Extract().Company941.Rows[0], "NumberOfEmployees WagesTipsOther Month1Liability Month2Liability Month3Liability"));

				// GP's 941 report was never run for the third quarter of 2024: the return is offered but carries nothing.
				state.ReportingPeriodBeginDate = new DateTime(2024, 7, 1);
				state.ReportingPeriodEndDate = new DateTime(2024, 9, 30);
				Assert.True(Visit(wf.GetFirst(), p => Assert.Equal(0m.ToString("c"), Find<Control>(p, "wages").Text)));
				Assert.Equal(0, Extract().Company941.Rows.Count);
				Assert.Contains(GreatPlainsIntegration.IntegrationErrors.Cast<string>(), e => e.StartsWith("No 941 data was captured for company SAMPL for the quarter ending"));
			}, "GSHASH");
		}
	}
}
