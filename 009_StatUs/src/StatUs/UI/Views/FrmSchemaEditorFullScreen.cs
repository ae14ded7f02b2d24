/*
 * A borderless, maximized form that hosts one schema editor control, loaded from either an
 * ISchemaEditor or an ITopSchemaEditor source. Each constructor sets only its own source field, so
 * Reload and the center button reload from whichever one is non-null. Closing by the minimize
 * button or Escape marks the control closed and then disposes it.
 */
using MelteRio.UI;
using System;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
  public partial class FrmSchemaEditorFullScreen : Form
  {
    private readonly ISchemaEditor owner;
    private readonly ITopSchemaEditor topOwner;
    private Button btMinimize;
    public StatUs.UI.Controls.SchemaEditor.CtrlSchemaEditor CtrlSchemaEditor;
    private ToolTip toolTip1;
    private Button btCenter;
    private System.ComponentModel.IContainer components = null;


    public FrmSchemaEditorFullScreen(ISchemaEditor owner)
    {
      InitializeComponent();
      this.owner = owner;
      CtrlSchemaEditor.Reload(owner);
      CtrlSchemaEditor.NoFocusedControls = new Control[] { btCenter, btMinimize };
      // Activate runs on a thread-pool task once the form is shown, so the Shown handler returns
      // without waiting for it.
      Shown += (s, e) => new System.Threading.Tasks.Task(CtrlSchemaEditor.Activate).Start();
    }

    public FrmSchemaEditorFullScreen(ITopSchemaEditor topOwner, bool canEdit)
    {
      InitializeComponent();
      this.topOwner = topOwner;
      CtrlSchemaEditor.CanEdit = canEdit;
      CtrlSchemaEditor.Reload(topOwner);
      CtrlSchemaEditor.NoFocusedControls = new Control[] { btCenter, btMinimize };
      Shown += (s, e) => new System.Threading.Tasks.Task(CtrlSchemaEditor.Activate).Start();
    }

    public void Reload()
    {
      if (owner != null) CtrlSchemaEditor.Reload(owner);
      if (topOwner != null) CtrlSchemaEditor.Reload(topOwner);
    }

    private void BtMinimize_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void SchemaEditorMiniForm_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape) Close();
    }

    private void SchemaEditorMiniForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      try
      {
        // The flag is set inside try so that Dispose in finally still runs if setting it throws.
        if (CtrlSchemaEditor != null) CtrlSchemaEditor.IsClosed = true;
      }
      finally
      {
        CtrlSchemaEditor?.Dispose();
      }
    }

    private void btCenter_Click(object sender, EventArgs e)
    {
      try
      {
        // The extra true argument is passed only here, not in Reload, and any exception is shown
        // to the user instead of propagating.
        if (owner != null) CtrlSchemaEditor.Reload(owner, true);
        if (topOwner != null) CtrlSchemaEditor.Reload(topOwner, true);
      }
      catch (Exception ex)
      {
        MessageService.Error(ex);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Win
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSchemaEditorFullScreen));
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
      this.CtrlSchemaEditor.IsIce = ((MelteRio.Data.Ice)(resources.GetObject("CtrlSchemaEditor.IsIce")));
      this.CtrlSchemaEditor.IsSeismic = ((MelteRio.Data.Seismic)(resources.GetObject("CtrlSchemaEditor.IsSeismic")));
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
      this.btMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btMinimize.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btMinimize.FlatAppearance.BorderSize = 0;
      this.btMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
      this.btMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255))))); this.btMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
      this.btCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btCenter.FlatAppearance.BorderSize = 0;
      this.btCenter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
      this.btCenter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255))))); this.btCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
      // FrmSchemaEditorFullScreen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40))))); this.CancelButton = this.btMinimize;
      this.ClientSize = new System.Drawing.Size(600, 366);
      this.Controls.Add(this.btCenter);
      this.Controls.Add(this.btMinimize);
      this.Controls.Add(this.CtrlSchemaEditor);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "FrmSchemaEditorFullScreen";
      this.Text = "Редактор схем";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SchemaEditorMiniForm_FormClosed);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SchemaEditorMiniForm_KeyDown);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
