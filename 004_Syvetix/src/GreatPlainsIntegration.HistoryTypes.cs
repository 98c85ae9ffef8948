/*
 * Accumulates payroll history rows read from a GSSqlDataReader into per-employee and per-work-site
 * totals for quarterly reporting. WorkSiteHist counts distinct employees and sums pay, hours and
 * commissions from rows whose pay period covers the 12th of the reporting month. ProcHisHead adds
 * month-numbered summary columns (such as MTDWAGES_4) into state, local, other-deduction, NJ,
 * hours and tips buckets. ProcHis sums per-check amounts into date-range and year-to-date totals
 * and prorated per-state hours. ProcHisHead and ProcHis read the static dates on ProcHis, so
 * ProcHis.SetDates must run before any row is added.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Syvetix
{
	public partial class GreatPlainsIntegration : IIntegration
	{
		/// <summary>
		/// One instance gathers totals for a group of rows fed one at a time to
		/// AddCurrentEmployeeStatistics; sums stay exact decimals and are only rounded when read
		/// through the int properties.
		/// </summary>
		public class WorkSiteHist
		{
			/// <summary>
			/// Employee IDs already counted, so each ID adds to the head counts once however many
			/// rows it has; Contains makes each lookup linear in the number of IDs.
			/// </summary>
			private List<string> emps = new List<string>();

			private DateTime startDate = DateTime.MinValue;

			private DateTime endDate = DateTime.MinValue;

			private DateTime commissionsStartDate = DateTime.MinValue;

			private DateTime commissionsEndDate = DateTime.MinValue;

			private int allEmployees = 0;

			private int allFemaleEmployees = 0;

			private decimal allEmployeesPayroll = decimal.Zero;

			private decimal allEmployeesHours = decimal.Zero;

			private decimal allEmployeesOvertimeHours = decimal.Zero;

			private decimal allEmployeesCommissions = decimal.Zero;

			private int pCNSEmployees = 0;

			private decimal pCNSEmployeesPayroll = decimal.Zero;

			private decimal pCNSEmployeesHours = decimal.Zero;

			private decimal pCNSEmployeesOvertimeHours = decimal.Zero;

			private decimal pCNSEmployeesCommissions = decimal.Zero;

			private decimal previousMonthsEarnings = decimal.Zero;

			public void AddCurrentEmployeeStatistics(string compID, DateTime reportingDate, Hashtable paytypes, GSSqlDataReader dr, bool calculateSalaryHours, List<string> pcnsJobs)
			{
				// Only rows whose pay period includes the 12th of the reporting month count, e.g.
				// a period running from the 1st to the 15th passes, one from the 16th to month end
				// does not.
				DateTime twelfth = new DateTime(reportingDate.Year, reportingDate.Month, 12);
				DateTime periodStart = dr.GetDate("TRXBEGDT");
				DateTime periodEnd = dr.GetDate("TRXENDDT");
				if (periodStart > twelfth || periodEnd < twelfth)
				{
					return;
				}
				// Payroll record types above 1 are skipped, so only type 1 rows reach the totals.
				if (dr.GetInt("PYRLRTYP") > 1)
				{
					return;
				}
				string employeeId = dr.GetString("EMPLOYID");
				string jobTitle = dr.GetString("JOBTITLE");
				string payCode = dr.GetString("PAYROLCD");
				GreatPlainsIntegration.PayTypeKey key = new GreatPlainsIntegration.PayTypeKey(compID, employeeId, payCode);
				GreatPlainsIntegration.PayType payType = (GreatPlainsIntegration.PayType)paytypes[key];
				// Rows with no pay type for this company, employee and code, or one not subject to
				// SUTA, are dropped.
				if (payType == null || !payType.SubjectToSuta)
				{
					return;
				}
				// The period dates are stored before the amount test, so a qualifying row with a
				// zero or negative amount still moves StartDate and EndDate; the last qualifying
				// row wins.
				this.startDate = periodStart;
				this.endDate = periodEnd;
				decimal amount = dr.GetDecimal("UPRTRXAM");
				// Zero and negative amounts add nothing, not even to the head counts below.
				if (amount <= decimal.Zero)
				{
					return;
				}
				decimal units = dr.GetDecimal("UNTSTOPY");
				GSUtils.GreatPlains.PayType kind = (GSUtils.GreatPlains.PayType)payType.PayTypeID;
				// Hourly and overtime rows keep the row's units; salary rows keep them too unless
				// calculateSalaryHours replaces them from PayUnitPeriod (1 gives 40, 2 gives 80,
				// up to 5 giving 688, anything else 0); every other kind counts no hours.
				if (kind != GSUtils.GreatPlains.PayType.Hourly && kind != GSUtils.GreatPlains.PayType.Overtime)
				{
					if (kind == GSUtils.GreatPlains.PayType.Salary)
					{
						if (calculateSalaryHours)
						{
							switch (payType.PayUnitPeriod)
							{
							case 1:
								units = 40m;
								break;
							case 2:
								units = 80m;
								break;
							case 3:
								units = 86.0m;
								break;
							case 4:
								units = 172.0m;
								break;
							case 5:
								units = 688.0m;
								break;
							default:
								units = decimal.Zero;
								break;
							}
						}
					}
					else
					{
						units = decimal.Zero;
					}
				}
				decimal hours = units;
				// Gender and job title are read only from the first qualifying row for an ID, so a
				// later row with another title changes PCNS hours and pay but not PCNSEmployees.
				if (!this.emps.Contains(employeeId))
				{
					this.emps.Add(employeeId);
					this.allEmployees++;
					// Counts toward AllFemaleEmployees when GENDER is 2.
					if (dr.GetShort("GENDER") == (short)2)
					{
						this.allFemaleEmployees++;
					}
					if (pcnsJobs.Contains(jobTitle))
					{
						this.pCNSEmployees++;
					}
				}
				this.allEmployeesHours += hours;
				this.allEmployeesPayroll += amount;
				// Commission rows overwrite the commission period dates, so the last one wins;
				// their amount is also already in allEmployeesPayroll.
				if (kind == GSUtils.GreatPlains.PayType.Commission)
				{
					this.commissionsStartDate = periodStart;
					this.commissionsEndDate = periodEnd;
					this.allEmployeesCommissions += amount;
				}
				// Overtime hours are counted here and also in allEmployeesHours above.
				if (kind == GSUtils.GreatPlains.PayType.Overtime)
				{
					this.allEmployeesOvertimeHours += hours;
				}
				// PCNS totals use this row's title, matched against pcnsJobs by exact string
				// comparison.
				if (pcnsJobs.Contains(jobTitle))
				{
					this.pCNSEmployeesHours += hours;
					this.pCNSEmployeesPayroll += amount;
					if (kind == GSUtils.GreatPlains.PayType.Commission)
					{
						this.pCNSEmployeesCommissions += amount;
					}
					if (kind == GSUtils.GreatPlains.PayType.Overtime)
					{
						this.pCNSEmployeesOvertimeHours += hours;
					}
				}
			}

			public DateTime StartDate
			{
				get
				{
					return this.startDate;
				}
				set
				{
					this.startDate = value;
				}
			}

			public DateTime EndDate
			{
				get
				{
					return this.endDate;
				}
				set
				{
					this.endDate = value;
				}
			}

			public DateTime CommissionsStartDate
			{
				get
				{
					return this.commissionsStartDate;
				}
				set
				{
					this.commissionsStartDate = value;
				}
			}

			public DateTime CommissionsEndDate
			{
				get
				{
					return this.commissionsEndDate;
				}
				set
				{
					this.commissionsEndDate = value;
				}
			}

			public int AllEmployees
			{
				get
				{
					return this.allEmployees;
				}
				set
				{
					this.allEmployees = value;
				}
			}

			public int AllFemaleEmployees
			{
				get
				{
					return this.allFemaleEmployees;
				}
				set
				{
					this.allFemaleEmployees = value;
				}
			}

			/// <summary>
			/// Sums are rounded to whole numbers half away from zero, e.g. 1234.5 gives 1235 and
			/// -0.5 gives -1; a sum outside the int range makes the cast throw OverflowException.
			/// </summary>
			public int AllEmployeesPayroll
			{
				get
				{
					return (int)Math.Round(this.allEmployeesPayroll, 0, MidpointRounding.AwayFromZero);
				}
			}

			public int AllEmployeesHours
			{
				get
				{
					return (int)Math.Round(this.allEmployeesHours, 0, MidpointRounding.AwayFromZero);
				}
			}

			public int AllEmployeesOvertimeHours
			{
				get
				{
					return (int)Math.Round(this.allEmployeesOvertimeHours, 0, MidpointRounding.AwayFromZero);
				}
			}

			public int AllEmployeesCommissions
			{
				get
				{
					return (int)Math.Round(this.allEmployeesCommissions, 0, MidpointRounding.AwayFromZero);
				}
			}

			public int PCNSEmployees
			{
				get
				{
					return this.pCNSEmployees;
				}
				set
				{
					this.pCNSEmployees = value;
				}
			}

			public int PCNSEmployeesPayroll
			{
				get
				{
					return (int)Math.Round(this.pCNSEmployeesPayroll, 0, MidpointRounding.AwayFromZero);
				}
			}

			public int PCNSEmployeesHours
			{
				get
				{
					return (int)Math.Round(this.pCNSEmployeesHours, 0, MidpointRounding.AwayFromZero);
				}
			}

			public int PCNSEmployeesOvertimeHours
			{
				get
				{
					return (int)Math.Round(this.pCNSEmployeesOvertimeHours, 0, MidpointRounding.AwayFromZero);
				}
			}

			public int PCNSEmployeesCommissions
			{
				get
				{
					return (int)Math.Round(this.pCNSEmployeesCommissions, 0, MidpointRounding.AwayFromZero);
				}
			}

			public decimal PreviousMonthsEarnings
			{
				get
				{
					return this.previousMonthsEarnings;
				}
				set
				{
					this.previousMonthsEarnings = value;
				}
			}
		}

		/// <summary>
		/// Collects one employee's summary history rows, routing each by payroll record type into
		/// state, local, other-deduction and NJ buckets plus quarter hours and tips.
		/// </summary>
		private class ProcHisHead
		{
			/// <summary>
			/// Keyed by the upper-cased, trimmed pay code of each type 4 row.
			/// </summary>
			public Hashtable States = new Hashtable();

			public Hashtable StateOthers = new Hashtable();

			/// <summary>
			/// Keyed by the value maplocals gives for a pay code, so several codes mapping to an
			/// equal key merge into one LocalHisHead.
			/// </summary>
			public Hashtable Locals = new Hashtable();

			public ArrayList OtherDeds = new ArrayList();

			/// <summary>
			/// Running total of quarter hours, capped at 999 by AddHours.
			/// </summary>
			private decimal hours = decimal.Zero;

			private decimal tips = decimal.Zero;

			public ProcHisHead()
			{
			}

			/// <summary>
			/// Every lookup uses the pay code upper-cased and trimmed, so the caller's maps must
			/// hold codes in that form.
			/// </summary>
			public void AddHistoryHeadRow(GSSqlDataReader dr, string compid, Hashtable maplocals, Hashtable njdeds, Hashtable paytypes, Hashtable otherdeds)
			{
				int payrollType = dr.GetShort("PYRLRTYP");
				string payCode = dr.GetString("PAYROLCD").ToUpper().Trim();
				string employeeId = dr.GetString("EMPLOYID");
				GreatPlainsIntegration.NJDedKey key = new GreatPlainsIntegration.NJDedKey(payCode, payrollType);
				// NJ deductions match on code and payroll type together, and all go into one
				// StateOther stored under "NJ", created on first use.
				if (njdeds.Contains(key))
				{
					GreatPlainsIntegration.ProcHisHead.StateOther stateOther = new GreatPlainsIntegration.ProcHisHead.StateOther();
					if (this.StateOthers.Contains("NJ"))
					{
						stateOther = (GreatPlainsIntegration.ProcHisHead.StateOther)this.StateOthers["NJ"];
					}
					else
					{
						this.StateOthers.Add("NJ", stateOther);
					}
					stateOther.AddNJDeduction(dr, (string)njdeds[key]);
					this.StateOthers["NJ"] = stateOther;
				}
				GreatPlainsIntegration.PayTypeKey key2 = new GreatPlainsIntegration.PayTypeKey(compid, employeeId, payCode);
				GreatPlainsIntegration.PayType payType = (GreatPlainsIntegration.PayType)paytypes[key2];
				// Type 1 adds quarter hours for SUTA-subject pay types with ID below 3 or equal to
				// 6 or 7; type 2 keeps mapped other deductions; type 4 records a state; type 5
				// adds to a mapped local; other types only reach the tips test.
				switch (payrollType)
				{
				case 1:
					if (payType != null && payType.SubjectToSuta && (payType.PayTypeID < 3 || payType.PayTypeID == 6 || payType.PayTypeID == 7))
					{
						this.AddHours(dr);
					}
					break;
				case 2:
					if (otherdeds.Contains(payCode))
					{
						GreatPlainsIntegration.OtherDedMap osdMap = (GreatPlainsIntegration.OtherDedMap)otherdeds[payCode];
						this.OtherDeds.Add(new GreatPlainsIntegration.ProcHisHead.OtherDedHisHead(dr, osdMap));
					}
					break;
				case 4:
					// Hashtable.Add throws ArgumentException if a second type 4 row with the same
					// code reaches this head.
					this.States.Add(payCode, new GreatPlainsIntegration.ProcHisHead.StateHisHead(dr));
					break;
				case 5:
					if (maplocals.Contains(payCode))
					{
						if (employeeId == "EMPX1001")
						{
							GSUtils.Logger.WriteToLog(string.Format("Processing EMPX1001 ({0}). Mapped value: {1}", payCode, ((GreatPlainsIntegration.LocalKey)maplocals[payCode]).Local));
						}
						GreatPlainsIntegration.ProcHisHead.LocalHisHead localHisHead;
						if (this.Locals.Contains(maplocals[payCode]))
						{
							localHisHead = (GreatPlainsIntegration.ProcHisHead.LocalHisHead)this.Locals[maplocals[payCode]];
						}
						else
						{
							localHisHead = new GreatPlainsIntegration.ProcHisHead.LocalHisHead();
							this.Locals.Add(maplocals[payCode], localHisHead);
						}
						localHisHead.AddLocalRow(dr);
					}
					break;
				}
				// Tips are tested for every payroll type, using pay type IDs 14 and 15.
				if (payType != null && (payType.PayTypeID == 14 || payType.PayTypeID == 15))
				{
					this.AddTips(dr);
				}
			}

			public decimal Hours
			{
				get
				{
					return this.hours;
				}
			}

			public decimal Tips
			{
				get
				{
					return this.tips;
				}
			}

			private void AddTips(GSSqlDataReader dr)
			{
				// Sums the quarter's three month columns, e.g. FirstOfQuarter in month 4 reads
				// MTDWAGES_4, MTDWAGES_5 and MTDWAGES_6.
				for (int i = GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month; i < GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month + 3; i++)
				{
					this.tips += dr.GetDecimal("MTDWAGES_" + i.ToString());
				}
			}

			private void AddHours(GSSqlDataReader dr)
			{
				for (int i = GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month; i < GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month + 3; i++)
				{
					// A month's hours count only if that month's wages are non-zero; stored hours
					// are divided by 100, so 4050 becomes 40.50.
					if (dr.GetDecimal("MTDWAGES_" + i.ToString()) != decimal.Zero)
					{
						this.hours += (decimal)dr.GetInt("MTDHOURS_" + i.ToString()) / 100m;
					}
				}
				// Caps the running total across rows, not each row, at 999.
				this.hours = Math.Min(999m, this.hours);
			}

			/// <summary>
			/// Holds NJ deduction sums placed into money buckets named by the njdeds map value.
			/// </summary>
			public class StateOther
			{
				private string misc1 = string.Empty;

				private string misc2 = string.Empty;

				private decimal miscmoney1 = decimal.Zero;

				private decimal miscmoney2 = decimal.Zero;

				private decimal miscmoney3 = decimal.Zero;

				private decimal miscmoney4 = decimal.Zero;

				public StateOther()
				{
				}

				/// <summary>
				/// Totals all twelve MTDWAGES columns, not only the quarter, then adds the total to
				/// the bucket named by whereitgoes; any unmatched value adds nothing.
				/// </summary>
				public void AddNJDeduction(GSSqlDataReader dr, string whereitgoes)
				{
					decimal total = decimal.Zero;
					for (int i = 1; i < 13; i++)
					{
						total += dr.GetDecimal("MTDWAGES_" + i.ToString());
					}
					if (whereitgoes == "StateW2MiscMoney1")
					{
						this.miscmoney1 += total;
						return;
					}
					if (whereitgoes == "StateW2MiscMoney2")
					{
						this.miscmoney2 += total;
						return;
					}
					if (whereitgoes == "StateW2MiscMoney3")
					{
						this.miscmoney3 += total;
						return;
					}
					// Split divides the total between buckets 1 and 2 with factors that add to
					// exactly 1, so a total of 100 gives about 45.95 and 54.05.
					if (whereitgoes == "Split")
					{
						this.miscmoney1 += total * 0.4594594594594594594594594595m;
						this.miscmoney2 += total * 0.5405405405405405405405405405m;
					}
				}

				public string StateW2Misc1
				{
					get
					{
						return this.misc1;
					}
				}

				public string StateW2Misc2
				{
					get
					{
						return this.misc2;
					}
				}

				public decimal StateW2MiscMoney1
				{
					get
					{
						return this.miscmoney1;
					}
				}

				public decimal StateW2MiscMoney2
				{
					get
					{
						return this.miscmoney2;
					}
				}

				public decimal StateW2MiscMoney3
				{
					get
					{
						return this.miscmoney3;
					}
				}

				public decimal StateW2MiscMoney4
				{
					get
					{
						return this.miscmoney4;
					}
				}
			}

			public class LocalHisHead
			{
				public LocalHisHead()
				{
				}

				/// <summary>
				/// Adds one row to all six totals, so rows merged into one LocalHisHead accumulate;
				/// monthly figures read the reporting month's column, quarterly the three quarter
				/// months, annual every month from 1 through the quarter's last, e.g. months 1 to 6
				/// in quarter 2. LCTXBLWG columns feed wages and MTDWAGES columns feed tax
				/// withheld.
				/// </summary>
				public void AddLocalRow(GSSqlDataReader dr)
				{
					this.MonthlyWages += dr.GetDecimal("LCTXBLWG_" + GreatPlainsIntegration.ProcHis.ReportingDate.Month);
					this.MonthlyTaxWithheld += dr.GetDecimal("MTDWAGES_" + GreatPlainsIntegration.ProcHis.ReportingDate.Month);
					for (int i = GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month; i < GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month + 3; i++)
					{
						this.qtrwages += dr.GetDecimal("LCTXBLWG_" + i.ToString());
						this.qtrtax += dr.GetDecimal("MTDWAGES_" + i.ToString());
					}
					for (int j = 1; j < GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month + 3; j++)
					{
						this.annualwages += dr.GetDecimal("LCTXBLWG_" + j.ToString());
						this.annualtax += dr.GetDecimal("MTDWAGES_" + j.ToString());
					}
				}

				public decimal MonthlyWages
				{
					get
					{
						return this.monthlywages;
					}
					set
					{
						this.monthlywages = value;
					}
				}

				public decimal MonthlyTaxWithheld
				{
					get
					{
						return this.monthlytax;
					}
					set
					{
						this.monthlytax = value;
					}
				}

				public decimal QuarterlyWages
				{
					get
					{
						return this.qtrwages;
					}
					set
					{
						this.qtrwages = value;
					}
				}

				public decimal AnnualWages
				{
					get
					{
						return this.annualwages;
					}
					set
					{
						this.annualwages = value;
					}
				}

				public decimal QuarterlyTaxWithheld
				{
					get
					{
						return this.qtrtax;
					}
					set
					{
						this.qtrtax = value;
					}
				}

				public decimal AnnualTaxWithheld
				{
					get
					{
						return this.annualtax;
					}
					set
					{
						this.annualtax = value;
					}
				}

				private decimal monthlywages;

				private decimal monthlytax;

				private decimal qtrwages = decimal.Zero;

				private decimal qtrtax = decimal.Zero;

				private decimal annualwages = decimal.Zero;

				private decimal annualtax = decimal.Zero;
			}

			public class StateHisHead
			{
				/// <summary>
				/// Reads the same quarter and start-of-year-to-quarter-end windows as LocalHisHead,
				/// from STXBLWGS for wages and MTDWAGES for tax; a null reader leaves all four
				/// totals at zero.
				/// </summary>
				public StateHisHead(GSSqlDataReader dr)
				{
					if (dr == null)
					{
						return;
					}
					for (int i = GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month; i < GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month + 3; i++)
					{
						this.qtrwages += dr.GetDecimal("STXBLWGS_" + i.ToString());
						this.qtrtax += dr.GetDecimal("MTDWAGES_" + i.ToString());
					}
					for (int j = 1; j < GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month + 3; j++)
					{
						this.annualwages += dr.GetDecimal("STXBLWGS_" + j.ToString());
						this.annualtax += dr.GetDecimal("MTDWAGES_" + j.ToString());
					}
				}

				public decimal QuarterlyWages
				{
					get
					{
						return this.qtrwages;
					}
					set
					{
						this.qtrwages = value;
					}
				}

				public decimal AnnualWages
				{
					get
					{
						return this.annualwages;
					}
					set
					{
						this.annualwages = value;
					}
				}

				public decimal QuarterlyTaxWithheld
				{
					get
					{
						return this.qtrtax;
					}
					set
					{
						this.qtrtax = value;
					}
				}

				public decimal AnnualTaxWithheld
				{
					get
					{
						return this.annualtax;
					}
					set
					{
						this.annualtax = value;
					}
				}

				private decimal qtrwages = decimal.Zero;

				private decimal qtrtax = decimal.Zero;

				private decimal annualwages = decimal.Zero;

				private decimal annualtax = decimal.Zero;
			}

			public class OtherDedHisHead
			{
				/// <summary>
				/// Sums MTDWAGES over the quarter and from month 1 through the quarter's last
				/// month, then copies type, code, amount and municipality from the map entry.
				/// </summary>
				public OtherDedHisHead(GSSqlDataReader dr, GreatPlainsIntegration.OtherDedMap odm)
				{
					for (int i = GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month; i < GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month + 3; i++)
					{
						this.qtrded += dr.GetDecimal("MTDWAGES_" + i.ToString());
					}
					for (int j = 1; j < GreatPlainsIntegration.ProcHis.FirstOfQuarter.Month + 3; j++)
					{
						this.annualded += dr.GetDecimal("MTDWAGES_" + j.ToString());
					}
					this.type = odm.Type;
					this.otherded = odm.GSCode;
					this.deductionamount = odm.DeductionAmount;
					this.municipalitycode = odm.MunicipalityCode;
				}

				public decimal AnnualDeduction
				{
					get
					{
						return this.annualded;
					}
					set
					{
						this.annualded = value;
					}
				}

				public decimal QuarterlyDeduction
				{
					get
					{
						return this.qtrded;
					}
					set
					{
						this.qtrded = value;
					}
				}

				public string MunicipalityCode
				{
					get
					{
						return this.municipalitycode;
					}
					set
					{
						this.municipalitycode = value;
					}
				}

				public string Type
				{
					get
					{
						return this.type;
					}
					set
					{
						this.type = value;
					}
				}

				public string OtherDed
				{
					get
					{
						return this.otherded;
					}
					set
					{
						this.otherded = value;
					}
				}

				public string DeductionAmount
				{
					get
					{
						return this.deductionamount;
					}
					set
					{
						this.deductionamount = value;
					}
				}

				private decimal qtrded = decimal.Zero;

				private decimal annualded = decimal.Zero;

				private string otherded = "";

				private string municipalitycode = "";

				private string type = "";

				private string deductionamount = "";
			}
		}

		private partial class ProcHis
		{
			/// <summary>
			/// Seeds each 401k deduction and benefit code with zero in both its date-range and
			/// year-to-date table; AddAmounts only sums codes seeded here. Keys must be strings or
			/// the cast throws.
			/// </summary>
			public ProcHis(Hashtable ded401k, Hashtable ben401k, bool calcSalaryHours)
			{
				foreach (object dedKey in ded401k.Keys)
				{
					string key = (string)dedKey;
					this.D401kDR.Add(key, decimal.Zero);
					this.D401kYTD.Add(key, decimal.Zero);
				}
				foreach (object benKey in ben401k.Keys)
				{
					string key2 = (string)benKey;
					this.B401kDR.Add(key2, decimal.Zero);
					this.B401kYTD.Add(key2, decimal.Zero);
				}
				this.calculateSalaryHours = calcSalaryHours;
			}

			public void AddHistoryRow(GSSqlDataReader dr, string compid, Hashtable paytypes)
			{
				// Overloads chain to the full form: null altDates keeps the row's own period, and
				// an eligibleDate of DateTime.MinValue makes every non-excluded wage eligible.
				this.AddHistoryRow(dr, compid, paytypes, null);
			}

			public void AddHistoryRow(GSSqlDataReader dr, string compid, Hashtable paytypes, GreatPlainsIntegration.DateRange altDates)
			{
				this.AddHistoryRow(dr, compid, paytypes, altDates, DateTime.MinValue);
			}

			public void AddHistoryRow(GSSqlDataReader dr, string compid, Hashtable paytypes, GreatPlainsIntegration.DateRange altDates, DateTime eligibleDate)
			{
				DateTime periodStart = dr.GetDate("TRXBEGDT");
				DateTime periodEnd = dr.GetDate("TRXENDDT");
				// altDates replaces only the period used for state hours and weeks; the range and
				// year-to-date tests below still use the check date.
				if (altDates != null)
				{
					periodStart = altDates.StartDate;
					periodEnd = altDates.EndDate;
				}
				DateTime checkDate = dr.GetDate("CHEKDATE");
				decimal amount = dr.GetDecimal("UPRTRXAM");
				decimal units = dr.GetDecimal("UNTSTOPY");
				string employeeId = dr.GetString("EMPLOYID");
				string payCode = dr.GetString("PAYROLCD");
				string state = dr.GetString("SUTASTAT");
				// Falls back to STATECD when SUTASTAT is empty, so such rows still group under a
				// state.
				if (state == string.Empty)
				{
					state = dr.GetString("STATECD");
				}
				int payrollType = dr.GetShort("PYRLRTYP");
				GreatPlainsIntegration.PayTypeKey key = new GreatPlainsIntegration.PayTypeKey(compid, employeeId, payCode);
				GreatPlainsIntegration.PayType payType = (GreatPlainsIntegration.PayType)paytypes[key];
				// Both windows are inclusive: BeginDateRange through EndDateRange, and January 1
				// of EndDateRange's year through EndDateRange.
				if (checkDate >= GreatPlainsIntegration.ProcHis.BeginDateRange && checkDate <= GreatPlainsIntegration.ProcHis.EndDateRange)
				{
					// A null pay type contributes zero hours, but its amount still reaches
					// AddAmounts.
					this.hoursdr += this.GetRealUnits(units, payType);
				}
				if (checkDate >= new DateTime(GreatPlainsIntegration.ProcHis.EndDateRange.Year, 1, 1) && checkDate <= GreatPlainsIntegration.ProcHis.EndDateRange)
				{
					this.hoursytd += this.GetRealUnits(units, payType);
				}
				this.AddAmounts(checkDate, amount, payCode, payrollType, payType, eligibleDate);
				if (payType != null)
				{
					// Pay rate and frequency come from the first rows giving a positive rate or a
					// period code 1 to 5; later rows leave them as set.
					if (this.payrate == decimal.Zero && payType.PayRate > decimal.Zero) this.payrate = payType.PayRate;
					if (this.payfreq == string.Empty)
					{
						switch (payType.PayUnitPeriod)
						{
						case 1:
							this.payfreq = "Weekly";
							break;
						case 2:
							this.payfreq = "BiWeekly";
							break;
						case 3:
							this.payfreq = "SemiMonthly";
							break;
						case 4:
							this.payfreq = "Monthly";
							break;
						case 5:
							this.payfreq = "Quarterly";
							break;
						}
					}
					if (payType.SubjectToSuta)
					{
						GreatPlainsIntegration.ProcHis.StateHis stateHis = new GreatPlainsIntegration.ProcHis.StateHis();
						if (this.States.Contains(state)) stateHis = (GreatPlainsIntegration.ProcHis.StateHis)this.States[state]; else this.States.Add(state, stateHis);
						// Units are prorated by the weekday share of the period inside the
						// quarter, e.g. 80 units over a period with 6 of 10 weekdays in the
						// quarter adds 48.
						stateHis.Hours += this.GetRealUnits(units, payType) * this.GetPercentInRange(periodStart, periodEnd, GreatPlainsIntegration.ProcHis.FirstOfQuarter, GreatPlainsIntegration.ProcHis.EndOfQuarter);
						stateHis.AddWeeksWorked(periodStart, periodEnd);
					}
				}
			}

			/// <summary>
			/// IDs 1 and 6 keep the row's units; 2 keeps them unless calculateSalaryHours, then
			/// takes 40, 80, 86, 172 or 688 from PayUnitPeriod 1 to 5 and 0 otherwise; 3 gives 0;
			/// any other ID keeps the row's units.
			/// </summary>
			private decimal GetRealUnits(decimal units, GreatPlainsIntegration.PayType pt)
			{
				if (pt == null)
				{
					return decimal.Zero;
				}
				if (pt.PayTypeID != 1 && pt.PayTypeID != 6)
				{
					if (pt.PayTypeID == 2)
					{
						if (this.calculateSalaryHours)
						{
							switch (pt.PayUnitPeriod)
							{
							case 1:
								units = 40m;
								break;
							case 2:
								units = 80m;
								break;
							case 3:
								units = 86.0m;
								break;
							case 4:
								units = 172.0m;
								break;
							case 5:
								units = 688.0m;
								break;
							default:
								units = decimal.Zero;
								break;
							}
						}
					}
					else if (pt.PayTypeID == 3)
					{
						units = decimal.Zero;
					}
				}
				return units;
			}

			/// <summary>
			/// One row can add to both the range and year-to-date totals when its check date lies
			/// in both windows.
			/// </summary>
			private void AddAmounts(DateTime checkdate, decimal amount, string paycode, int payrolltype, GreatPlainsIntegration.PayType pt, DateTime eligibleDate)
			{
				if (checkdate >= GreatPlainsIntegration.ProcHis.BeginDateRange && checkdate <= GreatPlainsIntegration.ProcHis.EndDateRange)
				{
					switch (payrolltype)
					{
					case 1:
						this.wagesdr += amount;
						// Type 1 amounts always go into wages; ID 5 also makes them excluded,
						// otherwise they are eligible only from eligibleDate on, so earlier wages
						// are in neither split.
						if (pt != null && pt.PayTypeID == 5)
						{
							this.excludeddr += amount;
						}
						else if (checkdate >= eligibleDate)
						{
							this.eligibledr += amount;
						}
						break;
					case 2:
						if (this.D401kDR.Contains(paycode)) this.D401kDR[paycode] = (decimal)this.D401kDR[paycode] + amount;
						break;
					case 3:
						if (this.B401kDR.Contains(paycode)) this.B401kDR[paycode] = (decimal)this.B401kDR[paycode] + amount;
						break;
					}
				}
				if (checkdate >= new DateTime(GreatPlainsIntegration.ProcHis.EndDateRange.Year, 1, 1) && checkdate <= GreatPlainsIntegration.ProcHis.EndDateRange)
				{
					switch (payrolltype)
					{
					case 1:
						this.wagesytd += amount;
						if (pt != null && pt.PayTypeID == 5)
						{
							this.excludedytd += amount;
						}
						else if (checkdate >= eligibleDate)
						{
							this.eligibleytd += amount;
						}
						break;
					case 2:
						if (this.D401kYTD.Contains(paycode))
						{
							this.D401kYTD[paycode] = (decimal)this.D401kYTD[paycode] + amount;
							// Tracks the earliest year-to-date check date of a seeded deduction
							// code; stays DateTime.MaxValue if none is seen.
							this.firstded = ((this.firstded > checkdate) ? checkdate : this.firstded);
						}
						break;
					case 3:
						if (this.B401kYTD.Contains(paycode)) this.B401kYTD[paycode] = (decimal)this.B401kYTD[paycode] + amount;
						break;
					}
				}
			}

			/// <summary>
			/// Returns the share of the period's weekdays that fall inside the range, as a fraction
			/// from 0 to 1.
			/// </summary>
			private decimal GetPercentInRange(DateTime perstart, DateTime perend, DateTime rangebeg, DateTime rangeend)
			{
				// A period wholly inside the range returns 1 without counting days.
				if (perstart >= rangebeg && perend <= rangeend)
				{
					return 1m;
				}
				int before = 0;
				int inside = 0;
				int after = 0;
				DateTime t = perstart;
				TimeSpan timeSpan = perend - perstart;
				// Steps one day at a time for the period's length in days, so the end day itself
				// is never examined; a period starting and ending on the same day examines none.
				for (int i = 0; i < timeSpan.TotalDays; i++)
				{
					// Saturdays and Sundays are stepped over without being counted anywhere.
					if (t.DayOfWeek == DayOfWeek.Sunday || t.DayOfWeek == DayOfWeek.Saturday)
					{
						t = t.AddDays(1.0);
					}
					else
					{
						if (t < rangebeg)
						{
							before++;
						}
						else if (t > rangeend)
						{
							after++;
						}
						else
						{
							inside++;
						}
						t = t.AddDays(1.0);
					}
				}
				// A period with no counted weekdays, such as one covering only a weekend, returns
				// 0 instead of dividing by zero.
				if (before + inside + after <= 0)
				{
					return decimal.Zero;
				}
				// For example 4 weekdays before the range and 6 inside give 6 / 10 = 0.6.
				return (decimal)inside / (decimal)(before + inside + after);
			}

			public decimal PayRate
			{
				get
				{
					return this.payrate;
				}
			}

			public string PayFrequency
			{
				get
				{
					return this.payfreq;
				}
			}

			public decimal HoursYTD
			{
				get
				{
					return this.hoursytd;
				}
			}

			public decimal HoursDR
			{
				get
				{
					return this.hoursdr;
				}
			}

			public decimal WagesYTD
			{
				get
				{
					return this.wagesytd;
				}
			}

			public decimal WagesDR
			{
				get
				{
					return this.wagesdr;
				}
			}

			public decimal ExcludedYTD
			{
				get
				{
					return this.excludedytd;
				}
			}

			public decimal ExcludedDR
			{
				get
				{
					return this.excludeddr;
				}
			}

			public decimal EligibleYTD
			{
				get
				{
					return this.eligibleytd;
				}
			}

			public decimal EligibleDR
			{
				get
				{
					return this.eligibledr;
				}
			}

			public DateTime FirstDeduction
			{
				get
				{
					return this.firstded;
				}
			}

			/// <summary>
			/// Stores the reporting date, then moves a copy forward to the last day of the
			/// quarter's final month. For example, a reporting date in February becomes the last
			/// day of March, giving Quarter 1. When the reporting month is already 3, 6, 9 or 12,
			/// the date is moved to the last day of that month. These statics are read by every
			/// ProcHis and ProcHisHead instance, so this must run before any rows are added.
			/// </summary>
			public static void SetDates(DateTime reportingdate, DateTime begdr, DateTime enddr)
			{
				GreatPlainsIntegration.ProcHis.ReportingDate = reportingdate;
				while (reportingdate.Month % 3 != 0)
				{
					reportingdate = reportingdate.AddMonths(1);
					while (reportingdate.Day < DateTime.DaysInMonth(reportingdate.Year, reportingdate.Month))
					{
						reportingdate = reportingdate.AddDays(1.0);
					}
				}
				while (reportingdate.Day < DateTime.DaysInMonth(reportingdate.Year, reportingdate.Month))
				{
					reportingdate = reportingdate.AddDays(1.0);
				}
				// The quarter-end month 3, 6, 9 or 12 divided by 3 gives quarter 1 to 4.
				GreatPlainsIntegration.ProcHis.Quarter = reportingdate.Month / 3;
				GreatPlainsIntegration.ProcHis.BeginDateRange = begdr;
				GreatPlainsIntegration.ProcHis.EndDateRange = enddr;
				GreatPlainsIntegration.ProcHis.EndOfQuarter = reportingdate;
				// FirstOfQuarter is the 1st of the month two before EndOfQuarter, e.g. month 9
				// gives month 7; the three 12th dates fall in each of the quarter's months.
				GreatPlainsIntegration.ProcHis.FirstOfQuarter = new DateTime(GreatPlainsIntegration.ProcHis.EndOfQuarter.Year, GreatPlainsIntegration.ProcHis.EndOfQuarter.AddMonths(-2).Month, 1);
				GreatPlainsIntegration.ProcHis.First12th = new DateTime(GreatPlainsIntegration.ProcHis.EndOfQuarter.Year, GreatPlainsIntegration.ProcHis.EndOfQuarter.AddMonths(-2).Month, 12);
				GreatPlainsIntegration.ProcHis.Second12th = new DateTime(GreatPlainsIntegration.ProcHis.EndOfQuarter.Year, GreatPlainsIntegration.ProcHis.EndOfQuarter.AddMonths(-1).Month, 12);
				GreatPlainsIntegration.ProcHis.Third12th = new DateTime(GreatPlainsIntegration.ProcHis.EndOfQuarter.Year, GreatPlainsIntegration.ProcHis.EndOfQuarter.Month, 12);
			}

			/// <summary>
			/// Process-wide statics: one set of dates serves every instance until SetDates runs
			/// again.
			/// </summary>
			public static DateTime EndOfQuarter;

			public static DateTime FirstOfQuarter;

			private static DateTime First12th = DateTime.MaxValue;

			private static DateTime Second12th = DateTime.MaxValue;

			private static DateTime Third12th = DateTime.MaxValue;

			public static DateTime BeginDateRange;

			public static DateTime EndDateRange;

			/// <summary>
			/// Unadjusted reporting date; LocalHisHead reads its month for the monthly columns.
			/// </summary>
			public static DateTime ReportingDate;

			public static int Quarter;

			private bool calculateSalaryHours = false;

			public Hashtable States = new Hashtable();

			/// <summary>
			/// Keyed by pay code; DR tables sum the BeginDateRange to EndDateRange window, YTD
			/// tables the year through EndDateRange.
			/// </summary>
			public Hashtable D401kDR = new Hashtable();

			public Hashtable D401kYTD = new Hashtable();

			public Hashtable B401kDR = new Hashtable();

			public Hashtable B401kYTD = new Hashtable();

			private decimal payrate = decimal.Zero;

			private string payfreq = string.Empty;

			private decimal hoursytd = decimal.Zero;

			private decimal hoursdr = decimal.Zero;

			private decimal wagesytd = decimal.Zero;

			private decimal wagesdr = decimal.Zero;

			private decimal excludedytd = decimal.Zero;

			private decimal excludeddr = decimal.Zero;

			private decimal eligibleytd = decimal.Zero;

			private decimal eligibledr = decimal.Zero;

			/// <summary>
			/// Starts at MaxValue so the first matching deduction's check date replaces it.
			/// </summary>
			private DateTime firstded = DateTime.MaxValue;

			public partial class StateHis
			{
				public StateHis()
				{
				}

				/// <summary>
				/// Counts the slots set to true in the 13-slot weeks array.
				/// </summary>
				public int WeeksWorked
				{
					get
					{
						int count = 0;
						bool[] array = this.weeks;
						for (int i = 0; i < array.Length; i++)
						{
							bool worked = array[i];
							if (worked)
							{
								count++;
							}
						}
						return count;
					}
				}

				public decimal Hours
				{
					get
					{
						return this.hours;
					}
					set
					{
						// The stored value is capped at 999; since callers use +=, this caps the
						// running total.
						this.hours = value;
						this.hours = Math.Min(999m, this.hours);
					}
				}

				public bool WorkedOn12th1
				{
					get
					{
						return this.w1;
					}
				}

				public bool WorkedOn12th2
				{
					get
					{
						return this.w2;
					}
				}

				public bool WorkedOn12th3
				{
					get
					{
						return this.w3;
					}
				}

				private bool[] weeks = new bool[13];

				private bool w1 = false;

				private bool w2 = false;

				private bool w3 = false;

				private decimal hours = decimal.Zero;
			}
		}
	}
}
