/*
 * Builds a read-only grid of test cases for multi-layer images and shows the rendered image for
 * the selected row. Init walks each image's layer condition trees and collects the distinct rules
 * for report space, vertical profile, washer, anchoring, frame and overturn. It expands them into
 * one ViewModel per combination, plus one row for overturn and one for frame, and stores them in
 * the shared viewModels list. The grid runs in virtual mode, so CellValueNeeded, CellPainting and
 * SelectionChanged all read that list by row index; Init must fill it before rows are requested.
 * The selected row's image is drawn lazily by ViewModel.Image, which evaluates every layer's
 * conditions against that row's chosen values, and the form's Dispose releases those images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Conditions;
using Common.Data.Input;
using MelteRio;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Conditions;
using MelteRio.Data.Conditions.BracketDB;
using MelteRio.Services;
using StatUs.UI.Services;

namespace StatUs.UI.Views.MultiLayerImages
{
    /// <summary>
    /// Form that lists one row per combination of condition values for each image and previews the
    /// image drawn for the selected row.
    /// </summary>
    public class FrmMultiLayerImagesTest : Form
    {
        /// <summary>
        /// Grid rows in display order. All rows of one image are contiguous, and CellValueNeeded
        /// and CellPainting rely on that to blank the repeated image name and its borders.
        /// </summary>
        private List<ViewModel> viewModels;

        private DataGridView dgvImages;
        private Splitter splitter;
        private PictureBox pbImage;
        private DataGridViewTextBoxColumn colImage;
        private DataGridViewTextBoxColumn colSpace;
        private DataGridViewTextBoxColumn colVProfile;
        private DataGridViewTextBoxColumn colWasher;
        private DataGridViewTextBoxColumn colAnker;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// An exception from InitializeComponent is reported through Error instead of being thrown,
        /// so construction still returns a form.
        /// </summary>
        public FrmMultiLayerImagesTest()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Replaces viewModels on each call. Per image the row count is
        /// max(S,1)·max(V,1)·(W?2:1)·max(A,1), plus one row if overturn rules exist and one if
        /// frame rules exist. For example, 2 spaces, 1 profile, washer rules and 3 anchorings give
        /// 2·1·2·3 = 12 rows.
        /// </summary>
        public void Init(MultiLayerImage[] images)
        {
            try
            {
                viewModels = new List<ViewModel>();

                for (int i = 0; i < images.Length; i++)
                {
                    var image = images[i];

                    // Rows for the current image are built separately and appended to viewModels
                    // once the image has been fully expanded.
                    var imagesViewModels = new List<ViewModel>();

                    var spaceRules = new List<ReportSpaceRule>();
                    var vProfileRules = new List<StringConditionRuleByProperty>();
                    var washerRules = new List<IsWasherRule>();
                    var anchoringRules = new List<StringConditionRuleByProperty>();
                    var frameRules = new List<EnumConditionRuleByProperty>();
                    var overturnRules = new List<BoolConditionRuleByProperty>();

                    // Every layer is walked into the same lists, so rules are pooled across all
                    // layers of one image.
                    foreach (ImageLayer layer in image.Layers)
                    {
                        WalkConditions(layer.Conditions);
                    }

                    // Recursive, depth-first walk over the tree: first the node's own rules, then
                    // its child nodes. Each rule is tested against every category in turn, so the
                    // lists are filled independently.
                    void WalkConditions(ConditionNode node)
                    {
                        foreach (ConditionRule r in node.Rules)
                        {
                            var spaceRule = r as ReportSpaceRule;
                            if (spaceRule != null)
                            {
                                // Space rules are deduplicated on RightValue alone. Two rules with
                                // the same value but different operators count as one.
                                if (!spaceRules.Any(r1 => Equals(r1.RightValue, spaceRule.RightValue)))
                                {
                                    spaceRules.Add(spaceRule);
                                }
                            }

                            var washerRule = r as IsWasherRule;
                            // Washer rules are not deduplicated, because later only their presence
                            // matters: it adds a two-valued dimension.
                            if (washerRule != null) washerRules.Add(washerRule);

                            // Only bool rules in the BracketDB group on CanOverturn count as
                            // overturn rules.
                            var isOverturnRule = r as BoolConditionRuleByProperty;
                            if (isOverturnRule != null)
                            {
                                if (isOverturnRule.ConditionRuleGroup.ItemType == typeof(BracketDB))
                                {
                                    if (isOverturnRule.PropertyName == "CanOverturn")
                                    {
                                        overturnRules.Add(isOverturnRule);
                                    }
                                }
                            }

                            var isFrameRule = r as EnumConditionRuleByProperty;
                            if (isFrameRule != null)
                            {
                                if (isFrameRule.ConditionRuleGroup.ItemType == typeof(BracketDB))
                                {
                                    if (isFrameRule.PropertyName == "VType")
                                    {
                                        // A frame rule is recognised by its RightValue text
                                        // equalling the display name of VTypeBracket.Frame. A null
                                        // RightValue yields null and never matches.
                                        if (isFrameRule.RightValue?.ToString() == EnumService.DisplayName(VTypeBracket.Frame))
                                        {
                                            frameRules.Add(isFrameRule);
                                        }
                                    }
                                }
                            }

                            var stringCondition = r as StringConditionRuleByProperty;
                            if (stringCondition != null)
                            {
                                if (stringCondition.ConditionRuleGroup.ItemType == typeof(BracketDB))
                                {
                                    if (stringCondition.PropertyName == "AnkerNote")
                                    {
                                        // StringEqual also compares the operator, so an Equals
                                        // rule and a NotEquals rule with the same value both
                                        // survive as separate anchoring entries.
                                        if (!anchoringRules.Any(r1 => StringEqual(r1, stringCondition)))
                                        {
                                            anchoringRules.Add(stringCondition);
                                        }
                                    }
                                }

                                // This test is separate from the BracketDB one above, so the same
                                // string rule is checked against both groups.
                                if (stringCondition.ConditionRuleGroup.ItemType == typeof(ProfileDB))
                                {
                                    if (stringCondition.PropertyName == "Name")
                                    {
                                        if (!vProfileRules.Any(r1 => StringEqual(r1, stringCondition)))
                                        {
                                            vProfileRules.Add(stringCondition);
                                        }
                                    }
                                }
                            }
                        }

                        foreach (ConditionNode n in node.Nodes)
                        {
                            WalkConditions(n);
                        }
                    }

                    // Sorting by the integer value of the parsed ReportSpace makes rows appear in
                    // enum order, not in the order the rules were found.
                    spaceRules = spaceRules.OrderBy(r => (int)ReportSpaceRule.ReportSpaceFromObject(r.RightValue)).ToList();

                    // Math.Max(count, 1) makes an empty dimension run exactly once, so the nesting
                    // still yields rows. With every list empty, each image gets one row that
                    // carries only the image. Space is outermost, so rows group by space, then
                    // profile, washer and anchoring.
                    for (int j = 0; j < Math.Max(spaceRules.Count, 1); j++)
                    {
                        for (int k = 0; k < Math.Max(vProfileRules.Count, 1); k++)
                        {
                            // The washer dimension has two passes, only when washer rules exist: l
                            // = 0 gives the first string and l = 1 the second.
                            for (int l = 0; l < (washerRules.Any() ? 2 : 1); l++)
                            {
                                for (int m = 0; m < Math.Max(anchoringRules.Count, 1); m++)
                                {
                                    var viewModel = new ViewModel() { MultiLayerImage = image };
                                    if (spaceRules.Any())
                                    {
                                        var spaceRule = spaceRules[j];
                                        viewModel.ReportSpace = ReportSpaceRule.ReportSpaceFromObject(spaceRule.RightValue);
                                    }
                                    if (vProfileRules.Any())
                                    {
                                        var vProfileRule = vProfileRules[k];
                                        viewModel.VProfile = vProfileRule.RightValue.ToString();
                                    }
                                    if (washerRules.Any())
                                    {
                                        viewModel.IsWasher = l == 0 ? "Да" : "Нет";
                                    }
                                    if (anchoringRules.Any())
                                    {
                                        var anchoringRule = anchoringRules[m];
                                        viewModel.Anchoring = anchoringRule.RightValue.ToString();
                                        // The operator is kept with the value so the grid can show
                                        // its prefix and ViewModel.Condition can match other
                                        // anchoring rules by it.
                                        viewModel.AnchoringOperator = anchoringRule.CurrentOperator;
                                    }
                                    imagesViewModels.Add(viewModel);
                                }
                            }
                        }
                    }

                    // Overturn and frame each add a single row carrying no other values, however
                    // many such rules were found.
                    if (overturnRules.Any())
                    {
                        var viewModel = new ViewModel()
                        {
                            MultiLayerImage = image,
                            IsOverturn = true
                        };
                        imagesViewModels.Add(viewModel);
                    }

                    if (frameRules.Any())
                    {
                        var viewModel = new ViewModel()
                        {
                            MultiLayerImage = image,
                            IsFrame = true
                        };
                        imagesViewModels.Add(viewModel);
                    }

                    ArrayService.AddRangeIfNoEmpty(viewModels, imagesViewModels, false);
                }

                // Columns are shown only if at least one row, across all images, has a value for
                // them.
                colSpace.Visible = viewModels.Any(vm => vm.ReportSpace.HasValue);
                colVProfile.Visible = viewModels.Any(vm => StringMethods.NoEmpty(vm.VProfile));
                colWasher.Visible = viewModels.Any(vm => vm.IsWasher != null);
                colAnker.Visible = viewModels.Any(vm => vm.Anchoring != null);

                // In virtual mode, setting RowCount makes the grid request cell text through
                // CellValueNeeded; Invalidate repaints cells already on screen.
                dgvImages.RowCount = viewModels.Count;
                dgvImages.Invalidate();
            }
            catch (Exception ex)
            {
                // On failure the taskbar progress shows an error state; the finally block calls
                // Finish whether or not Init failed.
                TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
                Error(ex);
            }
            finally
            {
                TaskbarProgress.Finish();
            }
        }

        /// <summary>
        /// Rules differing in operator are never equal. Otherwise equal RightValues match; failing
        /// that, the first value's text is expanded by GetEqualsViewRuEn and searched for the
        /// second value's text. Only r1 is expanded, so the argument order matters; Init passes the
        /// rule already kept as r1.
        /// </summary>
        internal static bool StringEqual(StringConditionRuleByProperty r1, StringConditionRuleByProperty r2)
        {
            if (!Equals(r1.CurrentOperator, r2.CurrentOperator)) return false;
            if (Equals(r1.RightValue, r2.RightValue)) return true;

            var value1 = r1.RightValue?.ToString();
            var value2 = r2.RightValue?.ToString();

            var values1 = StringMethods.GetEqualsViewRuEn(value1);
            if (values1.Contains(value2)) return true;

            return false;
        }

        private void dgvImages_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex >= viewModels.Count) return;
                var viewModel = viewModels[e.RowIndex];

                var col = dgvImages.Columns[e.ColumnIndex];

                if (col == colImage)
                {
                    // The image name is shown only on the first row of each image's group. Later
                    // rows return without setting e.Value and appear blank, so rows 0–11 of one
                    // image show the name only in row 0.
                    if (e.RowIndex > 0)
                    {
                        var prevViewModel = viewModels[e.RowIndex - 1];
                        if (prevViewModel.MultiLayerImage == viewModel.MultiLayerImage)
                        {
                            return;
                        }
                    }
                    e.Value = viewModel.MultiLayerImage.Name;
                }

                // ReportSpace is shown by its display name; a row without a space shows an empty
                // cell.
                if (col == colSpace) e.Value = viewModel.ReportSpace.HasValue ? EnumService.DisplayName(viewModel.ReportSpace.Value) : null;
                if (col == colVProfile) e.Value = viewModel.VProfile;
                if (col == colWasher) e.Value = viewModel.IsWasher;
                if (col == colAnker)
                {
                    // Frame is checked before overturn. Neither kind of row has Anchoring set, so
                    // they show a label instead.
                    if (viewModel.IsFrame)
                    {
                        e.Value = "Ферма";
                    }
                    else if (viewModel.IsOverturn)
                    {
                        e.Value = "Опрокидывание";
                    }
                    else
                    {
                        var s = "";
                        // Equals leaves no prefix, and only three operators add one: NotEquals
                        // with "M10" gives "≠M10", while Contains and NotContains prefix a word
                        // and a space.
                        if (viewModel.AnchoringOperator == ConditionRuleOperator.NotEquals) s = "≠";
                        if (viewModel.AnchoringOperator == ConditionRuleOperator.Contains) s = "Содержит ";
                        if (viewModel.AnchoringOperator == ConditionRuleOperator.NotContains) s = "Не содержит ";
                        e.Value = s + viewModel.Anchoring;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Draws each image's rows as one merged block in the image column while keeping row lines
        /// in the other columns.
        /// </summary>
        private void dgvImages_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Header cells (row index −1) keep their default borders.
                if (e.RowIndex < 0) return;
                if (e.RowIndex >= viewModels.Count) return;

                var col = dgvImages.Columns[e.ColumnIndex];

                // Bottom borders are removed on every row except the last, so lines between rows
                // come only from top borders.
                if (e.RowIndex != viewModels.Count - 1)
                {
                    e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                }

                // Short-circuit keeps IsNoFirst from running on row 0, so its RowIndex − 1 lookup
                // is never negative. Other rows get the grid's normal top border back, except
                // image-column cells that continue the same image.
                if (e.RowIndex == 0 || IsNoFirst())
                {
                    e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                }
                else
                {
                    e.AdvancedBorderStyle.Top = dgvImages.AdvancedCellBorderStyle.Top;
                }

                // True only in the image column, and only when this row belongs to the same image
                // as the row above.
                bool IsNoFirst()
                {
                    if (!ReferenceEquals(col, colImage)) return false;
                    var viewModel = viewModels[e.RowIndex];
                    var prevViewModel = viewModels[e.RowIndex - 1];
                    return viewModel.MultiLayerImage == prevViewModel.MultiLayerImage;
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvImages_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current cell the index becomes −1 and the preview is left as it is.
                int rowIndex = dgvImages.CurrentCell?.RowIndex ?? -1;
                if (rowIndex < 0) return;
                if (rowIndex >= viewModels.Count) return;

                var viewModel = viewModels[rowIndex];
                // The first read of Image draws and caches it, and later selections reuse the
                // cached image. An exception while drawing lands in the catch below.
                pbImage.Image = viewModel.Image;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Every handler reports its exceptions here to BugService.Report, passing this form.
        /// </summary>
        private void Error(Exception ex)
        {
            BugService.Report(this, ex);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed first, then the base form, and then the images
            // cached by the view models.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

            // viewModels is null if Init was never called or threw before its first line, and then
            // this loop is skipped.
            foreach (var viewModel in viewModels ?? Enumerable.Empty<ViewModel>())
            {
                viewModel.Dispose();
            }
        }

        /// <summary>
        /// Builds the layout: the grid docked left, a splitter, and a picture box filling the
        /// remaining space with zoom scaling. The grid runs in virtual mode with its cell value,
        /// cell painting and selection handlers attached.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMultiLayerImagesTest));
            this.dgvImages = new DataGridView();
            this.colImage = new DataGridViewTextBoxColumn();
            this.colSpace = new DataGridViewTextBoxColumn();
            this.colVProfile = new DataGridViewTextBoxColumn();
            this.colWasher = new DataGridViewTextBoxColumn();
            this.colAnker = new DataGridViewTextBoxColumn();
            this.splitter = new Splitter();
            this.pbImage = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.dgvImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbImage).BeginInit();
            this.SuspendLayout();
            // 
            // dgvImages
            // 
            this.dgvImages.AllowUserToAddRows = false;
            this.dgvImages.AllowUserToDeleteRows = false;
            this.dgvImages.AllowUserToResizeColumns = false;
            this.dgvImages.AllowUserToResizeRows = false;
            this.dgvImages.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvImages.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvImages.BackgroundColor = Color.White;
            this.dgvImages.BorderStyle = BorderStyle.None;
            this.dgvImages.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImages.Columns.AddRange(new DataGridViewColumn[] { this.colImage, this.colSpace, this.colVProfile, this.colWasher, this.colAnker });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(221, 235, 247);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvImages.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvImages.Dock = DockStyle.Left;
            this.dgvImages.Location = new Point(0, 0);
            this.dgvImages.Name = "dgvImages";
            this.dgvImages.ReadOnly = true;
            this.dgvImages.RowHeadersVisible = false;
            this.dgvImages.RowHeadersWidth = 51;
            this.dgvImages.RowTemplate.Height = 24;
            this.dgvImages.Size = new Size(474, 554);
            this.dgvImages.TabIndex = 2;
            this.dgvImages.VirtualMode = true;
            this.dgvImages.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvImages_CellPainting);
            this.dgvImages.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dgvImages_CellValueNeeded);
            this.dgvImages.SelectionChanged += new EventHandler(this.dgvImages_SelectionChanged);
            // 
            // colImage
            // 
            this.colImage.HeaderText = "Изображение";
            this.colImage.Name = "colImage";
            this.colImage.ReadOnly = true;
            this.colImage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colImage.Width = 94;
            // 
            // colSpace
            // 
            this.colSpace.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colSpace.HeaderText = "Место в отчёте";
            this.colSpace.Name = "colSpace";
            this.colSpace.ReadOnly = true;
            this.colSpace.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colVProfile
            // 
            this.colVProfile.HeaderText = "Верт.профиль";
            this.colVProfile.Name = "colVProfile";
            this.colVProfile.ReadOnly = true;
            this.colVProfile.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colVProfile.Width = 97;
            // 
            // colWasher
            // 
            this.colWasher.HeaderText = "Шайба";
            this.colWasher.Name = "colWasher";
            this.colWasher.ReadOnly = true;
            this.colWasher.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colWasher.Width = 54;
            // 
            // colAnker
            // 
            this.colAnker.HeaderText = "Анкеровка";
            this.colAnker.Name = "colAnker";
            this.colAnker.ReadOnly = true;
            this.colAnker.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAnker.Width = 76;
            // 
            // splitter
            // 
            this.splitter.BackColor = Color.Gainsboro;
            this.splitter.Location = new Point(474, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new Size(5, 554);
            this.splitter.TabIndex = 3;
            this.splitter.TabStop = false;
            // 
            // pbImage
            // 
            this.pbImage.Dock = DockStyle.Fill;
            this.pbImage.Location = new Point(479, 0);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new Size(454, 554);
            this.pbImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 4;
            this.pbImage.TabStop = false;
            // 
            // FrmMultiLayerImagesTest
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(933, 554);
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.dgvImages);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FrmMultiLayerImagesTest";
            this.Text = "Тестирование многослойных изображений";
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)this.dgvImages).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pbImage).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One grid row: the image plus the condition values chosen for this row. It owns the image
        /// drawn for those values.
        /// </summary>
        private class ViewModel : IDisposable
        {
            public MultiLayerImage MultiLayerImage { get; set; }
            public ReportSpace? ReportSpace { get; set; }
            public string VProfile { get; set; }
            /// <summary>
            /// Holds one of the two strings set in Init, or null when the image has no washer
            /// rules. Condition compares it directly with washer rule values.
            /// </summary>
            public string IsWasher { get; set; }
            public bool IsOverturn { get; set; }
            public bool IsFrame { get; set; }
            public string Anchoring { get; set; }
            public ConditionRuleOperator AnchoringOperator { get; set; }

            private Image image;
            /// <summary>
            /// Drawn once, on first read, and cached until Dispose.
            /// </summary>
            public Image Image
            {
                get
                {
                    if (image == null)
                    {
                        // Passes DrawImage a per-layer callback that evaluates the layer's
                        // condition tree against this row's values.
                        image = MultiLayerImage.DrawImage((ImageLayer layer) => Condition(layer.Conditions), false);
                    }
                    return image;
                }
            }

            /// <summary>
            /// If the node's own rules include a CanOverturn rule, the node's result is IsOverturn,
            /// and if they include a frame VType rule it is IsFrame. Other rules and child nodes
            /// are then ignored. So ordinary rows, where both flags are false, reject such nodes.
            /// </summary>
            private bool Condition(ConditionNode node)
            {
                if (node.Rules.Any(r1 =>
                {
                    var bocr = r1 as BoolConditionRuleByProperty;
                    if (bocr == null) return false;
                    if (bocr.ConditionRuleGroup.ItemType != typeof(BracketDB)) return false;
                    if (bocr.PropertyName != "CanOverturn") return false;
                    return true;
                }))
                {
                    return IsOverturn;
                }
                else if (node.Rules.Any(r1 =>
                {
                    var bocr = r1 as EnumConditionRuleByProperty;
                    if (bocr == null) return false;
                    if (bocr.ConditionRuleGroup.ItemType != typeof(BracketDB)) return false;
                    if (bocr.PropertyName != "VType") return false;
                    if (bocr.RightValue.ToString() != EnumService.DisplayName(VTypeBracket.Frame)) return false;
                    return true;
                }))
                {
                    return IsFrame;
                }
                else if (node.Operator == ConditionNodeOperator.Or)
                {
                    foreach (ConditionRule r in node.Rules)
                    {
                        if (Condition(r)) return true;
                    }
                    foreach (ConditionNode n in node.Nodes)
                    {
                        if (Condition(n)) return true;
                    }
                    return false;
                }
                else if (node.Operator == ConditionNodeOperator.And)
                {
                    foreach (ConditionRule r in node.Rules)
                    {
                        if (!Condition(r)) return false;
                    }
                    foreach (ConditionNode n in node.Nodes)
                    {
                        if (!Condition(n)) return false;
                    }
                    return true;
                }
                else
                {
                    // Any other operator throws; a throw from the Image getter reaches the
                    // SelectionChanged handler's catch.
                    throw new Exception($"Недопустимый оператор {node.Operator}");
                }
            }

            /// <summary>
            /// A rule whose dimension this row does not set, or whose operator is not handled
            /// below, falls through to true, so it does not restrict the layer.
            /// </summary>
            private bool Condition(ConditionRule rule)
            {
                var spaceRule = rule as ReportSpaceRule;
                if (spaceRule != null)
                {
                    if (ReportSpace.HasValue)
                    {
                        // The rule's value is compared with the display-name text of the chosen
                        // space.
                        return Equals(spaceRule.RightValue, EnumService.DisplayName(ReportSpace.Value));
                    }
                }

                var washerRule = rule as IsWasherRule;
                if (washerRule != null)
                {
                    if (IsWasher != null)
                    {
                        // Only Equals and NotEquals washer rules are decided here; other operators
                        // fall through to true.
                        if (washerRule.CurrentOperator == ConditionRuleOperator.Equals)
                        {
                            return Equals(washerRule.RightValue, IsWasher);
                        }
                        else if (washerRule.CurrentOperator == ConditionRuleOperator.NotEquals)
                        {
                            return !Equals(washerRule.RightValue, IsWasher);
                        }
                    }
                }

                var stringCondition = rule as StringConditionRuleByProperty;
                if (stringCondition != null)
                {
                    if (stringCondition.ConditionRuleGroup.ItemType == typeof(BracketDB))
                    {
                        if (stringCondition.PropertyName == "AnkerNote")
                        {
                            // For Equals and NotEquals the row's own AnchoringOperator decides,
                            // not the rule's. For a Contains row with "M10", a rule valued "M10 x"
                            // passes unless it is NotEquals or NotContains.
                            if (AnchoringOperator == ConditionRuleOperator.Equals)
                            {
                                return Equals(stringCondition.RightValue, Anchoring);
                            }
                            else if (AnchoringOperator == ConditionRuleOperator.NotEquals)
                            {
                                return !Equals(stringCondition.RightValue, Anchoring);
                            }
                            else if (AnchoringOperator == ConditionRuleOperator.Contains)
                            {
                                if (rule.CurrentOperator == ConditionRuleOperator.NotEquals) return false;
                                if (rule.CurrentOperator == ConditionRuleOperator.NotContains) return false;
                                return stringCondition.RightValue?.ToString().Contains(Anchoring) ?? false;
                            }
                            else if (AnchoringOperator == ConditionRuleOperator.NotContains)
                            {
                                // In a NotContains row, only Contains rules fail and every other
                                // anchoring rule passes.
                                if (rule.CurrentOperator == ConditionRuleOperator.Contains) return false;
                                return true;
                            }
                        }
                    }

                    if (stringCondition.ConditionRuleGroup.ItemType == typeof(ProfileDB))
                    {
                        if (stringCondition.PropertyName == "Name")
                        {
                            // A Contains rule passes when its value equals VProfile, and a
                            // NotContains rule passes when it differs. Other operators fall
                            // through.
                            if (stringCondition.CurrentOperator == ConditionRuleOperator.Contains)
                            {
                                return Equals(stringCondition.RightValue, VProfile);
                            }
                            else if (stringCondition.CurrentOperator == ConditionRuleOperator.NotContains)
                            {
                                return !Equals(stringCondition.RightValue, VProfile);
                            }
                        }
                    }
                }

                // Every rule not decided above counts as satisfied.
                return true;
            }

            public void Dispose()
            {
                // Releases only the cached image, if one was drawn; the MultiLayerImage is not
                // disposed here.
                image?.Dispose();
            }
        }
    }
}
