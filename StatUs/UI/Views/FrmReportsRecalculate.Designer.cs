using StatUs.UI.Controls.Grids;

namespace StatUs.UI.Views
{
    partial class FrmReportsRecalculate
    {
        /// <summary>
        ///  Необходимая переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        ///  Требуемый метод для поддержки конструктора — не изменяйте 
        ///  содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportsRecalculate));
            this.pnOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btOld = new MelteRio.Controls.FButton.FButton();
            this.gridOld = new StatUs.UI.Controls.Grids.GridReports();
            this.splitterOldNew = new System.Windows.Forms.Splitter();
            this.btNew = new MelteRio.Controls.FButton.FButton();
            this.gridNew = new StatUs.UI.Controls.Grids.GridReports();
            this.splitterNewCompare = new System.Windows.Forms.Splitter();
            this.btCompare = new MelteRio.Controls.FButton.FButton();
            this.gridCompare = new StatUs.UI.Controls.Grids.GridReports();
            this.pnMain = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuCalculation = new System.Windows.Forms.ToolStrip();
            this.btDataBaseUpdate = new System.Windows.Forms.ToolStripButton();
            this.btFormulaFem = new System.Windows.Forms.ToolStripButton();
            this.btIsResponsibility = new System.Windows.Forms.ToolStripButton();
            this.btWind = new System.Windows.Forms.ToolStripButton();
            this.btWindZone = new System.Windows.Forms.ToolStripButton();
            this.btIce = new System.Windows.Forms.ToolStripButton();
            this.btIsSeismic = new System.Windows.Forms.ToolStripButton();
            this.btSettings = new MelteRio.Controls.FToolStripSplitButton();
            this.fToolStripMenuItem3 = new MelteRio.Controls.FToolStripMenuItem();
            this.btUndo = new System.Windows.Forms.ToolStripButton();
            this.btRedo = new System.Windows.Forms.ToolStripButton();
            this.pnOkCancel.SuspendLayout();
            this.pnMain.SuspendLayout();
            this.menuCalculation.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pnOkCancel.ColumnCount = 3;
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.Controls.Add(this.btCancel, 2, 0);
            this.pnOkCancel.Controls.Add(this.btOk, 1, 0);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 566);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(4);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.RowCount = 1;
            this.pnOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.Size = new System.Drawing.Size(861, 43);
            this.pnOkCancel.TabIndex = 20;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(776, 5);
            this.btCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(81, 33);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            this.btOk.AutoSize = true;
            this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(686, 5);
            this.btOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(82, 33);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            // 
            // btOld
            // 
            this.btOld.BorderColor = System.Drawing.Color.Black;
            this.btOld.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btOld.Checked = false;
            this.btOld.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOld.EditButtonVisible = false;
            this.btOld.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOld.Image = null;
            this.btOld.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btOld.IsProgressive = false;
            this.btOld.Location = new System.Drawing.Point(0, 0);
            this.btOld.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btOld.Name = "btOld";
            this.btOld.OpeningControls = null;
            this.btOld.OpenOnClick = true;
            this.btOld.Size = new System.Drawing.Size(861, 26);
            this.btOld.TabIndex = 6;
            this.btOld.Text = "Схемы до пересчёта";
            this.btOld.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOld.ToolTipText = "";
            // 
            // gridOld
            // 
            this.gridOld.AllowDrag = true;
            this.gridOld.AutoSizeMinHeight = 20;
            this.gridOld.AutoSizeMinWidth = 20;
            this.gridOld.AutoStretchColumnsToFitWidth = false;
            this.gridOld.AutoStretchRowsToFitHeight = false;
            this.gridOld.BorderColor = System.Drawing.Color.Black;
            this.gridOld.CellBackColor = System.Drawing.Color.White;
            this.gridOld.Compare = null;
            this.gridOld.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridOld.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridOld.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridOld.GridToolTipActive = true;
            this.gridOld.IsAutoSizeHeight = false;
            this.gridOld.IsCompare = true;
            this.gridOld.IsSelected = null;
            this.gridOld.Location = new System.Drawing.Point(0, 26);
            this.gridOld.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridOld.Name = "gridOld";
            this.gridOld.ReadOnly = true;
            this.gridOld.Size = new System.Drawing.Size(861, 160);
            this.gridOld.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridOld.TabIndex = 21;
            this.gridOld.DoubleClick += new System.EventHandler(this.grid_CellDoubleClick);
            // 
            // splitterOldNew
            // 
            this.splitterOldNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterOldNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterOldNew.Location = new System.Drawing.Point(0, 186);
            this.splitterOldNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitterOldNew.Name = "splitterOldNew";
            this.splitterOldNew.Size = new System.Drawing.Size(861, 4);
            this.splitterOldNew.TabIndex = 22;
            this.splitterOldNew.TabStop = false;
            // 
            // btNew
            // 
            this.btNew.BorderColor = System.Drawing.Color.Black;
            this.btNew.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btNew.Checked = false;
            this.btNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.btNew.EditButtonVisible = false;
            this.btNew.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNew.Image = null;
            this.btNew.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btNew.IsProgressive = false;
            this.btNew.Location = new System.Drawing.Point(0, 190);
            this.btNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btNew.Name = "btNew";
            this.btNew.OpeningControls = null;
            this.btNew.OpenOnClick = true;
            this.btNew.Size = new System.Drawing.Size(861, 26);
            this.btNew.TabIndex = 7;
            this.btNew.Text = "Схемы после пересчёта";
            this.btNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNew.ToolTipText = "";
            // 
            // gridNew
            // 
            this.gridNew.AllowDrag = true;
            this.gridNew.AutoSizeMinHeight = 20;
            this.gridNew.AutoSizeMinWidth = 20;
            this.gridNew.AutoStretchColumnsToFitWidth = false;
            this.gridNew.AutoStretchRowsToFitHeight = false;
            this.gridNew.BorderColor = System.Drawing.Color.Black;
            this.gridNew.CellBackColor = System.Drawing.Color.White;
            this.gridNew.Compare = null;
            this.gridNew.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridNew.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridNew.GridToolTipActive = true;
            this.gridNew.IsAutoSizeHeight = false;
            this.gridNew.IsCompare = true;
            this.gridNew.IsSelected = null;
            this.gridNew.Location = new System.Drawing.Point(0, 216);
            this.gridNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridNew.Name = "gridNew";
            this.gridNew.ReadOnly = false;
            this.gridNew.Size = new System.Drawing.Size(861, 160);
            this.gridNew.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridNew.TabIndex = 22;
            this.gridNew.CellClick += new SourceGrid2.PositionEventHandler(this.gridNew_CellClick);
            this.gridNew.DoubleClick += new System.EventHandler(this.grid_CellDoubleClick);
            // 
            // splitterNewCompare
            // 
            this.splitterNewCompare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterNewCompare.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterNewCompare.Location = new System.Drawing.Point(0, 376);
            this.splitterNewCompare.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitterNewCompare.Name = "splitterNewCompare";
            this.splitterNewCompare.Size = new System.Drawing.Size(861, 4);
            this.splitterNewCompare.TabIndex = 31;
            this.splitterNewCompare.TabStop = false;
            // 
            // btCompare
            // 
            this.btCompare.BorderColor = System.Drawing.Color.Black;
            this.btCompare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btCompare.Checked = false;
            this.btCompare.Dock = System.Windows.Forms.DockStyle.Top;
            this.btCompare.EditButtonVisible = false;
            this.btCompare.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCompare.Image = null;
            this.btCompare.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCompare.IsProgressive = false;
            this.btCompare.Location = new System.Drawing.Point(0, 380);
            this.btCompare.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btCompare.Name = "btCompare";
            this.btCompare.OpeningControls = null;
            this.btCompare.OpenOnClick = true;
            this.btCompare.Size = new System.Drawing.Size(861, 26);
            this.btCompare.TabIndex = 7;
            this.btCompare.Text = "Разница, %";
            this.btCompare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCompare.ToolTipText = "";
            // 
            // gridCompare
            // 
            this.gridCompare.AllowDrag = true;
            this.gridCompare.AutoSizeMinHeight = 20;
            this.gridCompare.AutoSizeMinWidth = 20;
            this.gridCompare.AutoStretchColumnsToFitWidth = false;
            this.gridCompare.AutoStretchRowsToFitHeight = false;
            this.gridCompare.BorderColor = System.Drawing.Color.Black;
            this.gridCompare.CellBackColor = System.Drawing.Color.White;
            this.gridCompare.Compare = null;
            this.gridCompare.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompare.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridCompare.GridToolTipActive = true;
            this.gridCompare.IsAutoSizeHeight = false;
            this.gridCompare.IsCompare = true;
            this.gridCompare.IsSelected = null;
            this.gridCompare.Location = new System.Drawing.Point(0, 406);
            this.gridCompare.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridCompare.Name = "gridCompare";
            this.gridCompare.ReadOnly = true;
            this.gridCompare.Size = new System.Drawing.Size(861, 85);
            this.gridCompare.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridCompare.TabIndex = 22;
            this.gridCompare.CellClick += new SourceGrid2.PositionEventHandler(this.gridNew_CellClick);
            this.gridCompare.DoubleClick += new System.EventHandler(this.grid_CellDoubleClick);
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.gridCompare);
            this.pnMain.Controls.Add(this.btCompare);
            this.pnMain.Controls.Add(this.splitterNewCompare);
            this.pnMain.Controls.Add(this.gridNew);
            this.pnMain.Controls.Add(this.btNew);
            this.pnMain.Controls.Add(this.splitterOldNew);
            this.pnMain.Controls.Add(this.gridOld);
            this.pnMain.Controls.Add(this.btOld);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 75);
            this.pnMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(861, 491);
            this.pnMain.TabIndex = 6;
            // 
            // menuCalculation
            // 
            this.menuCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menuCalculation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menuCalculation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuCalculation.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuCalculation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDataBaseUpdate,
            this.btFormulaFem,
            this.btIsResponsibility,
            this.btWind,
            this.btWindZone,
            this.btIce,
            this.btIsSeismic,
            this.btSettings,
            this.btUndo,
            this.btRedo});
            this.menuCalculation.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuCalculation.Location = new System.Drawing.Point(0, 0);
            this.menuCalculation.Name = "menuCalculation";
            this.menuCalculation.Size = new System.Drawing.Size(861, 75);
            this.menuCalculation.TabIndex = 21;
            this.menuCalculation.Text = "menuCalculation";
            // 
            // btDataBaseUpdate
            // 
            this.btDataBaseUpdate.ForeColor = System.Drawing.Color.White;
            this.btDataBaseUpdate.Image = global::StatUs.UI.Properties.Resources.Update_DataBase_48;
            this.btDataBaseUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDataBaseUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDataBaseUpdate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btDataBaseUpdate.Name = "btDataBaseUpdate";
            this.btDataBaseUpdate.Size = new System.Drawing.Size(90, 73);
            this.btDataBaseUpdate.Text = "Обновить";
            this.btDataBaseUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btDataBaseUpdate.ToolTipText = "Обновить элементы схем из последней базы данных для выбранных схем\r\n";
            this.btDataBaseUpdate.Click += new System.EventHandler(this.btDataBaseUpdate_Click);
            // 
            // btFormulaFem
            // 
            this.btFormulaFem.ForeColor = System.Drawing.Color.White;
            this.btFormulaFem.Image = global::StatUs.UI.Properties.Resources.Formula48;
            this.btFormulaFem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFormulaFem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFormulaFem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btFormulaFem.Name = "btFormulaFem";
            this.btFormulaFem.Size = new System.Drawing.Size(125, 73);
            this.btFormulaFem.Text = "Формулы/МКЭ";
            this.btFormulaFem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFormulaFem.ToolTipText = "Выбрать способ расчёта для выбранных схем\r\n";
            this.btFormulaFem.Click += new System.EventHandler(this.btFormulaFem_Click);
            // 
            // btIsResponsibility
            // 
            this.btIsResponsibility.ForeColor = System.Drawing.Color.White;
            this.btIsResponsibility.Image = global::StatUs.UI.Properties.Resources.ResponsibilityIcon;
            this.btIsResponsibility.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsResponsibility.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsResponsibility.Name = "btIsResponsibility";
            this.btIsResponsibility.Size = new System.Drawing.Size(99, 73);
            this.btIsResponsibility.Text = "Ответств…";
            this.btIsResponsibility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsResponsibility.ToolTipText = "Выбрать ответственность здания для выбранных схем\r\n";
            this.btIsResponsibility.Click += new System.EventHandler(this.btIsResponsibility_Click);
            // 
            // btWind
            // 
            this.btWind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWind.ForeColor = System.Drawing.Color.White;
            this.btWind.Image = global::StatUs.UI.Properties.Resources.WindCalculated;
            this.btWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWind.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWind.Name = "btWind";
            this.btWind.Size = new System.Drawing.Size(59, 73);
            this.btWind.Text = "Ветер";
            this.btWind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWind.ToolTipText = "Ветровая нагрузка: по нормативу/ по результатам исследований";
            this.btWind.Click += new System.EventHandler(this.btWind_Click);
            // 
            // btWindZone
            // 
            this.btWindZone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWindZone.ForeColor = System.Drawing.Color.White;
            this.btWindZone.Image = global::StatUs.UI.Properties.Resources.Norm48;
            this.btWindZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindZone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWindZone.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWindZone.Name = "btWindZone";
            this.btWindZone.Size = new System.Drawing.Size(52, 73);
            this.btWindZone.Text = "Зона";
            this.btWindZone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWindZone.ToolTipText = "Изменить ветровую нагрузку для выбранных схем";
            this.btWindZone.Click += new System.EventHandler(this.btWindZone_Click);
            // 
            // btIce
            // 
            this.btIce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btIce.ForeColor = System.Drawing.Color.White;
            this.btIce.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIce.Name = "btIce";
            this.btIce.Size = new System.Drawing.Size(77, 73);
            this.btIce.Text = "Гололёд";
            this.btIce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIce.ToolTipText = "Изменить учёт гололёдной нагрузки для выбранных схем";
            this.btIce.Click += new System.EventHandler(this.btIce_Click);
            // 
            // btIsSeismic
            // 
            this.btIsSeismic.ForeColor = System.Drawing.Color.White;
            this.btIsSeismic.Image = global::StatUs.UI.Properties.Resources.Seismic;
            this.btIsSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsSeismic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsSeismic.Name = "btIsSeismic";
            this.btIsSeismic.Size = new System.Drawing.Size(89, 73);
            this.btIsSeismic.Text = "Сейсмика";
            this.btIsSeismic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsSeismic.ToolTipText = "Изменить сейсмическую нагрузку для выбранных схем";
            this.btIsSeismic.Click += new System.EventHandler(this.btIsSeismic_Click);
            // 
            // btSettings
            // 
            this.btSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSettings.DefaultForeColor = System.Drawing.Color.White;
            this.btSettings.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.btSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fToolStripMenuItem3});
            this.btSettings.ForeColor = System.Drawing.Color.Black;
            this.btSettings.Image = global::StatUs.UI.Properties.Resources.Settings48;
            this.btSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btSettings.Name = "btSettings";
            this.btSettings.Size = new System.Drawing.Size(111, 73);
            this.btSettings.Text = "Настройки";
            this.btSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSettings.ToolTipText = "Применить настройки для выбранных схем\r\n";
            // 
            // fToolStripMenuItem3
            // 
            this.fToolStripMenuItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.fToolStripMenuItem3.Checked = true;
            this.fToolStripMenuItem3.CheckOnClick = true;
            this.fToolStripMenuItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fToolStripMenuItem3.DefaultForeColor = System.Drawing.Color.White;
            this.fToolStripMenuItem3.ForeColor = System.Drawing.Color.White;
            this.fToolStripMenuItem3.Image = global::StatUs.UI.Properties.Resources.Settings48;
            this.fToolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fToolStripMenuItem3.Name = "fToolStripMenuItem3";
            this.fToolStripMenuItem3.Size = new System.Drawing.Size(252, 54);
            this.fToolStripMenuItem3.Text = "Максимальные";
            // 
            // btUndo
            // 
            this.btUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUndo.Image = global::StatUs.UI.Properties.Resources.UndoIcon;
            this.btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUndo.Name = "btUndo";
            this.btUndo.Size = new System.Drawing.Size(29, 72);
            this.btUndo.ToolTipText = "Отменить действие";
            this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
            // 
            // btRedo
            // 
            this.btRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRedo.Image = global::StatUs.UI.Properties.Resources.RedoIcon;
            this.btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRedo.Name = "btRedo";
            this.btRedo.Size = new System.Drawing.Size(29, 72);
            this.btRedo.ToolTipText = "Повторить действие";
            this.btRedo.Click += new System.EventHandler(this.btRedo_Click);
            // 
            // FrmReportsRecalculate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(861, 609);
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.menuCalculation);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmReportsRecalculate";
            this.Text = "Пересчёт всех схем в отчёте";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRecalculateReports_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRecalculateReports_KeyDown);
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            this.pnMain.ResumeLayout(false);
            this.menuCalculation.ResumeLayout(false);
            this.menuCalculation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private MelteRio.Controls.FButton.FButton btOld;
        private GridReports gridOld;
        private System.Windows.Forms.Splitter splitterOldNew;
        private MelteRio.Controls.FButton.FButton btNew;
        private GridReports gridNew;
        private System.Windows.Forms.Splitter splitterNewCompare;
        private MelteRio.Controls.FButton.FButton btCompare;
        private GridReports gridCompare;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStrip menuCalculation;
        private System.Windows.Forms.ToolStripButton btDataBaseUpdate;
        private System.Windows.Forms.ToolStripButton btIsResponsibility;
        private System.Windows.Forms.ToolStripButton btWind;
        private System.Windows.Forms.ToolStripButton btIce;
        private System.Windows.Forms.ToolStripButton btIsSeismic;
        private MelteRio.Controls.FToolStripSplitButton btSettings;
        private MelteRio.Controls.FToolStripMenuItem fToolStripMenuItem3;
        private System.Windows.Forms.ToolStripButton btUndo;
        private System.Windows.Forms.ToolStripButton btRedo;
        private System.Windows.Forms.ToolStripButton btWindZone;
        private System.Windows.Forms.ToolStripButton btFormulaFem;
    }
}
