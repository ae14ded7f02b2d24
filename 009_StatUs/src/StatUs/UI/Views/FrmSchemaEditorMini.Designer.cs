using MelteRio.UI;
using StatUs.UI.Controls.SchemaEditor;
using System;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    partial class FrmSchemaEditorMini
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSchemaEditorMini));
            this.CtrlSchemaEditor = new StatUs.UI.Controls.SchemaEditor.CtrlSchemaEditor();
            this.btMinimize = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btCenter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CtrlSchemaEditor
            // 
            this.CtrlSchemaEditor.AllowDrop = true;
            this.CtrlSchemaEditor.CanEdit = true;
            this.CtrlSchemaEditor.CanZoom = false;
            this.CtrlSchemaEditor.ChangingBeamNum = -1;
            this.CtrlSchemaEditor.ChangingBracketPos = -1;
            this.CtrlSchemaEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CtrlSchemaEditor.IsClosed = false;
            this.CtrlSchemaEditor.IsShowBadValue = false;
            this.CtrlSchemaEditor.IsShowInsets = false;
            this.CtrlSchemaEditor.IsShowJx = true;
            this.CtrlSchemaEditor.IsShowMZero = false;
            this.CtrlSchemaEditor.IsShowValue = false;
            this.CtrlSchemaEditor.Location = new System.Drawing.Point(0, 0);
            this.CtrlSchemaEditor.Margin = new System.Windows.Forms.Padding(2);
            this.CtrlSchemaEditor.Name = "CtrlSchemaEditor";
            this.CtrlSchemaEditor.NoFocusedControls = null;
            this.CtrlSchemaEditor.NoFocusedMenuItem = null;
            this.CtrlSchemaEditor.Size = new System.Drawing.Size(600, 366);
            this.CtrlSchemaEditor.TabIndex = 9;
            // 
            // btMinimize
            // 
            this.btMinimize.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btMinimize.FlatAppearance.BorderSize = 0;
            this.btMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btMinimize.FlatStyle = FlatStyle.Flat;
            this.btMinimize.Image = global::StatUs.UI.Properties.Resources.Minimize;
            this.btMinimize.Location = new System.Drawing.Point(555, 7);
            this.btMinimize.Margin = new Padding(0, 0, 1, 1);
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
            this.btCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // FrmSchemaEditorMini
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ClientSize = new System.Drawing.Size(600, 366);
            this.Controls.Add(this.btCenter);
            this.Controls.Add(this.btMinimize);
            this.Controls.Add(this.CtrlSchemaEditor);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(2);
            this.Name = "FrmSchemaEditorMini";
            this.Text = "Редактор схем";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SchemaEditorMiniForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SchemaEditorMiniForm_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
        public Controls.SchemaEditor.CtrlSchemaEditor CtrlSchemaEditor;
        private Button btMinimize;
        private ToolTip toolTip1;
        private Button btCenter;
    }
}
