/*
 * Modal dialog that shows a read-only user ID and collects a masked password. OnFormClosed runs on
 * every close path, so callers read txtPassword after ShowDialog without checking the result
 * themselves.
 */
using System.Windows.Forms;

namespace Syvetix.GPWizard
{
	/// <summary>
	/// Asks for the Dynamics GP password when the host started the wizard without one. The caller fills in
	/// txtUser and reads txtPassword after ShowDialog; Cancel leaves the password empty.
	/// </summary>
	public class Login : Form
	{
		public TextBox txtUser;
		public TextBox txtPassword;
		private Label lblUser;
		private Label lblPassword;
		private Button btnOK;
		private Button btnCancel;

		public Login()
		{
			InitializeComponent();
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Escape maps to btnCancel and the close box also yields Cancel, so any dismissal
			// other than OK or Enter wipes typed text before the caller reads it.
			if (DialogResult != DialogResult.OK)
			{
				txtPassword.Clear();
			}
			base.OnFormClosed(e);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblUser = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Location = new System.Drawing.Point(12, 15);
			this.lblUser.Name = "lblUser";
			this.lblUser.Text = "User ID:";
			// 
			// txtUser
			// 
			this.txtUser.Location = new System.Drawing.Point(90, 12);
			this.txtUser.Name = "txtUser";
			this.txtUser.ReadOnly = true;
			this.txtUser.Size = new System.Drawing.Size(180, 20);
			this.txtUser.TabIndex = 0;
			this.txtUser.TabStop = false;
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(12, 43);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Text = "Password:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(90, 40);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(180, 20);
			this.txtPassword.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(114, 74);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(195, 74);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// Login
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 109);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Login";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dynamics GP Login";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
