/*
 * Holds the helper types for the payroll integration, plus the settings class that supplies its
 * two web service addresses. AddWeeksWorked takes a pay period that overlaps the current quarter,
 * read from the static quarter bounds on ProcHis. It sets w1, w2 and w3 when the period contains
 * the matching 12th-of-month dates, and flags each 7-day week index it spans from the quarter
 * start. Version reads the major, minor and build numbers for a company from DU000020 and maps
 * major/minor plus edition to a pack number string; any query failure leaves zeros. The key
 * classes override GetHashCode and Equals so that they can serve as dictionary keys matched by
 * value.
 */
using System;using System.IO;using System.Web.Services;using System.Data;using System.Data.SqlClient;using System.Security;using System.Windows.Forms;using System.Collections;using System.Globalization;using System.Threading;using System.Text;using System.Xml.XPath;using System.Diagnostics;using Syvetix.Properties;using Microsoft.Win32;using static Syvetix.GSUtils.GreatPlains;using Syvetix.GSUtils; namespace Syvetix{public partial class GreatPlainsIntegration:IIntegration{
private partial class ProcHis{public partial class StateHis{public void AddWeeksWorked(DateTime perstart,DateTime perend){if(perend<GreatPlainsIntegration.ProcHis.FirstOfQuarter || perstart>GreatPlainsIntegration.ProcHis.EndOfQuarter)return;if(GreatPlainsIntegration.ProcHis.First12th<=perend && GreatPlainsIntegration.ProcHis.First12th>=perstart)w1=true;if(GreatPlainsIntegration.ProcHis.Second12th<=perend && GreatPlainsIntegration.ProcHis.Second12th>=perstart)w2=true;if(GreatPlainsIntegration.ProcHis.Third12th<=perend && GreatPlainsIntegration.ProcHis.Third12th>=perstart)w3=true;int startday=(perstart-GreatPlainsIntegration.ProcHis.FirstOfQuarter).Days;int endday=(perend-GreatPlainsIntegration.ProcHis.FirstOfQuarter).Days;if(startday<0)startday=0;if(endday<0)endday=0;int startweek=(startday/7);int endweek=(endday/7);try{for(int x=startweek;x<=endweek;x++){if(x>weeks.Length-1)continue;weeks[x]=true;}}catch(Exception exc){exc.ToString();}}}}public class Version{private int major=0;private int minor=0;private int type=0;private int build=0;private string edition="Professional";public Version(int compid,SqlConnection sysCon,string edition){try{this.edition=edition;string sql="SELECT versionMajor, versionMinor, versionBuild";sql+=" FROM DU000020";sql+=" WHERE companyID = @compid";SqlCommand queryCmd=new SqlCommand(sql,sysCon);queryCmd.Parameters.AddWithValue("@compid",compid);queryCmd.CommandTimeout=0;GSSqlDataReader dr=(GSSqlDataReader)queryCmd.ExecuteReader();if(dr.Read()){major=dr.GetShort("versionMajor");minor=dr.GetShort("versionMinor");build=dr.GetShort("versionBuild");}dr.Close();}catch{}}public override string ToString(){return major+"."+minor+"."+build;}public int Major{get{return major;}}public int Minor{get{return minor;}}public int Type{get{return type;}}public int Build{get{return build;}}public string GetPackNum(){if(major==9){if(edition=="Professional"){return"52";}else{return"51";}}else if(major==8){if(edition=="Professional"){return"44";}else{return"43";}}else if(major==7 && minor==5){if(edition=="Professional"){return"38";}else{return"37";}}else{return"-69";}}}
#region GLOBALS
#region 401k Mapping Stuff.. Funtions and Globals
/// <summary>
/// Pairs a bank identifier with the field name it maps to.
/// </summary>
public class Map401k {
public String Bank;
public String MDSField;
public Map401k(string bank, string mdsfield) {
Bank = bank;
MDSField = mdsfield;
}
}
#endregion 401k Mapping Stuff.. Funtions and Globals
#region Ownership Stuff for ownership Section
/// <summary>
/// Carries an owner's percentage together with a family code.
/// </summary>
public class OwnerInfo {
public decimal Percentage;
public string FamilyCode;
public OwnerInfo(decimal percentage, string familycode) {
Percentage = percentage;
FamilyCode = familycode;
}
}
#endregion Ownership Stuff for ownership Section
#region Weekly 94x Form Globals
/// <summary>
/// Holds the per-pay-code facts used by the weekly 94x calculations; the enum views below are plain
/// casts of the stored integers.
/// </summary>
public class PayType {
public bool SubjectToSuta;
public decimal PayRate;
public int PayTypeID;
public int PayUnitPeriod;
public PayType(bool subsuta, decimal payrate, int paytypeid, int payunitperiod) {
SubjectToSuta = subsuta;
PayRate = payrate;
PayTypeID = paytypeid;
PayUnitPeriod = payunitperiod;
}
public Frequency UnitPeriod {
get {
// The stored integer is cast without range checking, so a value with no named Frequency member
// prints as its number.
return (Frequency)PayUnitPeriod;
}
}
public GSUtils.GreatPlains.PayType Type {
get {
return (GSUtils.GreatPlains.PayType)PayTypeID;
}
}
public override string ToString() {
// The "c" format follows the current culture, so with en-US a rate of 12.5 prints as "$12.50". The
// SUTA tag is appended only when SubjectToSuta is set.
return Type + " " +
UnitPeriod + " (" +
PayRate.ToString("c") +
")" +
(SubjectToSuta ? " [Subject To Suta]" : "");
}
}
public class PayTypeKey {
public string EmpID;
public string CompID;
public string PayCode;
public PayTypeKey(string comp,string emp, string paycode) {
CompID = comp;
EmpID = emp;
PayCode = paycode;
}
/// <summary>
/// The three fields are concatenated without a separator, so ("A","BC",x) and ("AB","C",x) share a
/// hash. Equals still tells them apart, so such keys only collide.
/// </summary>
public override int GetHashCode() {
return (CompID + EmpID + PayCode).GetHashCode();
}
public override bool Equals(Object other) {
PayTypeKey otherobj = (PayTypeKey)other;
// Every field is compared, so a key matches only for the same company, employee and pay code.
return otherobj.EmpID == EmpID &&
otherobj.CompID == CompID &&
otherobj.PayCode == PayCode;
}
public override string ToString() {
return CompID + ", " + EmpID + ", " + PayCode;
}
}
#endregion Weekly 94x Form Globals
#region New Jersey Globals
public class NJDedKey {
public string PayrollCode;
public int PayRecType;
public NJDedKey(string payrollcode,int payrectype) {
PayrollCode = payrollcode;
PayRecType = payrectype;
}
public override int GetHashCode() {
// "X1" with type 2 and "X" with type 12 both hash "X12". Equals compares the fields separately and
// keeps them distinct.
return (PayrollCode + PayRecType.ToString()).GetHashCode();
}
public override bool Equals(Object other) {
NJDedKey otherobj = (NJDedKey)other;
return otherobj.PayrollCode == PayrollCode && otherobj.PayRecType == PayRecType;
}
}
#endregion New Jersey Globals
#region 401k Globals
public class Darwin401kMapKey {
public string Bank;
public string PayrollCode;
public Darwin401kMapKey(string bank,string paycode) {
Bank = bank;
PayrollCode = paycode;
}
public override int GetHashCode() {
// PayrollCode comes first here, while the constructor takes bank first. Equality checks both
// fields regardless of order.
return (PayrollCode + Bank).GetHashCode();
}
public override bool Equals(Object other) {
Darwin401kMapKey otherobj = (Darwin401kMapKey)other;
return otherobj.PayrollCode == PayrollCode && otherobj.Bank == Bank;
}
}
/// <summary>
/// All four values are kept as strings, including the deduction amount.
/// </summary>
public class OtherDedMap {
public String Type;
public String GSCode;
public string DeductionAmount;
public string MunicipalityCode;
public OtherDedMap(string type, string gscode, string dedamount, string municpalitycode) {
Type = type;
GSCode = gscode;
DeductionAmount = dedamount;
MunicipalityCode = municpalitycode;
}
}
#endregion 401k Globals
public class EmpStateKey {
public string EmployeeID;
public string State;
public EmpStateKey(string empid,string state) {
EmployeeID = empid;
State = state;
}
public override bool Equals(object other) {
// Unlike the other keys, this one returns false for non-matching types instead of casting.
if(other is EmpStateKey) {
EmpStateKey otherobj = (EmpStateKey)other;
return otherobj.State == State && otherobj.EmployeeID == EmployeeID;
}
else return false;
}
public override int GetHashCode() {
// The "~" separator keeps ("A1","B") and ("A","1B") from building the same hash input.
return (EmployeeID + "~" + State).GetHashCode();
}
}
public class DarwinEmployeeInfo {
public DateTime ReHireDate = DateTime.MinValue;
public DateTime FirstEligibleDate = DateTime.MinValue;
public DateTime MatchEligibleDate = DateTime.MinValue;
public bool HighlyCompensatedIndicator = false;
public bool KeyEmployeeIndicator = false;
public string HighlyCompensatedDesc = "";
public DarwinEmployeeInfo(DateTime tw401khiredate,int highcomp,string highcompdesc,DateTime userdefdate1,DateTime matcheligible,string keyemp) {
// DateTime.MinValue means "not set", so a later date is copied only when one was supplied.
if(tw401khiredate>DateTime.MinValue) {
FirstEligibleDate = tw401khiredate;
}
if(userdefdate1>DateTime.MinValue) {
ReHireDate = userdefdate1;
}
// Only a flag of exactly 1 marks the employee as highly compensated. Otherwise the description
// stays "".
if(highcomp==1){
HighlyCompensatedIndicator = true;
//If this is a 5% Owner, then this is a '1' (Family of owner)
//else
//This is a '2' (Nonfamily of owner)
HighlyCompensatedDesc = (highcompdesc!=null && highcompdesc.IndexOf("5%")!=-1?"1":"2");
}
MatchEligibleDate = matcheligible;
// The comparison is case-sensitive after trimming, so " Y " counts but "y" does not.
KeyEmployeeIndicator = (keyemp!=null && String.Compare(keyemp.Trim(),"Y")==0);
}
}
public class LocalKey{
public string State;
public string Local;
public string Municipality;
public string LocalityName;
public Syvetix.GSUtils.GreatPlains.LocalTaxType TaxType;
/// <summary>
/// Delegates to the full constructor with an empty locality name and LocalTaxType.None.
/// </summary>
public LocalKey(string state,string local, string munic) : this(state, local, munic, "", Syvetix.GSUtils.GreatPlains.LocalTaxType.None) {
}
public LocalKey(string state,string local, string munic, string localityName, Syvetix.GSUtils.GreatPlains.LocalTaxType taxType) {
State = state;
Local = local;
Municipality = munic;
LocalityName = localityName;
TaxType = taxType;
}
public override int GetHashCode() {
// Hash and equality use only State, Local and Municipality. Two keys that differ only in
// LocalityName or TaxType therefore land on the same dictionary entry.
return (State + "~" + Local + "~" + Municipality).GetHashCode();
}
public override bool Equals(Object other) {
LocalKey otherobj = (LocalKey)other;
return otherobj.State == State && otherobj.Local == Local && otherobj.Municipality == Municipality;
}
}
/// <summary>
/// Holds a start and an end date as given, with no check on their order.
/// </summary>
public class DateRange {
public DateTime StartDate;
public DateTime EndDate;
public DateRange(DateTime startdate,DateTime enddate) {
StartDate = startdate;
EndDate = enddate;
}
}
#endregion GLOBALS
}}
namespace Syvetix.Properties{[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute(),global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator","10.0.0.0"),global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal sealed class Settings:global::System.Configuration.ApplicationSettingsBase{
/// <summary>
/// One shared instance is created when the class loads, and SettingsBase.Synchronized wraps it so
/// property access is synchronized across threads.
/// </summary>
private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
public Settings() {
}
/// <summary>
/// Callers read settings through this shared instance rather than constructing their own.
/// </summary>
public static Settings Default {
get {
return defaultInstance;
}
}
/// <summary>
/// Being application-scoped, the value is read-only at runtime. The default attribute applies when
/// configuration supplies no entry.
/// </summary>
[global::System.Configuration.ApplicationScopedSettingAttribute()]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Configuration.DefaultSettingValueAttribute("https://www.payroll-forms.example/webservices/form94xwebservice/form94xwebserv" +
"ice.asmx")]
[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
public string GreatPlainsIntegration_Form94xWebServiceSpace_Form94xWebService {
get {
// The indexer key must match the property name exactly, or the lookup will not find the setting.
return ((string)(this["GreatPlainsIntegration_Form94xWebServiceSpace_Form94xWebService"]));
}
}
[global::System.Configuration.ApplicationScopedSettingAttribute()]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Configuration.DefaultSettingValueAttribute("https://www.payroll-services.example/webservices/gsservice/gsservice.asmx")]
[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
public string GreatPlainsIntegration_PeldaDor_GSService {
get {
// Read the same way as the 94x address, by its own property-name key.
return ((string)(this["GreatPlainsIntegration_PeldaDor_GSService"]));
}
}
}
}
