using StatUs.UI.Controls.SchemaEditor;

namespace StatUs.UI.Views
{
    partial class SchemaEditorMiniForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchemaEditorMiniForm));
            this.SchemaEditorControl = new StatUs.UI.Controls.SchemaEditor.SchemaEditorControl();
            this.btMinimize = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btCenter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SchemaEditorControl
            // 
            this.SchemaEditorControl.AllowDrop = true;
            this.SchemaEditorControl.CanEdit = true;
            this.SchemaEditorControl.ChangingBeamNum = -1;
            this.SchemaEditorControl.ChangingBracketPos = -1;
            this.SchemaEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchemaEditorControl.IsClosed = false;
            this.SchemaEditorControl.IsShowBad = false;
            this.SchemaEditorControl.IsShowJx = true;
            this.SchemaEditorControl.IsShowMZero = false;
            this.SchemaEditorControl.IsShowValue = false;
            this.SchemaEditorControl.Location = new System.Drawing.Point(0, 0);
            this.SchemaEditorControl.Margin = new System.Windows.Forms.Padding(2);
            this.SchemaEditorControl.Name = "SchemaEditorControl";
            this.SchemaEditorControl.NoFocusedControls = null;
            this.SchemaEditorControl.NoFocusedMenuItem = null;
            this.SchemaEditorControl.Size = new System.Drawing.Size(600, 366);
            this.SchemaEditorControl.TabIndex = 9;
            // 
            // btMinimize
            // 
            this.btMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btMinimize.FlatAppearance.BorderSize = 0;
            this.btMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMinimize.Image = global::StatUs.UI.Properties.Resources.Minimize;
            this.btMinimize.Location = new System.Drawing.Point(555, 7);
            this.btMinimize.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btMinimize.MaximumSize = new System.Drawing.Size(38, 41);
            this.btMinimize.Name = "btMinimize";
            this.btMinimize.Size = new System.Drawing.Size(38, 41);
            this.btMinimize.TabIndex = 8;
            this.btMinimize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btMinimize, "Свернуть");
            this.btMinimize.Click += new System.EventHandler(this.BtMinimize_Click);
            // 
            // btCenter
            // 
            this.btCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btCenter.FlatAppearance.BorderSize = 0;
            this.btCenter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btCenter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCenter.Image = global::StatUs.UI.Properties.Resources.Center;
            this.btCenter.Location = new System.Drawing.Point(510, 7);
            this.btCenter.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btCenter.MaximumSize = new System.Drawing.Size(38, 41);
            this.btCenter.Name = "btCenter";
            this.btCenter.Size = new System.Drawing.Size(38, 41);
            this.btCenter.TabIndex = 10;
            this.btCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btCenter, "Центрировать (двойной клик колёсиком мыши)");
            this.btCenter.Click += new System.EventHandler(this.btCenter_Click);
            // 
            // SchemaEditorMiniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ClientSize = new System.Drawing.Size(600, 366);
            this.Controls.Add(this.btCenter);
            this.Controls.Add(this.btMinimize);
            this.Controls.Add(this.SchemaEditorControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SchemaEditorMiniForm";
            this.Text = "Редактор схем";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SchemaEditorMiniForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SchemaEditorMiniForm_KeyDown);
            this.ResumeLayout(false);
        }

        public SchemaEditorControl SchemaEditorControl;
        private System.Windows.Forms.Button btMinimize;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btCenter;
    }
}
