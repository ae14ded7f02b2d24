/*
 * Blocks the program while Controller.HASPOK() is false: a 5000 ms timer polls the check and hides
 * the dialog once it passes. The form has no control box, so the user can only wait, exit the
 * whole application, or open the driver download page with the shell's default handler.
 */
using ICC.UI;
using ICC.UI.Services;
using System;
using System.Windows.Forms;

namespace STATUS
{
	/// <summary>
	/// Dialog shown while the HASP key cannot be found.
	/// </summary>
	public class frmHASP : Form
	{

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button cmdTerminate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Timer timerHASPCheck;
		private System.Windows.Forms.LinkLabel linkDownload;
		private ICC.UI.Containers.Dock dock1;
		private ICC.UI.Popups.SuperTooltip tooltips;
		private System.Windows.Forms.Label label2;
		private Label label3;
        private ICC.UI.Popups.SuperTooltip superTooltip1;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public frmHASP()
		{
			this.InitializeComponent();

            // Runs after InitializeComponent, so every control and the tooltips component exist
            // when they are localized.
            StaticLocalization.LocalizeControls(this, tooltips);
		}

		#region -- Dispose Override -------------------------------------------------

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#endregion // -- Dispose Override --

		#region -- Windows Form Designer generated code ------------------------------

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHASP));
            this.cmdTerminate = new Button();
            this.label1 = new Label();
            this.timerHASPCheck = new Timer(components);
            this.linkDownload = new LinkLabel();
            this.dock1 = new ICC.UI.Containers.Dock();
            this.label2 = new Label();
            this.tooltips = new ICC.UI.Popups.SuperTooltip(components);
            this.label3 = new Label();
            this.superTooltip1 = new ICC.UI.Popups.SuperTooltip(components);
            this.dock1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdTerminate
            // 
            this.cmdTerminate.Location = new System.Drawing.Point(162, 45);
            this.cmdTerminate.Name = "cmdTerminate";
            this.cmdTerminate.Size = new System.Drawing.Size(138, 23);
            this.cmdTerminate.TabIndex = 0;
            this.cmdTerminate.Text = "$2068 Terminate Application";
            this.tooltips.SetToolTipImage(this.cmdTerminate, null);
            this.superTooltip1.SetToolTipImage(this.cmdTerminate, null);
            this.cmdTerminate.UseVisualStyleBackColor = true;
            this.cmdTerminate.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(89, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(368, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "$2064 Unable to locate HASP key.  ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tooltips.SetToolTipImage(this.label1, null);
            this.superTooltip1.SetToolTipImage(this.label1, null);
            // 
            // timerHASPCheck
            // 
            this.timerHASPCheck.Enabled = true;
            this.timerHASPCheck.Interval = 5000;
            this.timerHASPCheck.Tick += new System.EventHandler(this.timerHASPCheck_Tick);
            // 
            // linkDownload
            // 
            this.linkDownload.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.linkDownload.BackColor = System.Drawing.Color.Transparent;
            this.linkDownload.LinkArea = new System.Windows.Forms.LinkArea(30, 58);
            this.linkDownload.Location = new System.Drawing.Point(86, 74);
            this.linkDownload.Name = "linkDownload";
            this.linkDownload.Size = new System.Drawing.Size(377, 25);
            this.linkDownload.TabIndex = 2;
            this.linkDownload.TabStop = true;
            this.linkDownload.Text = "$2066 If the HASP key is connected, download the current Aladdin HASP drivers";
            this.linkDownload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.superTooltip1.SetToolTipImage(this.linkDownload, null);
            this.tooltips.SetToolTipImage(this.linkDownload, null);
            this.linkDownload.UseCompatibleTextRendering = true;
            this.linkDownload.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkDownload_LinkClicked);
            // 
            // dock1
            // 
            this.dock1.ColorFrom = System.Drawing.Color.WhiteSmoke;
            this.dock1.ColorTo = System.Drawing.Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
            this.dock1.Controls.Add(this.cmdTerminate);
            this.dock1.Controls.Add(this.label2);
            this.dock1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dock1.Location = new System.Drawing.Point(0, 102);
            this.dock1.Name = "dock1";
            this.dock1.Plastic = false;
            this.dock1.ShowSeperator = false;
            this.dock1.Size = new System.Drawing.Size(463, 74);
            this.dock1.TabIndex = 4;
            this.tooltips.SetToolTipImage(this.dock1, null);
            this.superTooltip1.SetToolTipImage(this.dock1, null);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(453, 51);
            this.label2.TabIndex = 5;
            this.label2.Text = resources.GetString("label2.Text");
            this.tooltips.SetToolTipImage(this.label2, null);
            this.superTooltip1.SetToolTipImage(this.label2, null);
            // 
            // tooltips
            // 
            this.tooltips.InitialDelay = 1000;
            this.tooltips.ShowDelay = 10000;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(86, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(371, 24);
            this.label3.TabIndex = 1;
            this.label3.Text = "$2065 Please connect key to continue.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tooltips.SetToolTipImage(this.label3, null);
            this.superTooltip1.SetToolTipImage(this.label3, null);
            // 
            // superTooltip1
            // 
            this.superTooltip1.InitialDelay = 1000;
            this.superTooltip1.ShowDelay = 10000;
            // 
            // frmHASP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::STATUS.Properties.Resources.HASP;
            this.ClientSize = new System.Drawing.Size(463, 176);
            this.ControlBox = false;
            this.Controls.Add(this.dock1);
            this.Controls.Add(this.linkDownload);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmHASP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.superTooltip1.SetToolTipImage(this, null);
            this.tooltips.SetToolTipImage(this, null);
            this.dock1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion // -- Windows Form Designer generated code --

		private void timerHASPCheck_Tick(object sender, EventArgs e)
		{
            // Checked every 5000 ms on the UI thread. When the check succeeds, the dialog is
            // hidden, not closed.
            if (Controller.HASPOK() == true)
            {
                Hide();
            }
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Ends the whole application, not only this dialog.
			Application.Exit();
		}

		private void linkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string targetURL="http://dorvavio.com/Software/Download.html"; 
			// With UseShellExecute, the operating system opens the address with its default
			// handler instead of starting it as a program; output redirection stays off because
			// shell execution does not support it.
			System.Diagnostics.Process browserProcess = new System.Diagnostics.Process();
			browserProcess.StartInfo.FileName = targetURL;
			browserProcess.StartInfo.UseShellExecute = true;
			browserProcess.StartInfo.RedirectStandardOutput = false;
			browserProcess.Start();
		}
	
	}
}
