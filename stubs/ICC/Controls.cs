// Stand-in for the ICC toolkit's WinForms controls: plain working controls built on the WinForms ones, with
// the properties, events and enums the statistics program's designers and code use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ICC.UI
{
    public enum UnitModes { None, Percent, Always, Custom }
    public enum CaptionAlignments { Left, Right }
    public enum FieldTypes { String, Double, Checkbox }
    public delegate void SimpleEventHandler(object sender);
    public delegate void ItemClickedHandler(object sender, string key);
}

namespace ICC.UI.Graphite
{
    /// <summary>
    /// A captioned numeric value: caption, value box and unit. The value is typed in (Enter or leaving the box
    /// takes it), or stepped by Increment with the arrow keys and the mouse wheel; it stays within its limits.
    /// </summary>
    public class SpinSlider : UserControl
    {
        public enum SpinSliderDisplayModes { Normal, Compact }

        readonly Label caption = new Label { Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        readonly Label unit = new Label { Dock = DockStyle.Right, TextAlign = ContentAlignment.MiddleLeft };
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right, BorderStyle = BorderStyle.None };
        float value, min, max = 100, hardMin = float.MinValue, hardMax = float.MaxValue;

        public SpinSlider()
        {
            Controls.Add(box);
            Controls.Add(unit);
            Controls.Add(caption);
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Take(); }
                else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { e.Handled = true; Step(e.KeyCode == Keys.Up ? 1 : -1); }
            };
            box.Leave += (s, e) => Take();
            box.MouseWheel += (s, e) => { if (AllowMouseScrollWheel) Step(Math.Sign(e.Delta)); };
            Show_();
        }

        /// <summary>Raised when the user changes the value.</summary>
        public event EventHandler Changed;

        public override string Text { get => caption.Text; set { caption.Text = value; base.Text = value; } }

        public bool AllowMouseScrollWheel { get; set; } = true;
        public CaptionAlignments CaptionAlignment { get; set; }
        public int CaptionWidth { get => caption.Width; set => caption.Width = value; }
        public SpinSliderDisplayModes DisplayMode { get; set; }
        public bool FillVisible { get; set; }
        public bool HideDisabledText { get; set; }
        public bool ShowDisabledValue { get; set; }
        public Image Image { get; set; }
        public string Key { get; set; }
        public float ScaleValue { get; set; }
        public float TicSpace { get; set; }
        public ICC.Services.UnitsSystems UnitSystem { get; set; }
        public int UnitWidth { get => unit.Width; set => unit.Width = value; }
        public float ValueCM { get; set; }
        public float ValueDM { get; set; }
        public float ValueFT { get; set; }
        public float ValueIN { get; set; }
        public float ValueM { get; set; }
        public float ValueMM { get; set; }

        string unitLabel = "";
        UnitModes unitMode;
        public string UnitLabel { get => unitLabel; set { unitLabel = value ?? ""; UpdateUnit(); } }
        public UnitModes UnitMode { get => unitMode; set { unitMode = value; UpdateUnit(); } }

        /// <summary>The number format the value is shown in.</summary>
        string format = "0";
        public string Format { get => format; set { format = value ?? "0"; Show_(); } }
        public float Increment { get; set; } = 1;

        public float Min { get => min; set { min = value; Value = this.value; } }
        public float Max { get => max; set { max = value; Value = this.value; } }
        public float HardMin { get => hardMin; set { hardMin = value; Value = this.value; } }
        public float HardMax { get => hardMax; set { hardMax = value; Value = this.value; } }
        /// <summary>When set, a value above Max is allowed up to HardMax.</summary>
        bool overrideMax;
        public bool OverrideMax { get => overrideMax; set { overrideMax = value; Value = this.value; } }

        public float Value { get => value; set { this.value = Limit(value); Show_(); } }
        public int ValueInt { get => (int)Math.Round(value); set => Value = value; }

        float Limit(float v)
        {
            float lo = Math.Max(hardMin, min), hi = overrideMax ? hardMax : Math.Min(hardMax, max);
            return Math.Max(Math.Min(lo, hi), Math.Min(hi, v));
        }

        void UpdateUnit()
        {
            unit.Text = unitMode == UnitModes.Percent ? "%" : unitMode == UnitModes.None ? "" : unitLabel;
        }

        void Show_() => box.Text = value.ToString(format, CultureInfo.CurrentCulture);

        /// <summary>A value the user gave: kept within the limits, and Changed when it differs.</summary>
        void UserValue(float v)
        {
            float old = value;
            Value = v;
            if (value != old) Changed?.Invoke(this, EventArgs.Empty);
        }

        void Take()
        {
            if (float.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out float v)) UserValue(v); else Show_();
        }

        void Step(int direction) => UserValue(value + direction * Increment);
    }

    /// <summary>
    /// Builds a filter from criteria rows (field, operator, value). Where gives the criteria joined with AND as a
    /// DataTable.Select expression ("" when there are none).
    /// </summary>
    public class FilterBuilder : UserControl
    {
        class Field { public string Name, Caption; public FieldTypes Type; public override string ToString() => Caption; }

        const int RowHeight = 26;
        readonly List<Field> fields = new List<Field>();
        readonly Button add = new Button { Text = "+ Criterion", Width = 90, Height = 22 };

        public FilterBuilder()
        {
            add.Location = new Point(3, 2);
            add.Click += (s, e) => AddCriterion(null, "=", "");
            Controls.Add(add);
        }

        public event SimpleEventHandler Changed;
        public event SimpleEventHandler EnterPressed;
        public event SimpleEventHandler FilterHightChanged;

        public void AddField(string name, FieldTypes type, string caption) => fields.Add(new Field { Name = name, Caption = caption, Type = type });

        IEnumerable<Panel> Rows { get { foreach (Control c in Controls) if (c is Panel p) yield return p; } }

        public int FilterHeight => (Controls.Count) * RowHeight + 4;

        public void ClearCriteria(bool raiseChanged)
        {
            foreach (Panel p in new List<Panel>(Rows)) { Controls.Remove(p); p.Dispose(); }
            Layout_();
            if (raiseChanged) Changed?.Invoke(this);
        }

        static string[] Operators(FieldTypes t) =>
            t == FieldTypes.String ? new[] { "=", "<>", "contains" } : t == FieldTypes.Checkbox ? new[] { "=" } : new[] { "=", "<>", "<", "<=", ">", ">=" };

        void AddCriterion(string fieldName, string op, string value)
        {
            var row = new Panel { Height = RowHeight, Width = 420 };
            var field = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140, Location = new Point(3, 2) };
            var oper = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80, Location = new Point(147, 2) };
            var text = new TextBox { Width = 140, Location = new Point(231, 2), Text = value };
            var remove = new Button { Text = "x", Width = 24, Height = 22, Location = new Point(375, 1) };
            field.Items.AddRange(fields.ToArray());
            field.SelectedIndexChanged += (s, e) =>
            {
                oper.Items.Clear();
                oper.Items.AddRange(Operators(((Field)field.SelectedItem).Type));
                oper.SelectedIndex = 0;
            };
            field.SelectedItem = fields.Find(f => f.Name == fieldName) ?? (fields.Count > 0 ? fields[0] : null);
            if (op != null && oper.Items.Contains(op)) oper.SelectedItem = op;
            oper.SelectedIndexChanged += (s, e) => Changed?.Invoke(this);
            text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; EnterPressed?.Invoke(this); } };
            text.Leave += (s, e) => Changed?.Invoke(this);
            remove.Click += (s, e) => { Controls.Remove(row); row.Dispose(); Layout_(); Changed?.Invoke(this); };
            row.Controls.AddRange(new Control[] { field, oper, text, remove });
            Controls.Add(row);
            Layout_();
        }

        void Layout_()
        {
            int y = 2;
            foreach (Panel p in Rows) { p.Location = new Point(0, y); y += RowHeight; }
            add.Location = new Point(3, y);
            FilterHightChanged?.Invoke(this);
        }

        /// <summary>The criteria as (field, operator, value), in order.</summary>
        List<string[]> Criteria
        {
            get
            {
                var list = new List<string[]>();
                foreach (Panel p in Rows)
                {
                    var chosen = (Field)((ComboBox)p.Controls[0]).SelectedItem;
                    if (chosen == null) continue;
                    list.Add(new[] { chosen.Name, (string)((ComboBox)p.Controls[1]).SelectedItem ?? "=", p.Controls[2].Text });
                }
                return list;
            }
        }

        public string Where
        {
            get
            {
                var parts = new List<string>();
                foreach (string[] c in Criteria)
                {
                    Field chosen = fields.Find(f => f.Name == c[0]);
                    string value = c[2].Trim();
                    if (value == "") continue;
                    if (chosen.Type == FieldTypes.Double)
                    {
                        if (!double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out double d)) continue;
                        parts.Add(string.Format(CultureInfo.InvariantCulture, "[{0}] {1} {2}", c[0], c[1], d));
                    }
                    else if (chosen.Type == FieldTypes.Checkbox)
                    {
                        if (!bool.TryParse(value, out bool b)) continue;
                        parts.Add(string.Format("[{0}] = {1}", c[0], b));
                    }
                    else
                    {
                        string quoted = value.Replace("'", "''");
                        parts.Add(c[1] == "contains" ? string.Format("[{0}] LIKE '%{1}%'", c[0], quoted.Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]"))
                                                     : string.Format("[{0}] {1} '{2}'", c[0], c[1], quoted));
                    }
                }
                return string.Join(" AND ", parts);
            }
        }

        /// <summary>The criteria as XML: &lt;FilterBuilderCriteria&gt; with a &lt;Criterion field op value/&gt; each.</summary>
        public string XML
        {
            get
            {
                var doc = new System.Xml.XmlDocument();
                var root = doc.CreateElement("FilterBuilderCriteria");
                doc.AppendChild(root);
                foreach (string[] c in Criteria)
                {
                    var e = doc.CreateElement("Criterion");
                    e.SetAttribute("field", c[0]); e.SetAttribute("op", c[1]); e.SetAttribute("value", c[2]);
                    root.AppendChild(e);
                }
                return doc.OuterXml;
            }
            set
            {
                ClearCriteria(false);
                var doc = new System.Xml.XmlDocument();
                doc.LoadXml(value);
                foreach (System.Xml.XmlElement e in doc.DocumentElement.SelectNodes("Criterion"))
                    AddCriterion(e.GetAttribute("field"), e.GetAttribute("op"), e.GetAttribute("value"));
            }
        }
    }
}
