/*
 * A wizard page that pulls a return's data through GreatPlainsIntegration on a background thread
 * and writes it out as an XML file. WizLoadState must run first because it captures the GPState
 * that every other method reads. WizSetupPage builds the title and description from that state and
 * locks navigation. WizPerformDelayedAction then starts the worker, which extracts a MagDataSet,
 * prepares an output folder and exports out.xml, storing its path back into the state. The worker
 * hands its result to the UI thread through Invoke, where the page either advances by itself or
 * shows the error and offers Finish.
 */
using System.Drawing;
using System.Windows.Forms;
using Syvetix.GSUtils;
using System.Threading;
using Syvetix.WizardControl;
using Syvetix.GPWizardCommon;
using System.IO;
using GreatPlainsEFileWizard.Properties;
using System.Data;
using System;
using Syvetix;


namespace GreatPlainsEFileWizard.NewWizardPages
{
    public class GenerateXml : WizardPage
    {
        /// <summary>
        /// Assigned in WizLoadState; read during setup and on the worker thread, which also writes
        /// XmlFile and UnexpectedError back into it.
        /// </summary>
        private GPState wizardState;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureProcessing;
        private Label lblProcessing;
        private Label lblDesc;
        public GenerateXml()
        {
            InitializeComponent();
        }

        public override void WizLoadState(WizardState state)
        {
            try
            {
                base.WizLoadState(state);

                // If the state is not a GPState, the cast throws, the error is logged, and this
                // field keeps its previous value.
                wizardState = (GPState)state;
            }
            catch (Exception x)
            {
                Logger.WriteToLog(x, "Error in WizLoadState of StandaloneFiler ProcessingBuild");
            }
        }

    public override void WizSetupPage(NavigationDirection nd)
        {
            base.WizSetupPage(nd);

            // SubmissionType is lowered for display, and "FilingAndPayment" is swapped for a
            // readable phrase because lowering alone would give "filingandpayment".
            string subtype = wizardState.SubmissionType.ToLower();
            if(wizardState.SubmissionType == "FilingAndPayment")
            {
                subtype = "filing and payment";
            }
            string wizardTitel = ""; //default in the notion we wont have a name for the jurrisiction
            // The title stays empty unless the jurisdiction has a friendly name, in which case it
            // becomes that name followed by the return name.
            if (Syvetix.JurType.AtlasJurisdictionToFriendlyNameMapping.ContainsKey(wizardState.Jurisdiction))
            {
                wizardTitel = string.Format("{0} {1}", Syvetix.JurType.AtlasJurisdictionToFriendlyNameMapping[wizardState.Jurisdiction], wizardState.ReturnName);
            }

            //if it starts with US and has valid state, place that in, otherwise put only the return name in
            if (wizardTitel == "" || wizardTitel.Length>42)
            {
                // Reached when there was no friendly name or the title is over 42 characters. For
                // "US-" codes, the two characters after the prefix are used, e.g. "US-TX" with
                // return name "Form X" gives "TX Form X". Any other code shows only the return
                // name.
                if (wizardState.Jurisdiction.StartsWith("US-"))
                {
                    
                    wizardTitel = string.Format("{0} {1}", wizardState.Jurisdiction.Substring(3, 2), wizardState.ReturnName);
                }
                else
                {
                    wizardTitel = string.Format("{0}", wizardState.ReturnName);
                }
            }

            WizTitle = wizardTitel;
            // A subtype of "filing" is shown as "form"; any other subtype appears as text, e.g.
            // "filing and payment".
            lblDesc.Text = string.Format("This {0} has a reporting period of {1} to {2} and must be submitted to {3} by {4}.", subtype.ToLower() == "filing" ? "form" : subtype, wizardState.ReportingPeriodBeginDate.ToShortDateString(), wizardState.ReportingPeriodEndDate.ToShortDateString(), wizardState.AgencyName, wizardState.DueDate.ToShortDateString());
            
            // Both buttons stay disabled while the worker runs; UpdateUiAfterFillingMagDataSet
            // enables Next or Finish when it finishes.
            WizButtonsDisableNext();
            WizButtonsDisablePrev();
        }

        public override void WizPerformDelayedAction()
        {
            // Reset to the default cursor in UpdateUiAfterFillingMagDataSet.
            Cursor = Cursors.WaitCursor;

            // A dedicated thread keeps the UI responsive during extraction; it reports back
            // through Invoke on this control.
            Thread thread = new Thread(FillMagDataSetThreaded);
            thread.Start();
        }

        private void FillMagDataSetThreaded()
        {
            // Stays null on success; a non-null value is the message shown to the user.
            string results = null;
            // Cleared on every run so an earlier failure does not carry over.
            wizardState.UnexpectedError = false;
            var outputPath = string.Empty;
            try
            {
                GreatPlainsIntegration systemIntegration = new GreatPlainsIntegration();
                // Connection details are passed positionally in this order: server, user,
                // password, database, edition.
                systemIntegration.Init(new string[] { wizardState.servername, wizardState.username, wizardState.password, wizardState.dbname, wizardState.edition });
                Logger.WriteToLog("Dynamics GP Begin Extracting at " + DateTime.Now.ToString());

                MagDataSet magDataSet = systemIntegration.Extract(wizardState.Jurisdiction, wizardState.Type,
                                                                  wizardState.SubmissionType,
                                                                  wizardState.ReportingPeriodBeginDate,
                                                                  wizardState.ReportingPeriodEndDate);

                // The path takes the form <data dir>\NewBuildProcess\<end date as
                // yyyy-MM-dd>\<company>\<jurisdiction> - <type> <subtype>.
                outputPath = Syvetix.GSUtils.GeneralProperties.GSCDataDirectory;
                outputPath = Path.Combine(outputPath, "NewBuildProcess");
                outputPath = Path.Combine(outputPath, wizardState.ReportingPeriodEndDate.ToString("yyyy-MM-dd"));

                var companyName = Syvetix.GSUtils.FileUtils.GetFileSafeName(wizardState.CompanyName);

                // The submitter's company name from the extracted data replaces the state's name
                // only when exactly one submitter row exists and its name is non-empty.
                DataRow[] companyRow = magDataSet.CompanyInfoTable.Select("IsSubmitter = '1'");
                if (companyRow.Length == 1 && companyRow[0]["CompanyName"] != null && companyRow[0]["CompanyName"] != DBNull.Value && !string.IsNullOrEmpty((string)companyRow[0]["CompanyName"]))
                {
                    companyName = Syvetix.GSUtils.FileUtils.GetFileSafeName((string)companyRow[0]["CompanyName"]);
                }
                outputPath = Path.Combine(outputPath, companyName);
                outputPath = Path.Combine(outputPath, string.Format("{0} - {1} {2}", wizardState.Jurisdiction, wizardState.Type, wizardState.SubmissionType));
                // Only top-level files are deleted and subfolders are kept. A file that cannot be
                // deleted is logged and left in place.
                if (Directory.Exists(outputPath))
                {
                    foreach (var dir in Directory.GetFiles(outputPath))
                    {
                        try
                        {
                            File.Delete(dir);
                        }
                        catch (Exception deleteError)
                        {
                            Logger.WriteToLog(
                                "Could not delete the file " + dir +
                                " while attempting to clean our output directory.", deleteError);
                        }
                    }
                }
                else
                {
                    Directory.CreateDirectory(outputPath);
                }
                // XmlFile is set before the export runs, so it holds this path even if the export
                // throws.
                wizardState.XmlFile = Path.Combine(outputPath, "out.xml");
                magDataSet.XMLExport(wizardState.XmlFile);

                
            }
            catch (Exception mainException)
            {
                // Marks the build as failed and writes an Errors.txt in the same tab-separated
                // layout used for build errors.
                wizardState.UnexpectedError = true;
                pictureProcessing.Enabled = false;
                try
                {
                    // If the failure came before outputPath was set, it is empty here,
                    // CreateDirectory throws, and only the log entry below records the failure.
                    Directory.CreateDirectory(outputPath);
                    using (StreamWriter sw = new StreamWriter(Path.Combine(outputPath, "Errors.txt")))
                    {
                        sw.WriteLine("Severity\tErrorType\tErrorID\tMessage\tCompanyID\tEmployeeID\tDataColumn\tAgencyErrorID");
                        // Eight values, one for each header column; only the first four are
                        // filled.
                        sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}", "Error", "GeneratingXml", "0", "An unexpected error occured generating information from your system.  Please contact " + Syvetix.GSUtils.GeneralProperties.GlobalThemeInfo.SupportContact + ".", string.Empty, string.Empty, string.Empty, string.Empty);
                    }
                }
                catch (Exception errorsFileException)
                {
                    Logger.WriteToLog("Could not write the errors file for this build.", errorsFileException);
                }
                Logger.WriteToLog("Unexpected error occured attemping to generate the Xml file for this build.  Message: " + mainException.Message, mainException);
                results =
                    "An unexpected error occured generating information from your system.  Please contact " +
                    Syvetix.GSUtils.GeneralProperties.GlobalThemeInfo.SupportName + ".";
            }
            // Invoke runs the handler on the UI thread and blocks this worker until the handler
            // returns.
            Invoke(new Action<string>(UpdateUiAfterFillingMagDataSet), results);
        }

        private void UpdateUiAfterFillingMagDataSet(string fillMagDataSetError)
        {
            Cursor = Cursors.Default;

            // On failure, Next stays disabled; the button set switches to one that includes Finish
            // so the user can leave the wizard.
            if (fillMagDataSetError != null)
            {
                MessageBox.Show(fillMagDataSetError, "Error Generating Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DisplayButtons = WizardButtonSets.StandardButtonsWithFinish;
                WizButtonsEnableFinish();
                return;
            }

            // On success, Next is enabled and then clicked in code so the wizard moves on without
            // user input.
            WizButtonsEnableNext();
            base.WizardControl.ClickNextButton();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProcessing = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.pictureProcessing = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProcessing)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProcessing
            // 
            this.lblProcessing.AutoSize = true;
            this.lblProcessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(82)))), ((int)(((byte)(148)))));
            this.lblProcessing.Location = new System.Drawing.Point(118, 44);
            this.lblProcessing.Name = "lblProcessing";
            this.lblProcessing.Size = new System.Drawing.Size(205, 24);
            this.lblProcessing.TabIndex = 8;
            this.lblProcessing.Text = "Collecting Information...";
            // 
            // lblDesc
            // 
            this.lblDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(82)))), ((int)(((byte)(148)))));
            this.lblDesc.Location = new System.Drawing.Point(53, 104);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(386, 124);
            this.lblDesc.TabIndex = 9;
            this.lblDesc.Text = "Processing the return in preparation for submission.";
            // 
            // pictureProcessing
            // 
            this.pictureProcessing.BackColor = System.Drawing.Color.Transparent;
            this.pictureProcessing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureProcessing.Image = GreatPlainsEFileWizard.Properties.Resources._301;
            this.pictureProcessing.InitialImage = GreatPlainsEFileWizard.Properties.Resources._301;
            this.pictureProcessing.Location = new System.Drawing.Point(56, 32);
            this.pictureProcessing.Name = "pictureProcessing";
            this.pictureProcessing.Size = new System.Drawing.Size(56, 49);
            this.pictureProcessing.TabIndex = 7;
            this.pictureProcessing.TabStop = false;
            // 
            // GenerateXml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureProcessing);
            this.Controls.Add(this.lblProcessing);
            this.Controls.Add(this.lblDesc);
            this.Name = "GenerateXml";
            this.WizDescription = "Collecting the information needed for your return.";
            ((System.ComponentModel.ISupportInitialize)(this.pictureProcessing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
