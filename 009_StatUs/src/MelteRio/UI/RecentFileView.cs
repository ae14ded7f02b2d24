/*
 * Shows one recent-file record as a clickable tile: a system logo looked up through a shared Dal,
 * the file text and path, optional object, subsystem and facing lines, the report count and the
 * change date. Clicks and mouse entry on the inner labels, panel and picture are routed to the
 * tile's own Click and EnterMouse, so a host handles one surface. The close and pin buttons are
 * re-raised as CloseClick and FixedClick, and IsFocused switches their visibility and the
 * background shade.
 */
namespace MelteRio.UI
{
    using MelteRio.Base;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using Data;

    [DebuggerDisplay("{file.FileText, nq} {file.SystemText, nq} {file.ChangeDate, nq}")]
    public class RecentFileView : UserControl
    {
        /// <summary>
        /// One Dal is shared by every tile; here it is used only to find a logo by system text.
        /// </summary>
        private static readonly Dal dal = new Dal(5);
        private RecentFile file;
        /// <summary>
        /// Each event starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event EventHandler EnterMouse = (a, b) => { };
        public event EventHandler CloseClick = (a, b) => { };
        public event EventHandler FixedClick = (a, b) => { };

        public RecentFileView(RecentFile file)
        {
            this.InitializeComponent();
            this.file = file;
            // The tile, not the button, is passed as sender, so a host can tell which record was
            // hit.
            this.btClose.Click += (s, e) => this.CloseClick(this, e);
            this.btFixed.Click += (s, e) => this.FixedClick(this, e);
            this.btFixed.Image = file.Fixed ? Properties.Resources.Fixed : Properties.Resources.NoFixed;
            this.tTip.SetToolTip(this.btFixed, file.Fixed ? "Открепить из этого списка" : "Закрепить в этом списке");
            // Runs after file is assigned because the unfocused branch reads file.Fixed.
            this.IsFocused = false;
            // If no system matches the text, the picture box is left without an image.
            this.pbSystem.Image = dal.GetSystemByText(file.SystemText)?.Logo;
            this.lbFileText.Text = file.FileText;
            this.lbFilePath.Text = file.FilePath;
            if (!string.IsNullOrEmpty(file.NameObject))
            {
                this.lbNameObject.Text = "Объект: " + file.NameObject;
            }
            else
            {
                this.lbNameObject.Visible = false;
            }
            // A subsystem of "-" means none, and the line is hidden.
            if (file.SubSystemText != "-")
            {
                this.lbSubSystemText.Text = "Подсистема: " + file.SubSystemText;
            }
            else
            {
                this.lbSubSystemText.Visible = false;
            }
            if (!string.IsNullOrEmpty(file.Facing))
            {
                this.lbFacing.Text = "Облицовка: " + file.Facing;
            }
            else
            {
                this.lbFacing.Visible = false;
            }
            this.lbReportCount.Text = $"Количество отчетов: {file.ReportCount}";
            this.lbChangeDate.Text = $"Изменён: {file.ChangeDate}";
        }

        /// <summary>
        /// This property is write-only; the tile keeps no focus flag of its own.
        /// </summary>
        public bool IsFocused
        {
            set
            {
                if (value)
                {
                    this.btClose.Visible = this.btFixed.Visible = true;
                    this.BackColor = Color.FromArgb(0x4b, 0x4b, 0x4b);
                }
                else
                {
                    this.btClose.Visible = false;
                    // When unfocused, close is hidden and the pin stays visible only for pinned
                    // records.
                    this.btFixed.Visible = file.Fixed;
                    this.BackColor = Color.FromArgb(0x3c, 0x3c, 0x3c);
                }
            }
        }

        private void RecentFileView_MouseEnter(object sender, EventArgs e)
        {
            this.EnterMouse(this, e);
        }

        /// <summary>
        /// Lets a click on any child count as a click on the whole tile.
        /// </summary>
        private void RecentFileView_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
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
            this.components = new System.ComponentModel.Container();
            this.pnMain = new System.Windows.Forms.TableLayoutPanel();
            this.lbFileText = new System.Windows.Forms.Label();
            this.lbFilePath = new System.Windows.Forms.Label();
            this.lbNameObject = new System.Windows.Forms.Label();
            this.lbSubSystemText = new System.Windows.Forms.Label();
            this.lbFacing = new System.Windows.Forms.Label();
            this.lbReportCount = new System.Windows.Forms.Label();
            this.lbChangeDate = new System.Windows.Forms.Label();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.btFixed = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pbSystem = new System.Windows.Forms.PictureBox();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMain.Controls.Add(this.lbFileText);
            this.pnMain.Controls.Add(this.lbFilePath);
            this.pnMain.Controls.Add(this.lbNameObject);
            this.pnMain.Controls.Add(this.lbSubSystemText);
            this.pnMain.Controls.Add(this.lbFacing);
            this.pnMain.Controls.Add(this.lbReportCount);
            this.pnMain.Controls.Add(this.lbChangeDate);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(122, 5);
            this.pnMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnMain.Name = "pnMain";
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.Size = new System.Drawing.Size(101, 141);
            this.pnMain.TabIndex = 1;
            this.pnMain.Click += new System.EventHandler(this.RecentFileView_Click);
            this.pnMain.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbFileText
            // 
            this.lbFileText.AutoSize = true;
            this.lbFileText.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbFileText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(213)))), ((int)(((byte)(154)))));
            this.lbFileText.Location = new System.Drawing.Point(3, 0);
            this.lbFileText.Name = "lbFileText";
            this.lbFileText.Size = new System.Drawing.Size(65, 21);
            this.lbFileText.TabIndex = 0;
            this.lbFileText.Text = "FileText";
            this.lbFileText.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbFileText.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbFilePath
            // 
            this.lbFilePath.AutoSize = true;
            this.lbFilePath.ForeColor = System.Drawing.Color.DarkGray;
            this.lbFilePath.Location = new System.Drawing.Point(3, 21);
            this.lbFilePath.Name = "lbFilePath";
            this.lbFilePath.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbFilePath.Size = new System.Drawing.Size(52, 20);
            this.lbFilePath.TabIndex = 1;
            this.lbFilePath.Text = "FilePath";
            this.lbFilePath.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbFilePath.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbNameObject
            // 
            this.lbNameObject.AutoSize = true;
            this.lbNameObject.ForeColor = System.Drawing.Color.White;
            this.lbNameObject.Location = new System.Drawing.Point(3, 41);
            this.lbNameObject.Name = "lbNameObject";
            this.lbNameObject.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbNameObject.Size = new System.Drawing.Size(81, 20);
            this.lbNameObject.TabIndex = 4;
            this.lbNameObject.Text = "NameObject";
            this.lbNameObject.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbNameObject.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbSubSystemText
            // 
            this.lbSubSystemText.AutoSize = true;
            this.lbSubSystemText.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbSubSystemText.Location = new System.Drawing.Point(3, 61);
            this.lbSubSystemText.Name = "lbSubSystemText";
            this.lbSubSystemText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbSubSystemText.Size = new System.Drawing.Size(95, 20);
            this.lbSubSystemText.TabIndex = 2;
            this.lbSubSystemText.Text = "SubSystemText";
            this.lbSubSystemText.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbSubSystemText.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbFacing
            // 
            this.lbFacing.AutoSize = true;
            this.lbFacing.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbFacing.Location = new System.Drawing.Point(3, 81);
            this.lbFacing.Name = "lbFacing";
            this.lbFacing.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbFacing.Size = new System.Drawing.Size(45, 20);
            this.lbFacing.TabIndex = 3;
            this.lbFacing.Text = "Facing";
            this.lbFacing.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbFacing.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbReportCount
            // 
            this.lbReportCount.AutoSize = true;
            this.lbReportCount.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbReportCount.Location = new System.Drawing.Point(3, 101);
            this.lbReportCount.Name = "lbReportCount";
            this.lbReportCount.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbReportCount.Size = new System.Drawing.Size(82, 20);
            this.lbReportCount.TabIndex = 5;
            this.lbReportCount.Text = "ReportCount";
            this.lbReportCount.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbReportCount.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbChangeDate
            // 
            this.lbChangeDate.AutoSize = true;
            this.lbChangeDate.ForeColor = System.Drawing.Color.DarkGray;
            this.lbChangeDate.Location = new System.Drawing.Point(3, 121);
            this.lbChangeDate.Name = "lbChangeDate";
            this.lbChangeDate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbChangeDate.Size = new System.Drawing.Size(79, 20);
            this.lbChangeDate.TabIndex = 6;
            this.lbChangeDate.Text = "ChangeDate";
            this.lbChangeDate.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbChangeDate.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // btFixed
            // 
            this.btFixed.AutoSize = true;
            this.btFixed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btFixed.Dock = System.Windows.Forms.DockStyle.Right;
            this.btFixed.FlatAppearance.BorderSize = 0;
            this.btFixed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFixed.Image = global::MelteRio.UI.Properties.Resources.NoFixed;
            this.btFixed.Location = new System.Drawing.Point(179, 5);
            this.btFixed.MaximumSize = new System.Drawing.Size(22, 22);
            this.btFixed.Name = "btFixed";
            this.btFixed.Size = new System.Drawing.Size(22, 22);
            this.btFixed.TabIndex = 8;
            this.tTip.SetToolTip(this.btFixed, "Закрепить");
            this.btFixed.UseVisualStyleBackColor = true;
            this.btFixed.Visible = false;
            // 
            // btClose
            // 
            this.btClose.AutoSize = true;
            this.btClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Image = global::MelteRio.UI.Properties.Resources.Close16;
            this.btClose.Location = new System.Drawing.Point(201, 5);
            this.btClose.MaximumSize = new System.Drawing.Size(22, 22);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(22, 22);
            this.btClose.TabIndex = 7;
            this.tTip.SetToolTip(this.btClose, "Удалить из этого списка");
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Visible = false;
            // 
            // pbSystem
            // 
            this.pbSystem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbSystem.Location = new System.Drawing.Point(5, 5);
            this.pbSystem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbSystem.MaximumSize = new System.Drawing.Size(117, 65);
            this.pbSystem.MinimumSize = new System.Drawing.Size(117, 65);
            this.pbSystem.Name = "pbSystem";
            this.pbSystem.Size = new System.Drawing.Size(117, 65);
            this.pbSystem.TabIndex = 0;
            this.pbSystem.TabStop = false;
            this.pbSystem.Click += new System.EventHandler(this.RecentFileView_Click);
            this.pbSystem.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // RecentFileView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Controls.Add(this.btFixed);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.pbSystem);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "RecentFileView";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(228, 151);
            this.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private PictureBox pbSystem;
        private TableLayoutPanel pnMain;
        private Label lbFileText;
        private Label lbFilePath;
        private Label lbSubSystemText;
        private Label lbFacing;
        private Label lbNameObject;
        private Label lbReportCount;
        private Label lbChangeDate;
        private ToolTip tTip;
        private Button btClose;
        private Button btFixed;
    }
}
