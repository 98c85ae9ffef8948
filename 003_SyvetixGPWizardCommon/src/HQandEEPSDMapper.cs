/*
 * A wizard page that collects two settings kept in the Act32 hash: which database field holds
 * employee PSD codes, and the PSD of the company headquarters. On arrival by Next, WizSetupPage
 * shows the headquarters address from SY01500. WizPerformPageAction then fills the field combo
 * with only the options that hold data, restores both saved values and sets the Next button. The
 * combo and finder change handlers keep Next enabled only while both values are present.
 * WizLeavingPage writes both values back under the same keys before checking them.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Syvetix.Controls;
using Syvetix.GSUtils;
using System;
using Syvetix.WizardControl;

namespace Syvetix.GPWizardCommon
{
    public class HQandEEPSDMapper : Syvetix.WizardControl.WizardPage
    {
        private Label labHQDirections;
        /// <summary>
        /// Source of the server, database and credentials for every connection on this page; it is
        /// set in WizLoadState, so that call must come before any query here.
        /// </summary>
        private GPState state;
        private Label labHQ;
        private Label lHQAddress1;
        private Label lHqADdress2;
        private ComboBox cbEEPSDField;
        private PSDFinder psdFinderHQ;
        private Label labError;
        private Label label5;
        private Label labHQInstructions2;
        private Label label1;

        #region Designer fields
        private System.ComponentModel.Container components = null;
        #endregion Designer fields

        #region Constructors and Init methods
        public HQandEEPSDMapper()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

        }

        #endregion Constructors and Init methods

        #region Public Methods
        public override void WizLoadState(WizardState st)
        {
            NotifyOnBackwards = true;
            // The cast throws InvalidCastException if the wizard passes any state type other than
            // GPState.
            state = (GPState)st;
            base.WizLoadState(state);
        }

        public override string WizGetHelp() {
            return "HQEEPSDMapping";
        }
        #endregion Public Methods

        #region private methods
        /// <summary>
        /// Builds the combo's list by running one count query per EEPSDFieldOption and keeping
        /// options whose column has at least one non-blank value. For example, with three options
        /// where only one column has data, the combo lists that one option. If any query throws,
        /// the partial list is replaced by the full option list.
        /// </summary>
        private void LoadDataFromGP()
        {
            List<Act32Utils.EEPSDFieldOption> eepsdFieldOptions = new List<Act32Utils.EEPSDFieldOption>();
            // {0} is the column and {1} the table; ISNULL with ltrim/rtrim makes null and
            // whitespace-only values count as empty, so such rows are not counted.
            string sql = "select count({0}) from {1} where len(ltrim(rtrim(ISNULL([{0}],''))))" +
                          " > 0";


                using (SqlConnection sqlcon = GreatPlains.GetSqlConnection(state.servername
                                                                          , state.dbname
                                                                          , state.username
                                                                          , state.password))
                {
                    try
                    {

                        if (sqlcon.State != ConnectionState.Open) { sqlcon.Open(); }

                        foreach (Act32Utils.EEPSDFieldOption eo in Act32Utils.EEPSDFieldOptions)
                        {
                            var sqlCommand = string.Format(sql, eo.DBFieldName, eo.DBTableName);
                            if (SqlUtils.ExecuteScalarInt(sqlCommand, sqlcon) > 0)
                                eepsdFieldOptions.Add(eo);
                        }

                    }
                    catch (Exception x)
                    {
                        Logger.WriteToLog(x, "Error while attempting to determine which PSD fields were populated " +
                                             "within GP so that i could display only applicable options on the HQ and EE" +
                                             " PSD Mapping screen.");
                        eepsdFieldOptions = Act32Utils.EEPSDFieldOptions;
                    }

                    // Binding sits outside the try so the combo is filled on both the filtered
                    // path and the fallback path.
                    cbEEPSDField.DataSource = eepsdFieldOptions;
                    cbEEPSDField.DisplayMember = "FriendlyName";
                    cbEEPSDField.ValueMember = "DBTableAndFieldName";

                    // The saved field is matched against DBTableAndFieldName; a null setting
                    // leaves the selection that binding made.
                    var setting = Act32Utils.GetValueFromAct32Hash("EEPSDField", sqlcon);
                    if (setting != null) cbEEPSDField.SelectedValue = setting;

                    // Restores the previously saved headquarters PSD from the same connection.
                    psdFinderHQ.PSDCode = Act32Utils.GetValueFromAct32Hash("HQPSD", sqlcon);

                }
        }

        public override void WizSetupPage(NavigationDirection nd)
        {
            // The headquarters address is loaded only when the page is reached by Next.
            if (nd == NavigationDirection.Backward) return;

            // Reads the first row of SY01500 with no filter and shows its address. For a state
            // other than PA, it swaps the instructions, hides both address labels and moves the
            // finder up to (27, 74), where the labels were.
            using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername
                                                                   , state.dbname
                                                                   , state.username
                                                                   , state.password))
            {
                string syPrefix = "DYNAMICS.dbo.";
                // When state.edition is "FAKE", SY01500 is read from the connected database
                // instead of the DYNAMICS one.
                if (state.edition == "FAKE") syPrefix = "";

                string sql = "SELECT CMPNYNAM,ADDRESS1, CITY, STATE, ZIPCODE FROM " + syPrefix + "SY01500";

                using (GSSqlDataReader dr = SqlUtils.GetReader(sql, conn))
                {
                    if (dr.Read())
                    {
                        this.lHQAddress1.Text = dr.GetString("ADDRESS1");
                        this.lHqADdress2.Text = dr.GetString("CITY") + ", " + dr.GetString("STATE") + " " + dr.GetString("ZIPCODE");
                        if (dr.GetString("STATE") != "PA")
                        {
                            this.labHQInstructions2.Text = "Since your headquarters is not in Pennsylvania please choose a PSD for one of your Pennsylvania work locations.";
                            this.lHQAddress1.Visible = false;
                            this.lHqADdress2.Visible = false;
                            this.psdFinderHQ.Location = new Point(27, 74);

                        }
                    }
                }

            }

        }

        /// <summary>
        /// On arrival by Next, Next starts disabled and is re-enabled only when both a field and an
        /// HQ PSD are present.
        /// </summary>
        public override void WizPerformPageAction(NavigationDirection nd)
        {
			if (nd == NavigationDirection.Forward) {
                // Loading runs first so that CheckEnableNext sees the restored field and HQ PSD.
                this.LoadDataFromGP();
                WizButtonsDisableNext();
                this.CheckEnableNext();
            }
        }

        /// <summary>
        /// Re-evaluates Next from the finder's PSDCode property rather than from the event
        /// arguments.
        /// </summary>
        private void psdFinderHQ_PSDChanged(Syvetix.Controls.PSDFinder finder, string newPSDCode, string newPSDDescription)
        {
            this.CheckEnableNext();
        }

        /// <summary>
        /// Writes the selected combo value and the HQ PSD under EEPSDField and HQPSD, the keys
        /// LoadDataFromGP reads back on the next forward arrival.
        /// </summary>
        private void SaveGPFields()
        {
            using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername
                                                                   , state.dbname
                                                                   , state.username
                                                                   , state.password))
            {
				Act32Utils.SetValueForAct32Hash("EEPSDField", (string)this.cbEEPSDField.SelectedValue, conn);
                Act32Utils.SetValueForAct32Hash("HQPSD", this.psdFinderHQ.PSDCode, conn);
            }
        }

        /// <summary>
        /// On Next, the values are saved first. Leaving is then refused, with a message in
        /// labError, when the combo text is empty or the finder has no PSD code. Previous always
        /// passes without saving.
        /// </summary>
        public override bool WizLeavingPage(NavigationDirection nd)
        {
            if (nd == NavigationDirection.Backward) return true;

            // Clears an earlier message so that a passing leave shows none.
            this.labError.Text = string.Empty;
            this.SaveGPFields();

            if (string.IsNullOrEmpty(this.cbEEPSDField.Text))
            {
                this.labError.Text = "Please select a location in the accounting package that contains the PSD codes";
                return false;
            }
            if (string.IsNullOrEmpty(this.psdFinderHQ.PSDCode))
            {
                this.labError.Text = "Please select a valid headquarters PSD Code.";
                return false;
            }

            return base.WizLeavingPage(nd);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Designer Generated Code
        #region Component Designer generated code
        /// <summary>
        /// Designer layout. The finder searches County PSDs, and the finder's PSDCodeChanged and
        /// the combo's SelectedIndexChanged are wired here to the handlers that call
        /// CheckEnableNext. label1's text comes from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HQandEEPSDMapper));
            this.labHQDirections = new System.Windows.Forms.Label();
            this.labHQ = new System.Windows.Forms.Label();
            this.lHQAddress1 = new System.Windows.Forms.Label();
            this.lHqADdress2 = new System.Windows.Forms.Label();
            this.cbEEPSDField = new System.Windows.Forms.ComboBox();
            this.labError = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labHQInstructions2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.psdFinderHQ = new Syvetix.Controls.PSDFinder();
            this.SuspendLayout();
            // 
            // labHQDirections
            // 
            this.labHQDirections.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labHQDirections.Location = new System.Drawing.Point(8, 22);
            this.labHQDirections.Name = "labHQDirections";
            this.labHQDirections.Size = new System.Drawing.Size(492, 17);
            this.labHQDirections.TabIndex = 6;
            this.labHQDirections.Text = "Use the finder control to select the Political SubDivision (PSD)  of your corpora" +
                "te headquarters.";
            // 
            // labHQ
            // 
            this.labHQ.AutoSize = true;
            this.labHQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHQ.Location = new System.Drawing.Point(8, 7);
            this.labHQ.Name = "labHQ";
            this.labHQ.Size = new System.Drawing.Size(171, 13);
            this.labHQ.TabIndex = 15;
            this.labHQ.Text = "Corporate Headquarters PSD";
            // 
            // lHQAddress1
            // 
            this.lHQAddress1.Location = new System.Drawing.Point(25, 58);
            this.lHQAddress1.Name = "lHQAddress1";
            this.lHQAddress1.Size = new System.Drawing.Size(400, 13);
            this.lHQAddress1.TabIndex = 18;
            this.lHQAddress1.Text = "123 Main Street";
            // 
            // lHqADdress2
            // 
            this.lHqADdress2.Location = new System.Drawing.Point(25, 72);
            this.lHqADdress2.Name = "lHqADdress2";
            this.lHqADdress2.Size = new System.Drawing.Size(400, 14);
            this.lHqADdress2.TabIndex = 20;
            this.lHqADdress2.Text = "Pottstown, PA 19465";
            // 
            // cbEEPSDField
            // 
            this.cbEEPSDField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEEPSDField.FormattingEnabled = true;
            this.cbEEPSDField.Location = new System.Drawing.Point(28, 213);
            this.cbEEPSDField.Name = "cbEEPSDField";
            this.cbEEPSDField.Size = new System.Drawing.Size(236, 21);
            this.cbEEPSDField.TabIndex = 23;
            this.cbEEPSDField.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // labError
            // 
            this.labError.ForeColor = System.Drawing.Color.Red;
            this.labError.Location = new System.Drawing.Point(25, 240);
            this.labError.Name = "labError";
            this.labError.Size = new System.Drawing.Size(397, 29);
            this.labError.TabIndex = 25;
            this.labError.UseWaitCursor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Employee PSD Field";
            // 
            // labHQInstructions2
            // 
            this.labHQInstructions2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labHQInstructions2.Location = new System.Drawing.Point(8, 36);
            this.labHQInstructions2.Name = "labHQInstructions2";
            this.labHQInstructions2.Size = new System.Drawing.Size(492, 36);
            this.labHQInstructions2.TabIndex = 27;
            this.labHQInstructions2.Text = "The address has been provided below for your convenience.";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(484, 58);
            this.label1.TabIndex = 28;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // psdFinderHQ
            // 
            this.psdFinderHQ.Cursor = System.Windows.Forms.Cursors.Default;
            this.psdFinderHQ.Location = new System.Drawing.Point(28, 89);
            this.psdFinderHQ.Name = "psdFinderHQ";
            this.psdFinderHQ.PSDCode = "";
            this.psdFinderHQ.PSDTypeToFind = Syvetix.Controls.PSDFinder.PSDTypes.County;
            this.psdFinderHQ.Size = new System.Drawing.Size(302, 22);
            this.psdFinderHQ.TabIndex = 24;
            this.psdFinderHQ.PSDCodeChanged += new Syvetix.Controls.PSDChangedEventHandler(this.psdFinderHQ_PSDChanged);
            // 
            // HQandEEPSDMapper
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labError);
            this.Controls.Add(this.psdFinderHQ);
            this.Controls.Add(this.cbEEPSDField);
            this.Controls.Add(this.lHqADdress2);
            this.Controls.Add(this.lHQAddress1);
            this.Controls.Add(this.labHQ);
            this.Controls.Add(this.labHQInstructions2);
            this.Controls.Add(this.labHQDirections);
            this.MacroStep = "Select Options";
            this.Name = "HQandEEPSDMapper";
            this.Size = new System.Drawing.Size(503, 280);
            this.WizDescription = "Use this screen to choose Political SubDivisions for your company headquarters an" +
                "d employees.";
            this.WizTitle = "Headquarters and Employee PSD Codes";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion Designer Generated Code

        /// <summary>
        /// Next is enabled only when the combo shows text and the finder holds a non-empty PSD
        /// code. It is called on forward arrival and from both change handlers.
        /// </summary>
        private void CheckEnableNext() {
            if (!string.IsNullOrEmpty(this.cbEEPSDField.Text) && !string.IsNullOrEmpty(this.psdFinderHQ.PSDCode)) {
                this.WizButtonsEnableNext();
            } else
                this.WizButtonsDisableNext();
        }

        /// <summary>
        /// Any change of the field selection re-evaluates whether Next may be enabled.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.CheckEnableNext();
        }

    }
}
