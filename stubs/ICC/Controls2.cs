// Stand-in for the ICC toolkit's WinForms controls (buttons, containers, grid, lists, pop-ups, tool strips):
// plain working controls built on the WinForms ones, with the members the statistics program uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ICC.UI.Buttons
{
    /// <summary>A button that can stay pressed (Checked) and can open a drop-down menu or control.</summary>
    public class ToolButton : Button
    {
        public enum TextAlignments { Center, Left }
        public enum ToolButtonBackground { Control, Normal }
        public enum ToolButtonDropStyle { None, Single }
        public enum ToolButtonStyle { Left, Middle, Right, RoundedBoth }
        public enum ToolButtonType { Button, Standard }

        bool isChecked;

        public ToolButton() { FlatStyle = FlatStyle.Flat; UpdateLook(); }

        public bool Checked { get => isChecked; set { isChecked = value; UpdateLook(); } }
        public ToolButtonBackground BackgroundStyle { get; set; }
        public ToolButtonStyle ButtonStyle { get; set; }
        public ToolButtonType ButtonType { get; set; }
        public object CustomDraw { get; set; }
        public ToolButtonDropStyle DropArrowBehaviour { get; set; }
        public Control DropDownControl { get; set; }
        public ContextMenuStrip DropDownMenu { get; set; }
        public bool ShowArrow { get; set; }
        public bool ShowDisabledBackground { get; set; }
        TextAlignments textAlignment;
        public TextAlignments TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; TextAlign = value == TextAlignments.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter; }
        }

        void UpdateLook()
        {
            BackColor = isChecked ? Color.FromArgb(255, 213, 140) : SystemColors.Control;
            FlatAppearance.BorderColor = isChecked ? Color.DarkOrange : SystemColors.ControlDark;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownMenu != null) DropDownMenu.Show(this, 0, Height);
        }
    }

    /// <summary>A button drawn as a rounded rectangle; child buttons may sit inside it.</summary>
    public class RoundedButton : Button
    {
        bool hot, pressed;

        public Color BorderColor { get; set; } = Color.Black;
        public float CornerRadius { get; set; } = 5;
        public Color FillColor { get; set; } = Color.White;
        public Color HilightColor { get; set; } = Color.Orange;
        public Color PressColor { get; set; } = Color.DarkOrange;
        public bool IsClickable { get; set; } = true;

        protected override void OnMouseEnter(EventArgs e) { hot = IsClickable; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = IsClickable; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnClick(EventArgs e) { if (IsClickable) base.OnClick(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Parent?.BackColor ?? BackColor);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var r = new RectangleF(0.5f, 0.5f, Width - 1.5f, Height - 1.5f);
            float d = Math.Max(1, Math.Min(CornerRadius * 2, Math.Min(r.Width, r.Height)));
            using (var path = new GraphicsPath())
            {
                path.AddArc(r.Left, r.Top, d, d, 180, 90);
                path.AddArc(r.Right - d, r.Top, d, d, 270, 90);
                path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
                path.AddArc(r.Left, r.Bottom - d, d, d, 90, 90);
                path.CloseFigure();
                Color fill = !Enabled ? SystemColors.Control : pressed ? PressColor : hot ? HilightColor : (BackColor == SystemColors.Control ? FillColor : BackColor);
                using (var brush = new SolidBrush(fill)) e.Graphics.FillPath(brush, path);
                using (var pen = new Pen(BorderColor)) e.Graphics.DrawPath(pen, path);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(Point.Empty, Size), Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | (Controls.Count > 0 ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter) | TextFormatFlags.WordBreak);
        }
    }
}

namespace ICC.UI.Containers
{
    public enum GroupBoxStyles { Office, Graphite }

    /// <summary>A panel with a caption bar; collapsed, only the bar shows.</summary>
    public class CaptionGroupBox : Panel
    {
        [Flags] public enum DrawFlags { Caption = 1, Border = 2, Background = 4 }

        int barHeight = 24;
        bool collapsed;
        int expandedHeight;

        public CaptionGroupBox() { DoubleBuffered = true; UpdatePadding(); }

        public int BarHeight { get => barHeight; set { barHeight = value; UpdatePadding(); } }
        public string Caption { get => Text; set { Text = value; Invalidate(); } }
        public Color ClientColor { get; set; } = SystemColors.Control;
        public DrawFlags DrawOptions { get; set; } = DrawFlags.Caption | DrawFlags.Border | DrawFlags.Background;
        public Image Glyph { get; set; }
        public GroupBoxStyles Style { get; set; }

        public bool Collapsed
        {
            get => collapsed;
            set
            {
                if (value == collapsed) return;
                collapsed = value;
                if (collapsed) { expandedHeight = Height; Height = barHeight; } else if (expandedHeight > 0) Height = expandedHeight;
            }
        }

        void UpdatePadding() { Padding = new Padding(1, barHeight, 1, 1); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            if ((DrawOptions & DrawFlags.Background) != 0)
                using (var b = new SolidBrush(ClientColor)) g.FillRectangle(b, 0, barHeight, Width, Height - barHeight);
            if ((DrawOptions & DrawFlags.Caption) != 0)
            {
                var bar = new Rectangle(0, 0, Width, barHeight);
                using (var b = new LinearGradientBrush(new Rectangle(0, 0, Math.Max(1, Width), Math.Max(1, barHeight)), Color.FromArgb(227, 239, 255), Color.FromArgb(175, 210, 255), 90f))
                    g.FillRectangle(b, bar);
                int x = 4;
                if (Glyph != null) { g.DrawImage(Glyph, x, (barHeight - Glyph.Height) / 2); x += Glyph.Width + 4; }
                TextRenderer.DrawText(g, Text, new Font(Font, FontStyle.Bold), new Rectangle(x, 0, Width - x, barHeight), Color.FromArgb(21, 66, 139), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            if ((DrawOptions & DrawFlags.Border) != 0)
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
    }

    /// <summary>A panel filled with a gradient from ColorFrom to ColorTo, optionally with a separator line.</summary>
    public class Dock : Panel
    {
        public Color ColorFrom { get; set; } = SystemColors.Control;
        public Color ColorTo { get; set; } = SystemColors.Control;
        public bool Plastic { get; set; }
        public bool ShowSeperator { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Width < 1 || Height < 1) return;
            using (var b = new LinearGradientBrush(ClientRectangle, ColorFrom, ColorTo, 90f)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (ShowSeperator) e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
        }
    }
}

namespace ICC.UI.DataGridView
{
    /// <summary>A DataGridView that paints double buffered.</summary>
    public class DataGridViewDoubleBuffered : System.Windows.Forms.DataGridView
    {
        public DataGridViewDoubleBuffered() { DoubleBuffered = true; }

        /// <summary>
        /// In a grid bound to a table, entering the "new row" adds nothing to the table (the program adds rows by
        /// pasting and importing), and that row can't be typed in. Mono's DataGridView adds rows to the table as soon
        /// as the new row is entered, without the values the DefaultValuesNeeded handlers give (it never raises that
        /// event), so the table refuses them; and what is typed in the new row goes to another row.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (!(DataSource is System.ComponentModel.IListSource || DataSource is BindingSource)) base.OnUserAddedRow(e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex == NewRowIndex && (DataSource is System.ComponentModel.IListSource || DataSource is BindingSource)) e.Cancel = true;
            else base.OnCellBeginEdit(e);
        }

        System.ComponentModel.IBindingList boundList;

        /// <summary>
        /// A value written to the table under the cell being edited (a paste) shows in its edit box, unless something
        /// was typed there: Mono's DataGridView writes the edit box back when the cell is left, typed in or not.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (boundList != null) boundList.ListChanged -= BoundListChanged;
            boundList = DataSource as System.ComponentModel.IBindingList ?? (DataSource as System.ComponentModel.IListSource)?.GetList() as System.ComponentModel.IBindingList;
            if (boundList != null) boundList.ListChanged += BoundListChanged;
        }

        void BoundListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged && IsCurrentCellInEditMode && !IsCurrentCellDirty
                && CurrentCell.RowIndex == e.NewIndex)
                RefreshEdit();
        }
    }
}

namespace ICC.UI.Lists
{
    public class GalleryItem : ToolStripMenuItem
    {
        public GalleryItem(string key, string caption, string description, Image image) : base(caption, image)
        {
            Key = key; Caption = caption; ToolTipText = description;
        }

        public string Key { get; }
        public string Caption { get; }
    }

    /// <summary>A drop-down list of captioned, described items; a click hands the item and its key on.</summary>
    public class GalleryDropDown : ToolStripDropDown
    {
        readonly ItemClickedHandler handler;

        public GalleryDropDown(ItemClickedHandler handler) { this.handler = handler; ShowItemToolTips = true; }

        public GalleryItem AddItem(string key, string caption, string description, Image image, bool enabled, object group, object tag)
        {
            var item = new GalleryItem(key, caption, description, image) { Enabled = enabled, Tag = tag };
            item.Click += (s, e) => handler?.Invoke(item, item.Key);
            Items.Add(item);
            return item;
        }
    }

    /// <summary>A field caption that can be dragged onto a column.</summary>
    public class FieldListItem : Label
    {
        public FieldListItem() { AutoSize = false; Height = 20; TextAlign = ContentAlignment.MiddleLeft; BorderStyle = BorderStyle.FixedSingle; Cursor = Cursors.Hand; }
    }
}

namespace ICC.UI.Popups
{
    /// <summary>A drop-down that shows a control.</summary>
    public class Popup : ToolStripDropDown
    {
        public Popup(Control content)
        {
            Content = content;
            Padding = Margin = Padding.Empty;
            AutoSize = false;
            Size = content.Size;
            Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
            if (content is PopupContentUserControl c) c.Popup = this;
        }

        public Control Content { get; }
    }

    public class PopupContentUserControl : UserControl
    {
        internal Popup Popup { get; set; }

        public void ClosePopup() { Popup?.Close(); }
    }

    /// <summary>Tooltips for controls; a tooltip picture is kept with the control's tip.</summary>
    public class SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly System.Collections.Generic.Dictionary<object, Image> images = new System.Collections.Generic.Dictionary<object, Image>();

        public SuperTooltip(IContainer container) { container?.Add(this); }

        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int ShowDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }

        public void SetToolTip(object target, string text)
        {
            if (target is Control c) tip.SetToolTip(c, text);
            else if (target is ToolStripItem i) i.ToolTipText = text;
        }

        public void SetToolTipImage(object target, Image image)
        {
            if (image == null) images.Remove(target); else images[target] = image;
        }

        public Image GetToolTipImage(object target) => images.TryGetValue(target, out Image i) ? i : null;

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public static class VerboseMessageBox
    {
        /// <summary>A question with two answers named by the caller (OK, No), and Cancel when allowed.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxIcon icon, string okText, string noText, bool allowCancel)
        {
            using (var form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, ClientSize = new Size(380, 110) })
            {
                var label = new Label { Text = text, Location = new Point(12, 12), Size = new Size(356, 50) };
                var ok = new Button { Text = okText, DialogResult = DialogResult.OK, Location = new Point(ButtonX(allowCancel, 0), 72), Width = 90 };
                var no = new Button { Text = noText, DialogResult = DialogResult.No, Location = new Point(ButtonX(allowCancel, 1), 72), Width = 90 };
                form.Controls.AddRange(new Control[] { label, ok, no });
                form.AcceptButton = ok;
                if (allowCancel)
                {
                    var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(ButtonX(true, 2), 72), Width = 90 };
                    form.Controls.Add(cancel);
                    form.CancelButton = cancel;
                }
                return form.ShowDialog();
            }
        }

        static int ButtonX(bool three, int index) => (three ? 86 : 182) + index * 96;
    }
}

namespace ICC.UI.Toolstrip
{
    public enum OfficeRendererStyles { Office2003, Office2007 }

    public class PlasticMenuStrip : MenuStrip
    {
        public bool ClickThrough { get; set; }
        public bool ShowButtonAlways { get; set; }
        public bool SuppressHighlighting { get; set; }
    }

    public class PlasticStatusStrip : StatusStrip
    {
        public bool ShowButtonAlways { get; set; }
        public bool ShowDropButtonAlways { get; set; }
        public OfficeRendererStyles OfficeRendererStyle { get; set; }
    }

    public class PlasticToolStrip : ToolStrip
    {
        public bool ClickThrough { get; set; }
        public bool ShowButtonAlways { get; set; }
        public bool ShowDropButtonAlways { get; set; }
        public bool SuppressHighlighting { get; set; }
        public bool OverrideBackground { get; set; }
        public OfficeRendererStyles OfficeRendererStyle { get; set; }
    }
}
