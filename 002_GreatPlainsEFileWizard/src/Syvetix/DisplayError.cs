/*
 * A white 488x40 control that shows a message beside a 16x16 icon, with a one-pixel border along
 * its bottom edge. Text is read and set through DisplayText and the icon is replaced through Icon.
 * Clicking the label or icon, or releasing the mouse over the control, moves focus to the control
 * itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Syvetix
{
    public class DisplayError : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.PictureBox bottomborder;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DisplayError()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// DisplayText is set after InitializeComponent because it writes to the label that
        /// InitializeComponent creates.
        /// </summary>
        public DisplayError( string displaytext )
        {
            InitializeComponent();

            DisplayText = displaytext;
        }

        /// <summary>
        /// Has no backing field of its own; the text lives only in the label.
        /// </summary>
        public string DisplayText
        {
            get
            {
                return label.Text;
            }
            set
            {
                label.Text = value;
            }
        }

        /// <summary>
        /// Write-only; it replaces the icon image loaded from resources in InitializeComponent.
        /// </summary>
        public Image Icon
        {
            set
            {
                pic.Image = value;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Syvetix.DisplayError));
            this.pic = new System.Windows.Forms.PictureBox();
            this.label = new System.Windows.Forms.Label();
            this.bottomborder = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(8, 8);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(16, 16);
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            this.pic.Click += new System.EventHandler(this.pic_Click);
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label.ForeColor = System.Drawing.Color.Black;
            this.label.Location = new System.Drawing.Point(32, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(448, 40);
            this.label.TabIndex = 1;
            this.label.Click += new System.EventHandler(this.label_Click);
            // 
            // bottomborder
            // 
            this.bottomborder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomborder.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(233)), ((System.Byte)(225)));
            this.bottomborder.Location = new System.Drawing.Point(0, 39);
            this.bottomborder.Name = "bottomborder";
            this.bottomborder.Size = new System.Drawing.Size(488, 1);
            this.bottomborder.TabIndex = 2;
            this.bottomborder.TabStop = false;
            // 
            // DisplayError
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.bottomborder);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.label);
            this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(233)), ((System.Byte)(225)));
            this.Name = "DisplayError";
            this.Size = new System.Drawing.Size(488, 40);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DisplayError_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The label and icon cannot take focus themselves, so each click sends focus to the whole
        /// control.
        /// </summary>
        private void label_Click(object sender, System.EventArgs e)
        {
            this.Focus();	
        }

        private void pic_Click(object sender, System.EventArgs e)
        {
            this.Focus();	
        }

        /// <summary>
        /// Covers mouse releases over the control's own surface outside its child controls.
        /// </summary>
        private void DisplayError_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Focus();	
        }

    }
}
