using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.Data.Settings.Calculation.Attributes;
using MelteRio.Services;
using MelteRio.Settings;

namespace StatUs.UI.Views
{
    /// <summary>
    /// Table comparing groups of calculation settings: a row for each setting (its caption), a column for each
    /// group; rows whose values differ between the groups are highlighted. The group used by the current
    /// calculation is marked.
    /// </summary>
    public class FrmSettingsCalculationCompare : Form
    {
        private readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            ReadOnly = true,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
        };

        public FrmSettingsCalculationCompare()
        {
            Text = "Сравнение групп настроек расчёта";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(1000, 600);
            Controls.Add(dgv);
        }

        /// <summary>Compares the groups; the one equal to the calculation's settings (cData) is marked.</summary>
        public void Init(CommonData cData, List<SettingsCalculationData> settings)
        {
            Fill(settings.Select(s => (cData != null && SettingsCalculationList.AreEqualsSettings(s, cData.SettingsCalculation) ? "► " : "") + s.FullName).ToArray(),
                settings.ToArray());
        }

        /// <summary>Compares the settings the reports were calculated with.</summary>
        public void Init(List<Schema> reports)
        {
            Fill(reports.Select((r, i) => (i + 1) + ". " + r.CommonData.SettingsCalculation.FullName).ToArray(),
                reports.Select(r => r.CommonData.SettingsCalculation).ToArray());
        }

        /// <summary>Rows of the table: caption, then one value for each group; true where the values differ.</summary>
        public static List<(string Caption, string[] Values, bool Differ)> Compare(SettingsCalculationData[] settings)
        {
            var rows = new List<(string, string[], bool)>();
            foreach (var pi in typeof(SettingsCalculationData).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var att = pi.GetCustomAttribute<SettingsCalculationAttribute>();
                if (att == null) continue;

                var values = settings.Select(s => ValueText(pi.GetValue(s), att)).ToArray();
                rows.Add((att.Name, values, values.Distinct().Count() > 1));
            }
            return rows;
        }

        private static string ValueText(object value, SettingsCalculationAttribute att)
        {
            switch (value)
            {
                case bool b:
                    return (att is CheckBoxAttribute chb && chb.IsNegative ? !b : b) ? "да" : "нет";
                case Enum en:
                    return en.DisplayName();
                default:
                    return value?.ToString() ?? string.Empty;
            }
        }

        private void Fill(string[] names, SettingsCalculationData[] settings)
        {
            dgv.Columns.Clear();
            dgv.Rows.Clear();
            dgv.Columns.Add("colName", "Параметр");
            foreach (var name in names)
            {
                dgv.Columns.Add(null, name);
            }
            foreach (var row in Compare(settings))
            {
                var i = dgv.Rows.Add(new object[] { row.Caption }.Concat(row.Values).ToArray());
                if (row.Differ)
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                }
            }
        }
    }
}
