namespace StatUs.UI.Views.Data_base
{
    partial class FrmSystems
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystems));
            this.pnAdd = new System.Windows.Forms.TableLayoutPanel();
            this.btOk = new System.Windows.Forms.Button();
            this.pnMain = new System.Windows.Forms.Panel();
            this.lvSystems = new System.Windows.Forms.ListView();
            this.ilSystems = new System.Windows.Forms.ImageList(this.components);
            this.pnSearch = new System.Windows.Forms.Panel();
            this.pnAlOrSteel = new System.Windows.Forms.FlowLayoutPanel();
            this.chbAluminum = new System.Windows.Forms.CheckBox();
            this.chbSteel = new System.Windows.Forms.CheckBox();
            this.btRatingDataBase = new System.Windows.Forms.Button();
            this.pnSearchText = new System.Windows.Forms.Panel();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.pnAdd.SuspendLayout();
            this.pnMain.SuspendLayout();
            this.pnSearch.SuspendLayout();
            this.pnAlOrSteel.SuspendLayout();
            this.pnSearchText.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnAdd
            // 
            this.pnAdd.AutoSize = true;
            this.pnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnAdd.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnAdd.ColumnCount = 2;
            this.pnAdd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAdd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnAdd.Controls.Add(this.btOk, 1, 0);
            this.pnAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnAdd.Location = new System.Drawing.Point(0, 516);
            this.pnAdd.Name = "pnAdd";
            this.pnAdd.Padding = new System.Windows.Forms.Padding(5);
            this.pnAdd.RowCount = 1;
            this.pnAdd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAdd.Size = new System.Drawing.Size(1184, 45);
            this.pnAdd.TabIndex = 6;
            // 
            // btOk
            // 
            this.btOk.AutoSize = true;
            this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(1099, 8);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(77, 29);
            this.btOk.TabIndex = 3;
            this.btOk.Text = "     Ok     ";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.lvSystems);
            this.pnMain.Controls.Add(this.pnSearch);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(1184, 516);
            this.pnMain.TabIndex = 8;
            // 
            // lvSystems
            // 
            this.lvSystems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSystems.GridLines = true;
            this.lvSystems.HideSelection = false;
            this.lvSystems.LargeImageList = this.ilSystems;
            this.lvSystems.Location = new System.Drawing.Point(0, 68);
            this.lvSystems.MultiSelect = false;
            this.lvSystems.Name = "lvSystems";
            this.lvSystems.ShowGroups = false;
            this.lvSystems.Size = new System.Drawing.Size(1184, 448);
            this.lvSystems.SmallImageList = this.ilSystems;
            this.lvSystems.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSystems.TabIndex = 7;
            this.lvSystems.UseCompatibleStateImageBehavior = false;
            this.lvSystems.DoubleClick += new System.EventHandler(this.btOk_Click);
            // 
            // ilSystems
            // 
            this.ilSystems.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilSystems.ImageSize = new System.Drawing.Size(100, 48);
            this.ilSystems.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnSearch
            // 
            this.pnSearch.AutoSize = true;
            this.pnSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSearch.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnSearch.Controls.Add(this.pnAlOrSteel);
            this.pnSearch.Controls.Add(this.pnSearchText);
            this.pnSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSearch.Location = new System.Drawing.Point(0, 0);
            this.pnSearch.Name = "pnSearch";
            this.pnSearch.Padding = new System.Windows.Forms.Padding(5);
            this.pnSearch.Size = new System.Drawing.Size(1184, 68);
            this.pnSearch.TabIndex = 6;
            // 
            // pnAlOrSteel
            // 
            this.pnAlOrSteel.AutoSize = true;
            this.pnAlOrSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnAlOrSteel.BackColor = System.Drawing.Color.Transparent;
            this.pnAlOrSteel.Controls.Add(this.chbAluminum);
            this.pnAlOrSteel.Controls.Add(this.chbSteel);
            this.pnAlOrSteel.Controls.Add(this.btRatingDataBase);
            this.pnAlOrSteel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAlOrSteel.Location = new System.Drawing.Point(5, 28);
            this.pnAlOrSteel.Name = "pnAlOrSteel";
            this.pnAlOrSteel.Size = new System.Drawing.Size(1172, 33);
            this.pnAlOrSteel.TabIndex = 3;
            // 
            // chbAluminum
            // 
            this.chbAluminum.AutoSize = true;
            this.chbAluminum.Checked = true;
            this.chbAluminum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAluminum.Location = new System.Drawing.Point(3, 7);
            this.chbAluminum.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chbAluminum.Name = "chbAluminum";
            this.chbAluminum.Size = new System.Drawing.Size(115, 21);
            this.chbAluminum.TabIndex = 1;
            this.chbAluminum.Text = "Алюминиевая";
            this.chbAluminum.UseVisualStyleBackColor = true;
            this.chbAluminum.CheckedChanged += new System.EventHandler(this.Rebuild);
            // 
            // chbSteel
            // 
            this.chbSteel.AutoSize = true;
            this.chbSteel.Checked = true;
            this.chbSteel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSteel.Location = new System.Drawing.Point(124, 7);
            this.chbSteel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chbSteel.Name = "chbSteel";
            this.chbSteel.Size = new System.Drawing.Size(88, 21);
            this.chbSteel.TabIndex = 2;
            this.chbSteel.Text = "Стальная";
            this.chbSteel.UseVisualStyleBackColor = true;
            this.chbSteel.CheckedChanged += new System.EventHandler(this.Rebuild);
            // 
            // btRatingDataBase
            // 
            this.btRatingDataBase.AutoSize = true;
            this.btRatingDataBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btRatingDataBase.FlatAppearance.BorderSize = 0;
            this.btRatingDataBase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRatingDataBase.Location = new System.Drawing.Point(218, 3);
            this.btRatingDataBase.Name = "btRatingDataBase";
            this.btRatingDataBase.Size = new System.Drawing.Size(213, 27);
            this.btRatingDataBase.TabIndex = 3;
            this.btRatingDataBase.Text = "Проработанность баз данных";
            this.btRatingDataBase.UseVisualStyleBackColor = true;
            this.btRatingDataBase.Click += new System.EventHandler(this.btRatingDataBase_Click);
            // 
            // pnSearchText
            // 
            this.pnSearchText.AutoSize = true;
            this.pnSearchText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSearchText.Controls.Add(this.tbSearch);
            this.pnSearchText.Controls.Add(this.btSearch);
            this.pnSearchText.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSearchText.Location = new System.Drawing.Point(5, 5);
            this.pnSearchText.Name = "pnSearchText";
            this.pnSearchText.Size = new System.Drawing.Size(1172, 23);
            this.pnSearchText.TabIndex = 4;
            // 
            // tbSearch
            // 
            this.tbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbSearch.ForeColor = System.Drawing.Color.Black;
            this.tbSearch.Location = new System.Drawing.Point(0, 0);
            this.tbSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(1140, 23);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.Rebuild);
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btSearch.FlatAppearance.BorderSize = 0;
            this.btSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSearch.Image = global::StatUs.UI.Properties.Resources.SearchIcon;
            this.btSearch.Location = new System.Drawing.Point(1140, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(32, 23);
            this.btSearch.TabIndex = 3;
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.TextChanged += new System.EventHandler(this.Rebuild);
            // 
            // FrmSystems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.pnAdd);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(500, 200);
            this.Name = "FrmSystems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выберите навесную фасадную систему";
            this.pnAdd.ResumeLayout(false);
            this.pnAdd.PerformLayout();
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            this.pnSearch.ResumeLayout(false);
            this.pnSearch.PerformLayout();
            this.pnAlOrSteel.ResumeLayout(false);
            this.pnAlOrSteel.PerformLayout();
            this.pnSearchText.ResumeLayout(false);
            this.pnSearchText.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel pnAdd;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.ListView lvSystems;
        private System.Windows.Forms.ImageList ilSystems;
        private System.Windows.Forms.Panel pnSearch;
        private System.Windows.Forms.FlowLayoutPanel pnAlOrSteel;
        private System.Windows.Forms.CheckBox chbAluminum;
        private System.Windows.Forms.CheckBox chbSteel;
        private System.Windows.Forms.Panel pnSearchText;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.Button btRatingDataBase;
    }
}
