/*
 * Extracts company data from the GP database and writes it as an XML file for electronic filing,
 * as one page of a wizard. Entering the page saves the shared wizard state. When the user clicks
 * Next, WizLeavingPage disables navigation and runs ActuallExport. That method passes the
 * connection settings from the shared GPState to the integration, extracts a data set while
 * driving the two progress bars and the label, and requires exactly one submitter company. That
 * company's ID picks a per-date output folder, which is emptied and then receives out.xml, whose
 * path is stored back into the state; any failure is shown in a message box and keeps the user on
 * the page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Syvetix;
using Syvetix.GSUtils;
using Syvetix.WizardControl;
using GreatPlainsWizard.WizardPages;
using Syvetix.GPWizardCommon;

namespace GreatPlainsWizard.WizardPages
{
    public class Export : Syvetix.WizardControl.WizardPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.ProgressBar curprog;
        private System.Windows.Forms.ProgressBar totprog;
        private Syvetix.Controls.GPLabel curlab;
        private System.Windows.Forms.Label lFin;
        private System.Windows.Forms.Panel panUploading;
        private System.Windows.Forms.PictureBox imgUploading;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbThinking;
        /// <summary>
        /// Output folder chosen by ActuallExport; it ends with a backslash and stays empty until an
        /// extraction finds a submitter company.
        /// </summary>
        private string dir = string.Empty;

        /// <summary>
        /// Shared wizard state, cast from State in WizSetupPage; the other methods need that to
        /// have run first, or this is still null.
        /// </summary>
        private Syvetix.GPWizardCommon.GPState gp;

        /// <summary>
        /// Replaced by the integration's pack number after a successful extraction; otherwise it
        /// keeps this initial value and is passed on as is.
        /// </summary>
        private string packnum = "-69";

        public Export()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public override void WizSetupPage(NavigationDirection nd)
        {
            // The page's State must be a GPState or the cast throws; saving here persists the
            // choices from earlier pages before any extraction starts.
            this.gp = (Syvetix.GPWizardCommon.GPState)this.State;
            this.gp.SaveState(); //Save!
            base.WizSetupPage(nd);
        }

        public override void WizPerformPageAction(NavigationDirection nd)
        {
            base.WizPerformPageAction(nd);
            // Clears both bars so a new run starts from empty.
            curprog.Value = 0;
            totprog.Value = 0;
        }

        /// <summary>
        /// Runs the whole extraction synchronously; every failure inside is passed to the log and
        /// rethrown as one generic exception, so callers only ever see that message.
        /// </summary>
        public void ActuallExport()
        {
            DateTime rundate = this.gp.GetReportingDate();

            try
            {
                // Built from the state's CompanyID, not from the submitter ID found later, so this
                // source can sit in a different folder than the output.
                string dbprefsfile = GeneralProperties.GSCCorePath + @"\" + "GSDATA" + @"\" + FileUtils.GetFileSafeName(this.gp.CompanyID) + @"\" + "SpecialInfo.dat";
                this.gp.SetGSHASH();
                Syvetix.GreatPlainsIntegration integration = new Syvetix.GreatPlainsIntegration();
                string[] parms = new string[6];

                parms[0] = this.gp.servername;
                parms[1] = this.gp.username;
                parms[2] = this.gp.password;
                parms[3] = this.gp.dbname;
                parms[4] = this.gp.edition;
                // The sixth setting is "FAKE" when the selected company is the system database,
                // otherwise "NOTFAKE".
                parms[5] = this.gp.CompanyID == this.gp.systemdb ? "FAKE" : "NOTFAKE";

                integration.Init(parms);
                DateTime starttime = DateTime.Now;
                Logger.WriteToLog("GP Begin Extracting at " + starttime.ToString());
                // The progress controls are handed over so the integration can update them while
                // it runs.
                MagDataSet ds = integration.Extract(this.curprog, this.totprog, this.curlab);

                // Exactly one row flagged as submitter is required; zero or several rows both take
                // the error branch.
                DataRow[] gscompanies = ds.CompanyInfoTable.Select("IsSubmitter = '1'");

                if (gscompanies.Length != 1)
                {
                    Logger.WriteToLog("The Dynamics GP Integration finished and there is no submitter company.");

                    // In this mode the error lists which company databases exist on the server
                    // instead of giving the generic text.
                    if (GeneralProperties.AtParks)
                    {
                        List<string> dnames = new List<string>();
                        // Any failure while listing databases is ignored and leaves the list
                        // empty, which selects the shorter message below.
                        try
                        {
                            using (SqlConnection conn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(this.gp.servername, this.gp.dbname, this.gp.username, this.gp.password))
                            {
                                if (conn.State != ConnectionState.Open) { conn.Open(); }
                                // Joins the company master table to sys.databases so only
                                // companies whose database is actually attached are listed.
                                string sql = @"select INTERID from DYNAMICS..SY01500 sy join sys.databases dbs on sy.INTERID = dbs.name";

                                using (SqlCommand cmd = new SqlCommand(sql, conn))
                                using (GSSqlDataReader reader = (GSSqlDataReader)cmd.ExecuteReader())
                                {

                                    while (reader.Read())
                                    {
                                        dnames.Add(reader.GetString("INTERID"));
                                    }
                                }
                            }
                        }
                        catch { }

                        string tmpmsg = "";
                        tmpmsg += "The database [" + this.gp.dbname + "] you are trying to use is no longer loaded on this test server.  The currently loaded databases are:";

                        foreach (string item in dnames)
                        {
                            tmpmsg += item + ", ";
                        }
                        // Strips the trailing ", " after the last name; with no names this cuts
                        // the end of the text, but that text is replaced just below.
                        tmpmsg = tmpmsg.Remove(tmpmsg.Length - 2, 2);

                        if (dnames.Count == 0)
                        {
                            tmpmsg = "The database you are trying to use is no longer loaded on this test server.  It appears as though you need to reimport data.";
                        }

                        throw new Exception(tmpmsg);
                    }
                    else
                    {
                        throw new Exception("The Dynamics GP Integration finished and there is no submitter company.");
                    }
                }
                else
                {
                    string cid = gscompanies[0]["CompanyID"].ToString();
                    // The submitter's ID is stored in the registration info before any folder
                    // work, so it is set even if the folder steps fail.
                    gp.RegistrationInfo.TheirID = cid;  //CompanyID

                    // CON is a reserved device name on Windows, so it is bracketed before being
                    // used as a folder name.
                    if (cid.ToLower() == "con") { cid = "[CON]"; }

                    // Month and day are not zero-padded, so month 3 and day 7 give a folder ending
                    // in ".3.7\".
                    dir = GeneralProperties.GSCCorePath + @"\" + "GSDATA" + @"\" + FileUtils.GetFileSafeName(cid) + @"\" + rundate.Year.ToString() + "." + rundate.Month.ToString() + "." + rundate.Day.ToString() + @"\";
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    else
                    {
                        // Earlier output for the same company and date is deleted so the folder
                        // holds only this run; one locked file aborts the export with its path in
                        // the message.
                        foreach (string tmpfile in Directory.GetFiles(dir))
                        {
                            try { File.Delete(tmpfile); }
                            catch (Exception e)
                            {
                                e.ToString();
                                throw new Exception("There was a problem deleting one of the files in the export directory.  The file may be in use by another process.  File: " + tmpfile);
                            }
                        }
                    }

                    // Copied only when present; the export continues without it.
                    if (File.Exists(dbprefsfile)) { File.Copy(dbprefsfile, dir + @"\" + "SpecialInfo.dat", true); }

                    packnum = integration.PackNum;

                    DateTime endtime = DateTime.Now;
                    Logger.WriteToLog("GP Finished Extracting at " + DateTime.Now.ToString());

                    // dir already ends with a backslash, so the file name is appended directly;
                    // the path is stored in the shared state before the file is written.
                    this.gp.ExportXML = dir + @"out.xml";
                    ds.XMLExport(this.gp.ExportXML, this.curprog, this.totprog, this.curlab); //Export!!!
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToLog(ex, "Unexpected Error occured while extracting from Dynamics GP.");
                throw new Exception("An error occured extracting from Dynamics GP.  You cannot continue.");
            }

            // Reached only on success; forcing Maximum to 1 makes both bars show full whatever
            // step counts the extraction used.
            curprog.Maximum = 1;
            totprog.Maximum = 1;
            curprog.Value = curprog.Maximum;
            totprog.Value = totprog.Maximum;
            curlab.Text = "Finished";
        }

        public override string WizGetHelp()
        {
            return "BuildData";
        }

        public override bool WizLeavingPage(NavigationDirection nd)
        {
            // Navigation stays disabled while the export runs and is restored on both the failure
            // and the success path.
            WizButtonsDisableNext();
            WizButtonsDisablePrev();
            
            try
            {
                this.ActuallExport();
            }
            catch (Exception exportError)
            {
                // Returning false keeps the wizard on this page so the user can try again.
                MessageBox.Show(exportError.Message, "Error Extracting");
                WizButtonsEnableNext();
                WizButtonsEnablePrev();
                return false;
            }

            // True only for annual filing that reports 1099 or federal W-2 and none of local W-2,
            // state W-2 or 940.
            bool anannual = (gp.Report1099 || gp.ReportFedW2) && !(gp.ReportLocalW2 || gp.ReportStateW2 || gp.Report940) && gp.AnnualFiling;
            // True only for quarterly filing that reports SUTA and neither quarterly local W-2 nor
            // 941.
            bool aquarterly = gp.ReportSuta && !(gp.ReportQuarterlyLocalW2 || gp.Report941) && gp.QuarterlyFiling;

            gp.UseMagNET = false;

            if (gp.UseMagNET && !gp.FromFormsWizard)
            {
                string magnetdir = string.Empty;
                try
                {
                    Microsoft.Win32.RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine;
                    RegKey = RegKey.OpenSubKey("SOFTWARE\\SyveTix\\Mag.NET");
                    if (RegKey != null) { magnetdir = (string)RegKey.GetValue("InstallPath"); }
                }
                catch (Exception)
                {
                    MessageBox.Show("We were unable to locate the next wizard on your machine.  Possibly your install is incomplete or corrupt.", "Missing Mag.NET");
                    return false;
                }

                Directory.SetCurrentDirectory(GeneralProperties.GSCTempPath);
                magnetdir = magnetdir[magnetdir.Length - 1] == '\\' ? magnetdir : magnetdir + @"\";

                if (File.Exists(magnetdir + @"StandAlone.exe"))
                {
                    System.Diagnostics.Process.Start(magnetdir + @"StandAlone.exe", "\"" + packnum + "\" \"" + dir + @"\out.xml""");
                }
                else
                {
                    MessageBox.Show("Unable to locate an installation of Mag.NET.  The wizard cannot continue.");
                }
            }

            WizButtonsEnableNext();
            WizButtonsEnablePrev();

            // After a successful export the base class makes the final decision on leaving the
            // page.
            return base.WizLeavingPage(nd);
        }

        /// <summary>
        /// Reads the whole file into a byte array sized to the file's length; a missing file throws
        /// instead of returning null.
        /// </summary>
        public byte[] GetXmlSource(string path)
        {
            // Check to see if we can find our file
            if (!File.Exists(path))
            {
                throw new Exception("Unable to locate data source file");
            }

            FileStream fs = new FileStream(path, FileMode.Open);

            byte[] xmlSource = new byte[fs.Length];

            fs.Read(xmlSource, 0, (int)fs.Length);

            fs.Close();

            return xmlSource;
        }
        
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base class
        /// release the controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.curprog = new System.Windows.Forms.ProgressBar();
            this.totprog = new System.Windows.Forms.ProgressBar();
            this.curlab = new Syvetix.Controls.GPLabel();
            this.lFin = new System.Windows.Forms.Label();
            this.panUploading = new System.Windows.Forms.Panel();
            this.imgUploading = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbThinking = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgUploading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThinking)).BeginInit();
            this.SuspendLayout();
            // 
            // curprog
            // 
            this.curprog.Location = new System.Drawing.Point(24, 128);
            this.curprog.Name = "curprog";
            this.curprog.Size = new System.Drawing.Size(312, 23);
            this.curprog.TabIndex = 0;
            // 
            // totprog
            // 
            this.totprog.Location = new System.Drawing.Point(24, 160);
            this.totprog.Name = "totprog";
            this.totprog.Size = new System.Drawing.Size(312, 23);
            this.totprog.TabIndex = 1;
            // 
            // curlab
            // 
            this.curlab.Location = new System.Drawing.Point(24, 96);
            this.curlab.Name = "curlab";
            this.curlab.Size = new System.Drawing.Size(312, 16);
            this.curlab.TabIndex = 2;
            this.curlab.Text = "Click Next to Export...";
            this.curlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lFin
            // 
            this.lFin.Location = new System.Drawing.Point(24, 24);
            this.lFin.Name = "lFin";
            this.lFin.Size = new System.Drawing.Size(456, 64);
            this.lFin.TabIndex = 3;
            this.lFin.Text = "You have now successfully completed all of the options for your e-file.  Click the" +
                " \'Next\' button to extract the necessary data from Dynamics GP to complete the el" +
                "ectronic filing process.";
            // 
            // panUploading
            // 
            this.panUploading.Location = new System.Drawing.Point(199, 114);
            this.panUploading.Name = "panUploading";
            this.panUploading.Size = new System.Drawing.Size(146, 20);
            this.panUploading.TabIndex = 4;
            this.panUploading.Visible = false;
            // 
            // imgUploading
            // 
            this.imgUploading.Location = new System.Drawing.Point(81, 110);
            this.imgUploading.Name = "imgUploading";
            this.imgUploading.Size = new System.Drawing.Size(20, 20);
            this.imgUploading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgUploading.TabIndex = 3;
            this.imgUploading.TabStop = false;
            this.imgUploading.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(107, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Uploading Forms";
            this.label2.Visible = false;
            // 
            // pbThinking
            // 
            this.pbThinking.Location = new System.Drawing.Point(263, 115);
            this.pbThinking.Name = "pbThinking";
            this.pbThinking.Size = new System.Drawing.Size(19, 19);
            this.pbThinking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbThinking.TabIndex = 8;
            this.pbThinking.TabStop = false;
            this.pbThinking.Visible = false;
            // 
            // Export
            // 
            this.Controls.Add(this.pbThinking);
            this.Controls.Add(this.imgUploading);
            this.Controls.Add(this.panUploading);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lFin);
            this.Controls.Add(this.curlab);
            this.Controls.Add(this.totprog);
            this.Controls.Add(this.curprog);
            this.Name = "Export";
            this.Size = new System.Drawing.Size(544, 248);
            this.WizDescription = "The electronic filing wizard is collecting and building your Dynamics GP informati" +
                "on so that it may be used to generate your electronic files.";
            this.WizTitle = "Build Data";
            ((System.ComponentModel.ISupportInitialize)(this.imgUploading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThinking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
