using System;
using StatUs.UI.Controls.Grids;

namespace StatUs.UI.Views {
   partial class FrmResponsibility {

      [System.Runtime.InteropServices.DllImport( "user32.dll" )]
      static extern bool LockWindowUpdate( IntPtr hWndLock );

      private System.ComponentModel.IContainer components = null;

      protected override void Dispose( bool disposing ) {
         if( disposing && ( components != null ) ) {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code

      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmResponsibility ) );
         pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
         btCancel = new System.Windows.Forms.Button();
         btOk = new System.Windows.Forms.Button();
         btResponsibilityOff = new System.Windows.Forms.RadioButton();
         btResponsibility = new System.Windows.Forms.RadioButton();
         gbMode = new System.Windows.Forms.GroupBox();
         gbCalculation = new System.Windows.Forms.GroupBox();
         pnCalculation = new System.Windows.Forms.TableLayoutPanel();
         nudCoef = new MelteRio.Controls.FNumericUpDown();
         lbCoef = new MelteRio.Controls.FButton.FButton();
         pnMain = new System.Windows.Forms.TableLayoutPanel();
         gbReport = new System.Windows.Forms.GroupBox();
         pnReport = new System.Windows.Forms.TableLayoutPanel();
         lbName = new MelteRio.Controls.FButton.FButton();
         tbName = new System.Windows.Forms.TextBox();
         gbList = new System.Windows.Forms.GroupBox();
         gridResponsibility = new GridResponsibility();
         pnOkCancel.SuspendLayout();
         gbMode.SuspendLayout();
         gbCalculation.SuspendLayout();
         pnCalculation.SuspendLayout();
         (( System.ComponentModel.ISupportInitialize )( nudCoef )).BeginInit();
         pnMain.SuspendLayout();
         gbReport.SuspendLayout();
         pnReport.SuspendLayout();
         gbList.SuspendLayout();
         SuspendLayout();
         // 
         // pnOkCancel
         // 
         pnOkCancel.AutoSize = true;
         pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         pnOkCancel.Controls.Add( btCancel );
         pnOkCancel.Controls.Add( btOk );
         pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
         pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         pnOkCancel.Location = new System.Drawing.Point( 0, 354 );
         pnOkCancel.Name = "pnOkCancel";
         pnOkCancel.Padding = new System.Windows.Forms.Padding( 3 );
         pnOkCancel.Size = new System.Drawing.Size( 367, 40 );
         pnOkCancel.TabIndex = 2;
         // 
         // btCancel
         // 
         btCancel.AutoSize = true;
         btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
         btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         btCancel.Location = new System.Drawing.Point( 294, 6 );
         btCancel.Name = "btCancel";
         btCancel.Size = new System.Drawing.Size( 64, 28 );
         btCancel.TabIndex = 1;
         btCancel.Text = "Отмена";
         btCancel.UseVisualStyleBackColor = false;
         // 
         // btOk
         // 
         btOk.AutoSize = true;
         btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
         btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
         btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         btOk.Location = new System.Drawing.Point( 221, 6 );
         btOk.Name = "btOk";
         btOk.Size = new System.Drawing.Size( 67, 28 );
         btOk.TabIndex = 0;
         btOk.Text = "    Ok    ";
         btOk.UseVisualStyleBackColor = false;
         // 
         // btResponsibilityOff
         // 
         btResponsibilityOff.AutoSize = true;
         btResponsibilityOff.Dock = System.Windows.Forms.DockStyle.Top;
         btResponsibilityOff.Image = Properties.Resources.ResponsibilityOff;
         btResponsibilityOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         btResponsibilityOff.Location = new System.Drawing.Point( 3, 73 );
         btResponsibilityOff.Name = "btResponsibilityOff";
         btResponsibilityOff.Padding = new System.Windows.Forms.Padding( 10, 0, 0, 3 );
         btResponsibilityOff.Size = new System.Drawing.Size( 355, 51 );
         btResponsibilityOff.TabIndex = 4;
         btResponsibilityOff.TabStop = true;
         btResponsibilityOff.Text = "Здание обычной отвественности";
         btResponsibilityOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         btResponsibilityOff.UseVisualStyleBackColor = true;
         btResponsibilityOff.CheckedChanged += btResponsibilityOff_CheckedChanged;
         // 
         // btResponsibility
         // 
         btResponsibility.AutoSize = true;
         btResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
         btResponsibility.Image = Properties.Resources.ResponsibilityIcon;
         btResponsibility.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         btResponsibility.Location = new System.Drawing.Point( 3, 19 );
         btResponsibility.Name = "btResponsibility";
         btResponsibility.Padding = new System.Windows.Forms.Padding( 10, 3, 0, 3 );
         btResponsibility.Size = new System.Drawing.Size( 355, 54 );
         btResponsibility.TabIndex = 5;
         btResponsibility.TabStop = true;
         btResponsibility.Text = "Здание повышенной отвественности";
         btResponsibility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         btResponsibility.UseVisualStyleBackColor = true;
         btResponsibility.CheckedChanged += btResponsibility_CheckedChanged;
         // 
         // gbMode
         // 
         gbMode.AutoSize = true;
         gbMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         gbMode.Controls.Add( btResponsibilityOff );
         gbMode.Controls.Add( btResponsibility );
         gbMode.Dock = System.Windows.Forms.DockStyle.Top;
         gbMode.ForeColor = System.Drawing.Color.WhiteSmoke;
         gbMode.Location = new System.Drawing.Point( 3, 3 );
         gbMode.Name = "gbMode";
         gbMode.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 10 );
         gbMode.Size = new System.Drawing.Size( 361, 134 );
         gbMode.TabIndex = 6;
         gbMode.TabStop = false;
         gbMode.Text = "Выберите тип расчёта";
         // 
         // gbCalculation
         // 
         gbCalculation.AutoSize = true;
         gbCalculation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         gbCalculation.Controls.Add( pnCalculation );
         gbCalculation.Dock = System.Windows.Forms.DockStyle.Top;
         gbCalculation.ForeColor = System.Drawing.Color.WhiteSmoke;
         gbCalculation.Location = new System.Drawing.Point( 3, 143 );
         gbCalculation.Name = "gbCalculation";
         gbCalculation.Size = new System.Drawing.Size( 361, 47 );
         gbCalculation.TabIndex = 11;
         gbCalculation.TabStop = false;
         gbCalculation.Text = "Данные для расчёта";
         // 
         // pnCalculation
         // 
         pnCalculation.AutoSize = true;
         pnCalculation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         pnCalculation.BackColor = System.Drawing.Color.FromArgb( 160, 160, 160 );
         pnCalculation.ColumnCount = 2;
         pnCalculation.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
         pnCalculation.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
         pnCalculation.Controls.Add( nudCoef, 1, 0 );
         pnCalculation.Controls.Add( lbCoef, 0, 0 );
         pnCalculation.Dock = System.Windows.Forms.DockStyle.Top;
         pnCalculation.Location = new System.Drawing.Point( 3, 19 );
         pnCalculation.Name = "pnCalculation";
         pnCalculation.Padding = new System.Windows.Forms.Padding( 0, 1, 0, 0 );
         pnCalculation.RowCount = 1;
         pnCalculation.RowStyles.Add( new System.Windows.Forms.RowStyle() );
         pnCalculation.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 24F ) );
         pnCalculation.Size = new System.Drawing.Size( 355, 25 );
         pnCalculation.TabIndex = 8;
         // 
         // nudCoef
         // 
         nudCoef.Anchor = ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right );
         nudCoef.AutoSize = true;
         nudCoef.BackColor = System.Drawing.Color.FromArgb( 50, 50, 50 );
         nudCoef.DecimalPlacesMax = 3;
         nudCoef.ForeColor = System.Drawing.Color.Gainsboro;
         nudCoef.InterceptArrowKeys = false;
         nudCoef.Location = new System.Drawing.Point( 175, 1 );
         nudCoef.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
         nudCoef.Maximum = new decimal( new int[] { 9999, 0, 0, 0 } );
         nudCoef.MeasureUnit = "";
         nudCoef.Name = "nudCoef";
         nudCoef.Size = new System.Drawing.Size( 179, 23 );
         nudCoef.TabIndex = 1232;
         nudCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         nudCoef.ToolTipText = "";
         nudCoef.ValueChanged += nudCoef_ValueChanged;
         // 
         // lbCoef
         // 
         lbCoef.BackColor = System.Drawing.Color.FromArgb( 50, 50, 50 );
         lbCoef.BorderColor = System.Drawing.Color.Black;
         lbCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
         lbCoef.Checked = false;
         lbCoef.Dock = System.Windows.Forms.DockStyle.Top;
         lbCoef.EditButtonVisible = false;
         lbCoef.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204 );
         lbCoef.Image = null;
         lbCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
         lbCoef.IsButton = false;
         lbCoef.IsProgressive = false;
         lbCoef.Location = new System.Drawing.Point( 1, 1 );
         lbCoef.Margin = new System.Windows.Forms.Padding( 1, 0, 1, 1 );
         lbCoef.Name = "lbCoef";
         lbCoef.OpeningControls = null;
         lbCoef.Size = new System.Drawing.Size( 173, 23 );
         lbCoef.TabIndex = 1178;
         lbCoef.TabStop = false;
         lbCoef.Text = "Коэф. ответственности";
         lbCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         lbCoef.ToolTipText = "Коэффициент надежности по ответственности здания";
         // 
         // pnMain
         // 
         pnMain.AutoSize = true;
         pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         pnMain.ColumnCount = 1;
         pnMain.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
         pnMain.Controls.Add( gbList, 0, 3 );
         pnMain.Controls.Add( gbReport, 0, 2 );
         pnMain.Controls.Add( gbMode, 0, 0 );
         pnMain.Controls.Add( gbCalculation, 0, 2 );
         pnMain.Dock = System.Windows.Forms.DockStyle.Top;
         pnMain.Location = new System.Drawing.Point( 0, 0 );
         pnMain.Name = "pnMain";
         pnMain.RowCount = 4;
         pnMain.RowStyles.Add( new System.Windows.Forms.RowStyle() );
         pnMain.RowStyles.Add( new System.Windows.Forms.RowStyle() );
         pnMain.RowStyles.Add( new System.Windows.Forms.RowStyle() );
         pnMain.RowStyles.Add( new System.Windows.Forms.RowStyle() );
         pnMain.RowStyles.Add( new System.Windows.Forms.RowStyle() );
         pnMain.Size = new System.Drawing.Size( 367, 357 );
         pnMain.TabIndex = 7;
         // 
         // gbReport
         // 
         gbReport.AutoSize = true;
         gbReport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         gbReport.Controls.Add( pnReport );
         gbReport.Dock = System.Windows.Forms.DockStyle.Top;
         gbReport.ForeColor = System.Drawing.Color.WhiteSmoke;
         gbReport.Location = new System.Drawing.Point( 3, 196 );
         gbReport.Name = "gbReport";
         gbReport.Size = new System.Drawing.Size( 361, 47 );
         gbReport.TabIndex = 12;
         gbReport.TabStop = false;
         gbReport.Text = "Данные для отчёта";
         // 
         // pnReport
         // 
         pnReport.AutoSize = true;
         pnReport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         pnReport.BackColor = System.Drawing.Color.FromArgb( 160, 160, 160 );
         pnReport.ColumnCount = 2;
         pnReport.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
         pnReport.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
         pnReport.Controls.Add( lbName, 0, 0 );
         pnReport.Controls.Add( tbName, 1, 0 );
         pnReport.Dock = System.Windows.Forms.DockStyle.Top;
         pnReport.Location = new System.Drawing.Point( 3, 19 );
         pnReport.Name = "pnReport";
         pnReport.Padding = new System.Windows.Forms.Padding( 0, 1, 0, 0 );
         pnReport.RowCount = 1;
         pnReport.RowStyles.Add( new System.Windows.Forms.RowStyle() );
         pnReport.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 24F ) );
         pnReport.Size = new System.Drawing.Size( 355, 25 );
         pnReport.TabIndex = 8;
         // 
         // lbName
         // 
         lbName.BackColor = System.Drawing.Color.FromArgb( 50, 50, 50 );
         lbName.BorderColor = System.Drawing.Color.Black;
         lbName.BorderStyle = System.Windows.Forms.BorderStyle.None;
         lbName.Checked = false;
         lbName.Dock = System.Windows.Forms.DockStyle.Top;
         lbName.EditButtonVisible = false;
         lbName.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204 );
         lbName.Image = null;
         lbName.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
         lbName.IsButton = false;
         lbName.IsProgressive = false;
         lbName.Location = new System.Drawing.Point( 1, 1 );
         lbName.Margin = new System.Windows.Forms.Padding( 1, 0, 1, 1 );
         lbName.Name = "lbName";
         lbName.OpeningControls = null;
         lbName.Size = new System.Drawing.Size( 173, 23 );
         lbName.TabIndex = 1178;
         lbName.TabStop = false;
         lbName.Text = "Класс ответственности";
         lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         lbName.ToolTipText = "";
         // 
         // tbName
         // 
         tbName.BackColor = System.Drawing.Color.FromArgb( 50, 50, 50 );
         tbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tbName.Dock = System.Windows.Forms.DockStyle.Top;
         tbName.ForeColor = System.Drawing.Color.Gainsboro;
         tbName.Location = new System.Drawing.Point( 175, 1 );
         tbName.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
         tbName.Name = "tbName";
         tbName.Size = new System.Drawing.Size( 179, 23 );
         tbName.TabIndex = 1179;
         tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // gbList
         // 
         gbList.AutoSize = true;
         gbList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         gbList.Controls.Add( gridResponsibility );
         gbList.Dock = System.Windows.Forms.DockStyle.Top;
         gbList.ForeColor = System.Drawing.Color.WhiteSmoke;
         gbList.Location = new System.Drawing.Point( 3, 249 );
         gbList.Name = "gbList";
         gbList.Size = new System.Drawing.Size( 361, 105 );
         gbList.TabIndex = 13;
         gbList.TabStop = false;
         gbList.Text = "Выбрать из списка";
         // 
         // gridResponsibility
         // 
         gridResponsibility.AllowDrag = false;
         gridResponsibility.AutoSize = true;
         gridResponsibility.AutoSizeMinHeight = 20;
         gridResponsibility.AutoSizeMinWidth = 20;
         gridResponsibility.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         gridResponsibility.AutoStretchColumnsToFitWidth = false;
         gridResponsibility.AutoStretchRowsToFitHeight = false;
         gridResponsibility.BorderColor = System.Drawing.Color.Black;
         gridResponsibility.CellBackColor = System.Drawing.Color.White;
         gridResponsibility.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
         gridResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
         gridResponsibility.FocusStyle = SourceGrid2.FocusStyle.None;
         gridResponsibility.GridToolTipActive = true;
         gridResponsibility.IsAutoSizeHeight = false;
         gridResponsibility.Location = new System.Drawing.Point( 3, 19 );
         gridResponsibility.Name = "gridResponsibility";
         gridResponsibility.ReadOnly = false;
         gridResponsibility.Size = new System.Drawing.Size( 355, 83 );
         gridResponsibility.SpecialKeys = ( SourceGrid2.GridSpecialKeys )511;
         gridResponsibility.TabIndex = 9;
         gridResponsibility.ValueChanged += gridResponsibility_ValueChanged;
         // 
         // FrmResponsibility
         // 
         AcceptButton = btOk;
         AutoScaleDimensions = new System.Drawing.SizeF( 7F, 16F );
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         AutoScroll = true;
         AutoSize = true;
         AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         BackColor = System.Drawing.Color.FromArgb( 50, 50, 50 );
         CancelButton = btCancel;
         ClientSize = new System.Drawing.Size( 384, 286 );
         Controls.Add( pnMain );
         Controls.Add( pnOkCancel );
         DoubleBuffered = true;
         Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204 );
         ForeColor = System.Drawing.Color.Gainsboro;
         FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
         Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
         MaximizeBox = false;
         MinimizeBox = false;
         MinimumSize = new System.Drawing.Size( 400, 39 );
         Name = "FrmResponsibility";
         SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         Text = "Ответственность здания";
         FormClosing += FrmResponsibility_FormClosing;
         pnOkCancel.ResumeLayout( false );
         pnOkCancel.PerformLayout();
         gbMode.ResumeLayout( false );
         gbMode.PerformLayout();
         gbCalculation.ResumeLayout( false );
         gbCalculation.PerformLayout();
         pnCalculation.ResumeLayout( false );
         pnCalculation.PerformLayout();
         (( System.ComponentModel.ISupportInitialize )( nudCoef )).EndInit();
         pnMain.ResumeLayout( false );
         pnMain.PerformLayout();
         gbReport.ResumeLayout( false );
         gbReport.PerformLayout();
         pnReport.ResumeLayout( false );
         pnReport.PerformLayout();
         gbList.ResumeLayout( false );
         gbList.PerformLayout();
         ResumeLayout( false );
         PerformLayout();
      }

      #endregion

      private System.Windows.Forms.FlowLayoutPanel pnOkCancel;
      private System.Windows.Forms.Button btCancel;
      private System.Windows.Forms.Button btOk;
      private System.Windows.Forms.RadioButton btResponsibilityOff;
      private System.Windows.Forms.RadioButton btResponsibility;
      private System.Windows.Forms.GroupBox gbMode;
      private System.Windows.Forms.GroupBox gbCalculation;
      private System.Windows.Forms.TableLayoutPanel pnCalculation;
      private MelteRio.Controls.FNumericUpDown nudCoef;
      private MelteRio.Controls.FButton.FButton lbCoef;
      private System.Windows.Forms.TableLayoutPanel pnMain;
      private System.Windows.Forms.GroupBox gbReport;
      private System.Windows.Forms.TableLayoutPanel pnReport;
      private MelteRio.Controls.FButton.FButton lbName;
      private System.Windows.Forms.TextBox tbName;
      private System.Windows.Forms.GroupBox gbList;
      private GridResponsibility gridResponsibility;
   }
}
