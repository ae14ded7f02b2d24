using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Data.Input;
using MelteRio.Data;
using MelteRio.Data.Filter;

namespace StatUs.UI.Views
{
    /// <summary>
    /// Filter window of one catalogue list of the work window (profiles, brackets or extenders). It is shown inside the
    /// work window, lists the filter conditions of the item type (property, operator, value; the properties are those
    /// marked [Filter]) and raises Apply with FiltersProperty/FiltersValue; the work window stores them in the common
    /// data through an undoable command. Closing only hides it, so the same window is opened again.
    /// </summary>
    public class FrmFilter : Form
    {
        private readonly DataGridView dgv = new DataGridView();
        private readonly DataGridViewComboBoxColumn colProperty = new DataGridViewComboBoxColumn { HeaderText = "Свойство", Width = 200 };
        private readonly DataGridViewComboBoxColumn colOperator = new DataGridViewComboBoxColumn { HeaderText = "Условие", Width = 110 };
        private readonly DataGridViewTextBoxColumn colValue = new DataGridViewTextBoxColumn { HeaderText = "Значение", Width = 120 };
        private readonly Label lbCount = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Button btApply = new Button { Text = "Применить", Dock = DockStyle.Bottom, Height = 30 };
        private PropertyInfo[] properties = new PropertyInfo[0];
        private string typeName;

        public FrmFilter()
        {
            Text = "Фильтр";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            colOperator.Items.AddRange(Enum.GetNames(typeof(FilterOperator)));
            dgv.Columns.AddRange(colProperty, colOperator, colValue);
            dgv.Dock = DockStyle.Fill;
            dgv.RowHeadersVisible = false;
            Controls.Add(dgv);
            Controls.Add(lbCount);
            Controls.Add(btApply);
            btApply.Click += (s, e) => OnApply();
            FormClosing += (s, e) =>
            {
                if (e.CloseReason != CloseReason.UserClosing) return;
                e.Cancel = true;
                IsClosed = true;
                Hide();
            };
        }

        /// <summary> True once Init has run: the work window embeds the window and subscribes to it only the first time. </summary>
        public bool IsLoaded { get; private set; }

        /// <summary> True while the user has closed (hidden) the window. </summary>
        public bool IsClosed { get; private set; }

        public List<FilterProperty> FiltersProperty { get; private set; } = new List<FilterProperty>();
        public List<FilterValue> FiltersValue { get; private set; } = new List<FilterValue>();

        public event EventHandler Apply;

        /// <summary> Shows the filters of the items' type stored in the common data. </summary>
        public void Init(ItemDB[] items, CommonData cData)
        {
            var type = items?.GetType().GetElementType() ?? typeof(ItemDB);
            typeName = type.Name;
            Text = "Фильтр: " + typeName;
            properties = type.GetProperties().Where(p => p.GetCustomAttribute<FilterAttribute>() != null).ToArray();
            colProperty.Items.Clear();
            colProperty.Items.AddRange(properties.Select(p => (object)p.Name).ToArray());
            dgv.Rows.Clear();
            foreach (var value in cData.FiltersValue.Where(f => f.Type == typeName))
                dgv.Rows.Add(value.Property, value.Operator.ToString(), Convert.ToString(value.Value));
            IsLoaded = true;
            IsClosed = false;
            Reload(items, type);
        }

        /// <summary> Shows how many of the listed items pass the conditions in the table. </summary>
        public void Reload(ItemDB[] items, Type type)
        {
            if (items == null) return;
            var values = ReadValues(false);
            var count = items.Count(item => values.All(v => Passes(item, v)));
            lbCount.Text = $"Подходит {count} из {items.Length}";
        }

        private void OnApply()
        {
            try
            {
                FiltersValue = ReadValues(true);
                FiltersProperty = FiltersValue.Select(v => v.Property).Distinct()
                    .Select(p => new FilterProperty { Type = typeName, Property = p }).ToList();
                Apply?.Invoke(this, EventArgs.Empty);
            }
            catch (FormatException ex)
            {
                MelteRio.UI.MessageService.Error(ex.Message);
            }
        }

        /// <summary> Rows with property and operator; the value is read in the property's type (throws on bad text if asked). </summary>
        private List<FilterValue> ReadValues(bool throwOnError)
        {
            var list = new List<FilterValue>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                var name = row.Cells[0].Value as string;
                var op = row.Cells[1].Value as string;
                var prop = properties.FirstOrDefault(p => p.Name == name);
                if (prop == null || op == null) continue;
                var text = Convert.ToString(row.Cells[2].Value) ?? "";
                object value;
                try
                {
                    var t = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    value = t.IsEnum ? Enum.Parse(t, text) : t == typeof(string) ? text : Convert.ChangeType(text.Replace(',', '.'), t, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception) when (!throwOnError)
                {
                    continue;
                }
                catch (Exception)
                {
                    throw new FormatException($"Значение '{text}' не подходит для свойства '{name}'");
                }
                list.Add(new FilterValue { Type = typeName, Property = name, Operator = (FilterOperator)Enum.Parse(typeof(FilterOperator), op), Value = value });
            }
            return list;
        }

        private bool Passes(ItemDB item, FilterValue value)
        {
            try
            {
                return new FilterValue { Operator = value.Operator, Value = item.GetType().GetProperty(value.Property)?.GetValue(item) }.Compare(value.Value);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
