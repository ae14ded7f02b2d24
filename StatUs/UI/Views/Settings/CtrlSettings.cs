/*
 * Reload walks the type of Settings and, for each qualifying property, creates its control and
 * registers a filler. Rebuild runs every filler with updating set, copying values from Settings
 * into the controls. A user edit goes through one setter that writes the property and calls
 * Rebuild, so every row is refilled after each change. Settings must be assigned before Reload,
 * and the controls show no values until Rebuild runs.
 */
using MelteRio.Controls;
using MelteRio.Data.Settings.Calculation.Attributes;
using MelteRio.UI;
using StatUs.UI.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace StatUs.UI.Views.Settings
{
    /// <summary>
    /// Editor of a settings object: a row for each property marked with a settings attribute (a check box,
    /// a number, a list, or the property's own control named "Ctrl" + property), in a box for each settings
    /// group. Reload builds the rows for the type of Settings; Rebuild fills them from Settings (which may
    /// be replaced by another object of that type in between) and raises Rebuilded. An edit writes into
    /// Settings and rebuilds.
    /// </summary>
    public class CtrlSettings : UserControl
    {
        /// <summary>
        /// One closure per created control that copies its property from the current Settings into
        /// it; only Reload clears and refills the list.
        /// </summary>
        private readonly List<Action> fillers = new List<Action>();
        /// <summary>
        /// Set while fillers run, so change events raised by filling neither write back into
        /// Settings nor start another Rebuild.
        /// </summary>
        private bool updating;

        public CtrlSettings()
        {
            AutoScroll = true;
        }

        /// <summary>The edited settings object.</summary>
        public object Settings { get; set; }

        /// <summary>Page of the help on the server; a row's help button opens HelpUrl#Property. Null: no help buttons.</summary>
        public string HelpUrl { get; set; }

        public event EventHandler Rebuilded;

        public void Reload()
        {
            SuspendLayout();
            // Old rows and their fillers are dropped together, so no filler targets a removed
            // control.
            Controls.Clear();
            fillers.Clear();

            var boxes = new Dictionary<string, FlowLayoutPanel>();
            // Only public instance properties that can be both read and written are considered,
            // because fillers read them and edits write them.
            foreach (var pi in Settings.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite))
            {
                var att = pi.GetCustomAttribute<SettingsCalculationAttribute>();
                if (att == null) continue;

                // Properties without a group attribute share the fallback group; boxes appear in
                // the order their group is first met.
                var groupName = pi.GetCustomAttribute<SettingsCalculationGroupAttribute>()?.Name ?? "Прочие";
                if (!boxes.TryGetValue(groupName, out var box))
                {
                    box = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Top };
                    var gr = new GroupBox { Text = groupName, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Top, ForeColor = Color.RoyalBlue };
                    gr.Controls.Add(box);
                    Controls.Add(gr);
                    // Docked at the top: the box brought to the front is placed below the earlier ones.
                    gr.BringToFront();
                    boxes.Add(groupName, box);
                }

                var row = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, ForeColor = SystemColors.ControlText, WrapContents = false };
                var descr = (att as ISettingsAttribute)?.Descr;
                var control = CreateControl(pi, att, row);
                // An attribute kind that CreateControl doesn't build leaves the row unadded, while
                // a group box created for it above stays in place.
                if (control == null) continue;
                if (!string.IsNullOrEmpty(descr))
                {
                    new ToolTip().SetToolTip(control, descr);
                }
                if (HelpUrl != null)
                {
                    var btHelp = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Image = Properties.Resources.HelpBlue16, Size = new Size(22, 22) };
                    btHelp.FlatAppearance.BorderSize = 0;
                    btHelp.Click += (s, e) =>
                    {
                        // A failure to start the help page is shown as an error message rather
                        // than thrown out of the click handler.
                        try { System.Diagnostics.Process.Start(HelpUrl + "#" + pi.Name); }
                        catch (Exception ex) { MessageService.Error(ex, true); }
                    };
                    row.Controls.Add(btHelp);
                }
                box.Controls.Add(row);
            }
            ResumeLayout(true);
        }

        public void Rebuild()
        {
            updating = true;
            try
            {
                foreach (var fill in fillers)
                {
                    fill();
                }
            }
            finally
            {
                // Cleared in finally, so that if a filler throws, later edits are not silently
                // ignored by set.
                updating = false;
            }
            // Raised after every Rebuild, including the one that each edit triggers.
            Rebuilded?.Invoke(this, EventArgs.Empty);
        }

        private Control CreateControl(PropertyInfo pi, SettingsCalculationAttribute att, FlowLayoutPanel row)
        {
            // Shared write path of the check box, number and list controls. It is ignored while
            // filling; otherwise it writes the property and rebuilds all rows, so values that
            // depend on it refresh. If SetValue throws, the error is reported and no Rebuild
            // happens.
            Action<object> set = value =>
            {
                if (updating) return;
                try
                {
                    pi.SetValue(Settings, value);
                    Rebuild();
                }
                catch (Exception ex)
                {
                    BugService.Report(this, ex, null);
                }
            };

            switch (att)
            {
                case CheckBoxAttribute chbAtt:
                    {
                        // IsNegative: the box shows the opposite of the property (e.g. "No..." properties).
                        var chb = new CheckBox { AutoSize = true, Text = chbAtt.Name, Padding = new Padding(3) };
                        chb.CheckedChanged += (s, e) => set(chbAtt.IsNegative ? !chb.Checked : chb.Checked);
                        // The filler casts the property value to bool, so this case needs a bool
                        // property.
                        fillers.Add(() => chb.Checked = chbAtt.IsNegative ? !(bool)pi.GetValue(Settings) : (bool)pi.GetValue(Settings));
                        row.Controls.Add(chb);
                        return chb;
                    }
                case NumericUpDownAttribute nudAtt:
                    {
                        row.Controls.Add(new Label { AutoSize = true, Text = nudAtt.Name, Margin = new Padding(3, 6, 3, 3) });
                        var nud = new FNumericUpDown { DecimalPlacesMax = (uint)nudAtt.DecimalPlacesMax, MeasureUnit = nudAtt.MeasureUnit, Minimum = nudAtt.Min, Maximum = nudAtt.Max, DecimalPlaces = nudAtt.DecimalPlacesMax };
                        // An int property gets the decimal cast to int, which drops the fraction
                        // (2.7 becomes 2); every other type is written as double.
                        nud.ValueChanged += (s, e) => set(pi.PropertyType == typeof(int) ? (object)(int)nud.Value : (double)nud.Value);
                        fillers.Add(() => nud.Value = Convert.ToDecimal(pi.GetValue(Settings)));
                        row.Controls.Add(nud);
                        return nud;
                    }
                case ComboBoxAttribute cmbAtt:
                    {
                        row.Controls.Add(new Label { AutoSize = true, Text = cmbAtt.Name, Margin = new Padding(3, 6, 3, 3) });
                        var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
                        cb.Items.AddRange(cmbAtt.Items);
                        // TextChanged also fires when a filler sets Text; the updating check in
                        // set stops that from writing back.
                        cb.TextChanged += (s, e) => set(cb.Text);
                        fillers.Add(() => cb.Text = pi.GetValue(Settings)?.ToString());
                        row.Controls.Add(cb);
                        return cb;
                    }
                case CustomAttribute customAtt:
                    {
                        // A property Foo needs a class named CtrlFoo in this assembly that
                        // implements ISettingsControl; the first match wins.
                        var type = typeof(CtrlSettings).Assembly.GetTypes()
                            .FirstOrDefault(x => typeof(ISettingsControl).IsAssignableFrom(x) && x.Name == "Ctrl" + pi.Name);
                        // Thrown out of Reload, so no rows after this one are built.
                        if (type == null) throw new Exception("Не найден элемент управления Ctrl" + pi.Name);

                        var ctrl = (Control)Activator.CreateInstance(type);
                        ctrl.AutoSize = true;
                        var stg = (ISettingsControl)ctrl;
                        // The custom control gets the whole Settings object instead of going
                        // through set, so the updating check is repeated here before its change
                        // triggers a full Rebuild.
                        stg.Rebuilded += (s, e) => { if (!updating) Rebuild(); };
                        fillers.Add(() => stg.Rebuild(Settings));
                        row.Controls.Add(ctrl);
                        return ctrl;
                    }
            }
            return null;
        }
    }
}
