/*
 * Runs the first page of the e-file wizard, where the user picks a filing period and company name
 * and sets the ASO and BinaryStream options. WizSetupPage reads the company name, the version and
 * a stored BinaryStream setting from the company database, and asks GPState.gsService whether
 * BinaryStream is authorized. If no name is stored there, it reads one from the system database
 * instead. WizLeavingPage copies the choices into the shared GPState that later pages read, so
 * WizSetupPage must run first to set the state field.
 */
namespace Syvetix.GPWizardCommon
{
    using Syvetix.GSUtils;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class Intro : WizardControl.WizardPage
    {
        private CheckBox chkASO;
        private CheckBox chkBinaryStream;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Set in WizSetupPage from the service; while true, checking BinaryStream locks the period
        /// to Annual.
        /// </summary>
        private bool binaryStreamOnly1099;
        private PictureBox pictureBox1;
        private RadioButton rbAnnual;
        private RadioButton rbMonthly;
        private RadioButton rbOther;
        private RadioButton rbQuarterly;
        private GPState state;
        private TextBox txtCompName;

        public Intro()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Acts only when binaryStreamOnly1099 is set. Checking the box forces Annual and disables
        /// the Other and Quarterly choices, and unchecking enables those two again.
        /// </summary>
        private void chkBinaryStream_CheckedChanged(object sender, EventArgs e)
        {
            if (this.binaryStreamOnly1099)
            {
                if (this.chkBinaryStream.Checked)
                {
                    this.rbAnnual.Checked = true;
                    this.rbOther.Enabled = false;
                    this.rbQuarterly.Enabled = false;
                }
                else
                {
                    this.rbOther.Enabled = true;
                    this.rbQuarterly.Enabled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Intro));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbMonthly = new System.Windows.Forms.RadioButton();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.rbQuarterly = new System.Windows.Forms.RadioButton();
            this.rbAnnual = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCompName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkASO = new System.Windows.Forms.CheckBox();
            this.chkBinaryStream = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbMonthly);
            this.groupBox1.Controls.Add(this.rbOther);
            this.groupBox1.Controls.Add(this.rbQuarterly);
            this.groupBox1.Controls.Add(this.rbAnnual);
            this.groupBox1.Location = new System.Drawing.Point(235, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(144, 107);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rbMonthly
            // 
            this.rbMonthly.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbMonthly.ForeColor = System.Drawing.Color.Black;
            this.rbMonthly.Location = new System.Drawing.Point(8, 55);
            this.rbMonthly.Name = "rbMonthly";
            this.rbMonthly.Size = new System.Drawing.Size(103, 24);
            this.rbMonthly.TabIndex = 12;
            this.rbMonthly.Tag = "Monthly";
            this.rbMonthly.Text = "Monthly Return";
            // 
            // rbOther
            // 
            this.rbOther.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbOther.ForeColor = System.Drawing.Color.Black;
            this.rbOther.Location = new System.Drawing.Point(8, 77);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new System.Drawing.Size(103, 24);
            this.rbOther.TabIndex = 11;
            this.rbOther.Tag = "Quarterly";
            this.rbOther.Text = "Other Return";
            // 
            // rbQuarterly
            // 
            this.rbQuarterly.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbQuarterly.Location = new System.Drawing.Point(8, 33);
            this.rbQuarterly.Name = "rbQuarterly";
            this.rbQuarterly.Size = new System.Drawing.Size(104, 24);
            this.rbQuarterly.TabIndex = 10;
            this.rbQuarterly.Tag = "Quarterly";
            this.rbQuarterly.Text = "Quarterly Return";
            // 
            // rbAnnual
            // 
            this.rbAnnual.Checked = true;
            this.rbAnnual.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbAnnual.Location = new System.Drawing.Point(8, 11);
            this.rbAnnual.Name = "rbAnnual";
            this.rbAnnual.Size = new System.Drawing.Size(104, 24);
            this.rbAnnual.TabIndex = 9;
            this.rbAnnual.TabStop = true;
            this.rbAnnual.Tag = "Yearly";
            this.rbAnnual.Text = "Annual Return";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(208, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(323, 53);
            this.label1.TabIndex = 4;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // txtCompName
            // 
            this.txtCompName.Location = new System.Drawing.Point(235, 199);
            this.txtCompName.Name = "txtCompName";
            this.txtCompName.Size = new System.Drawing.Size(288, 20);
            this.txtCompName.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(232, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(304, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Enter the Company Name as it should appear on your e-file ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(194, 249);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // chkASO
            // 
            this.chkASO.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkASO.Location = new System.Drawing.Point(235, 246);
            this.chkASO.Name = "chkASO";
            this.chkASO.Size = new System.Drawing.Size(136, 24);
            this.chkASO.TabIndex = 11;
            this.chkASO.Text = "ASO Filing";
            // 
            // chkBinaryStream
            // 
            this.chkBinaryStream.AutoSize = true;
            this.chkBinaryStream.Location = new System.Drawing.Point(235, 228);
            this.chkBinaryStream.Name = "chkBinaryStream";
            this.chkBinaryStream.Size = new System.Drawing.Size(195, 17);
            this.chkBinaryStream.TabIndex = 12;
            this.chkBinaryStream.Text = "I am using BinaryStream multi-facility";
            this.chkBinaryStream.UseVisualStyleBackColor = true;
            this.chkBinaryStream.CheckedChanged += new System.EventHandler(this.chkBinaryStream_CheckedChanged);
            // 
            // Intro
            // 
            this.Controls.Add(this.chkBinaryStream);
            this.Controls.Add(this.chkASO);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtCompName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "Intro";
            this.Size = new System.Drawing.Size(548, 280);
            this.WizDescription = "Select the type of filing you would like to create from the list below.";
            this.WizTitle = "E-File Wizard";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override string WizGetHelp()
        {
            return "EFileWizardHome";
        }

        public override void WizSetupPage(WizardControl.NavigationDirection nd)
        {
            // A direct cast, so a State that is not a GPState throws here, before the try block.
            this.state = (GPState) base.State;
            this.state.FromFormsWizard = false;
            // The ASO option is shown only when the state's Darwin flag is set.
            this.chkASO.Visible = this.state.Darwin;
            try
            {
                this.txtCompName.Text = string.Empty;
                string sql = "SELECT MAX([VALUE]) FROM GSHASH WHERE [KEY] = 'CompanyName'";
                using (SqlConnection conn = GreatPlains.GetSqlConnection(this.state.servername, this.state.dbname, this.state.username, this.state.password))
                {
                    this.state.Version = GreatPlains.GetVersion(conn);
                    this.txtCompName.Text = SqlUtils.ExecuteScalarString(sql, conn);
                    bool BinaryStreamAuthorized = GPState.gsService.IsAuthorizedForBinaryStream("YOUR_SERVICE_KEY", this.state.RegistrationInfo.ParentCompanyID);
                    // This must come before the Checked assignments below, because they raise
                    // chkBinaryStream_CheckedChanged, and that handler reads this flag.
                    this.binaryStreamOnly1099 = GPState.gsService.IsAuthorizedForBinaryStream1099Only("YOUR_SERVICE_KEY", this.state.RegistrationInfo.ParentCompanyID);
                    this.chkBinaryStream.Visible = BinaryStreamAuthorized;
                    this.chkBinaryStream.Checked = BinaryStreamAuthorized;
                    if (BinaryStreamAuthorized)
                    {
                        // Narrows visibility to whether sysobjects holds an object with this name;
                        // a count of 0 hides the box.
                        this.chkBinaryStream.Visible = ((int)SqlUtils.ExecuteScalar("SELECT COUNT(*) FROM sysobjects WHERE name LIKE 'B3980108'", conn)) > 0;
                        sql = "SELECT MAX([VALUE]) FROM GSHASH WHERE [KEY] = 'BinaryStream'";
                        string val = SqlUtils.ExecuteScalarString(sql, conn);
                        if (val == null)
                        {
                            val = "";
                        }
                        // A null value is first turned into "". With "" and a visible box it is
                        // checked; "True" or "t..." checks it whatever the visibility; "false"
                        // unchecks it.
                        this.chkBinaryStream.Checked = ((val == "") && this.chkBinaryStream.Visible) || val.ToLower().StartsWith("t");
                    }
                }
                // Falls back to the company table in the system database when GSHASH gave no name.
                if (this.txtCompName.Text == string.Empty)
                {
                    sql = "SELECT MAX(CMPNYNAM) FROM SY01500 WHERE INTERID = @InterId";
                    using (SqlConnection conn2 = GreatPlains.GetSqlConnection(this.state.servername, this.state.systemdb, this.state.username, this.state.password))
                    using (SqlCommand cmd = new SqlCommand(sql, conn2))
                    {
                        // Concatenating with string.Empty turns CompanyID into a string, so a null
                        // id becomes "".
                        cmd.Parameters.AddWithValue("@InterId", this.state.CompanyID + string.Empty);
                        object result = cmd.ExecuteScalar();
                        // Both a missing row and a NULL MAX are shown as an empty name.
                        this.txtCompName.Text = ((result == null) || (result == DBNull.Value)) ? string.Empty : result.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the page still opens with whatever fields
                // were filled before the failure.
                Logger.WriteToLog(ex, "Error that is escaping through to Wizard Control.");
            }
        }

        /// <summary>
        /// Always returns true, so this page never blocks navigation. Each radio button sets one
        /// filing flag, and the buttons share groupBox1, so only one can be checked.
        /// </summary>
        public override bool WizLeavingPage(WizardControl.NavigationDirection nd)
        {
            this.state.CompanyName = this.txtCompName.Text;
            this.state.AnnualFiling = this.rbAnnual.Checked;
            this.state.QuarterlyFiling = this.rbQuarterly.Checked;
            this.state.DateRangeFiling = this.rbOther.Checked;
            this.state.MonthlyFiling = this.rbMonthly.Checked;
            this.state.isASO = this.chkASO.Checked;
            this.state.BinaryStream = this.chkBinaryStream.Checked;
            return true;
        }
    }
}
