/*
 * Builds the calculation-settings page at run time by reflecting over the public properties of the
 * selected settings group, then keeps the generated controls and the group-management buttons in
 * step with that group. The constructor takes the result of DeepCopy of the settings list's
 * CopyInstance, so every edit goes into that working list until SaveSettings hands it to the live
 * Instance. Reload creates one editor per property marked with a SettingsCalculationAttribute.
 * Each editor writes its value into Settings and calls Rebuild, and it subscribes to Rebuilded to
 * read the value back. Rebuild refreshes the fixed controls, raises Rebuilded and uses the
 * updating flag so that the change events fired during the refresh do not start another Rebuild.
 */
using MelteRio;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Settings.Calculation.Attributes;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Services;
using StatUs.UI.Views.Settings.SettingsTree;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StatUs.UI.Views.Settings
{
    /// <summary>Панель выбора групп настроек расчёта.</summary>
    [SettingsPanel("Расчет")]
    public class SettingsCalculationView : UserControl, ISettingsPanel
    {
        #region Константы, структуры, переменные

        /// <summary>Список настроек расчётов.</summary>
        private readonly SettingsCalculationList settingsList;

        /// <summary>Взводится при обновлении панели, чтобы не происходил рекурсивный вызов событий перерисовки.</summary>
        private bool updating;

        #endregion Константы, структуры, переменные

        #region Элементы управления

        /// <summary>
        /// Designer container that owns ttip, so the tooltip is disposed together with it in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private Button btToDefault;
        private FlowLayoutPanel pnSettingsEdit;
        private Label label4;
        private ComboBox cbSettingsName;
        private Button btSaveSettingsAs;
        private Button btEditSettings;
        private Button btDeleteSettings;
        private ToolTip ttip;
        private FlowLayoutPanel pnToDefault;
        private CheckBox chbIsSettingsCurrent;
        private GroupBox gbSettingsList;
        /// <summary>
        /// Holds editors for properties that have no SettingsCalculationGroupAttribute; it sits
        /// below all generated group boxes because Reload brings it to the front last.
        /// </summary>
        private Panel pnOther;
        private GroupBox gbFormulaFem;
        private FlowLayoutPanel flowLayoutPanel2;
        private RadioButton btNeedFormulaAndFem;
        private RadioButton btNeedFormula;
        private RadioButton btNeedFem;
        private Button btCompare;

        #endregion Элементы управления

        #region Конструктор

        /// <summary>Панель выбора групп настроек расчёта.</summary>
        public SettingsCalculationView()
        {
            try
            {
                InitializeComponent();
                // Reload reads settingsList.Current, so the list must be assigned before it runs;
                // any exception from either step goes to Error and leaves the panel partly built.
                settingsList = new BinarySerializer().DeepCopy(MelteRio.Settings.Settings<SettingsCalculationList>.CopyInstance);
                Reload();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Обновление настроек

        /// <summary>Перегенерирует интерфейс.</summary>
        private void Reload()
        {
            #region Вспомогательные функции

            // Makes the container placed inside each generated group box; Dock Top lets it grow
            // with the editors stacked in it.
            var anker = new Func<Panel>(() => new Panel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Top,
                ForeColor = System.Drawing.Color.Black,
                Location = new System.Drawing.Point(3, 20),
                Name = "pnAnkers",
                Size = new System.Drawing.Size(777, 33),
                TabIndex = 38
            });
            // Makes one editor row: the label or checkbox, the input control and the help button
            // flow left to right in it.
            var flowPanel = new Func<FlowLayoutPanel>(() => new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Top,
                ForeColor = System.Drawing.Color.Black,
                Location = new System.Drawing.Point(3, 20),
                Name = "pnAnkers",
                Size = new System.Drawing.Size(777, 33),
                TabIndex = 38
            });
            // Makes a flat help button that opens the server help page anchored at the given
            // property name, e.g. property Mesh leads to ServerUrl + "/Help/CalcSettings#Mesh".
            var helpButton = new Func<string, Button>(propertyName =>
             {
                 var btHelp = new Button();

                 btHelp.AutoSize = true;
                 btHelp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                 btHelp.FlatStyle = FlatStyle.Flat;
                 btHelp.FlatAppearance.BorderSize = 0;
                 btHelp.Image = Properties.Resources.HelpBlue16;
                 btHelp.Location = new System.Drawing.Point(767, 24);
                 btHelp.Margin = new Padding(3, 4, 3, 4);
                 btHelp.Size = new System.Drawing.Size(22, 22);
                 btHelp.UseVisualStyleBackColor = false;

                 btHelp.Click += (s, e) =>
                 {
                     try
                     {
                         // Process.Start passes the URL to the system's default handler; any
                         // exception is reported to the user through MessageService instead of
                         // leaving the handler.
                         System.Diagnostics.Process.Start(MelteRio.BL.Web.WebService.ServerUrl + "/Help/CalcSettings#" + propertyName);
                     }
                     catch (Exception ex)
                     {
                         MessageService.Error(ex, true);
                     }
                 };

                 return btHelp;
             });

            #endregion

            // The first group shown is the list's current one; later selection changes replace
            // Settings, while the controls built below stay bound to the property, not to this
            // instance.
            Settings = settingsList.Current;

            using (new UpdateControlService(this))
            {
                // Only public instance properties are scanned; a property without
                // SettingsCalculationAttribute gets no editor.
                var properties = Settings.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty);
                // pn is the panel that receives the next editor; its Tag holds the group attribute
                // of the box it belongs to, so the loop can tell when a new box is needed.
                Panel pn = null;

                foreach (var pi in properties)
                {
                    var att = pi.GetCustomAttribute<SettingsCalculationAttribute>();

                    if (att != null)
                    {
                        var group = pi.GetCustomAttribute<SettingsCalculationGroupAttribute>();
                        
                        if (group != null)
                        {
                            var bGr = pn?.Tag as SettingsCalculationGroupAttribute;

                            // A new group box starts whenever the group name differs from the
                            // previous panel's group. Consecutive properties A, A, B give two
                            // boxes, but A, B, A give three, because only the last panel is
                            // compared. After an ungrouped property pn is pnOther, whose Tag is
                            // not set here, so the next grouped property always opens a new box.
                            if (bGr == null || bGr.Name != group.Name)
                            {
                                var gr = new GroupBox
                                {
                                    Text = group.Name,
                                    AutoSize = true,
                                    AutoSizeMode = AutoSizeMode.GrowAndShrink,
                                    Dock = DockStyle.Top,
                                    ForeColor = System.Drawing.Color.RoyalBlue,
                                    Location = new System.Drawing.Point(3, 53),
                                    Margin = new Padding(2),
                                    Size = new System.Drawing.Size(777, 299)
                                };

                                pn = anker();
                                pn.Tag = group;
                                gr.Controls.Add(pn);

                                Controls.Add(gr);
                                // With Dock Top, the control brought to the front is docked last,
                                // so each new box lands below the boxes and fixed panels already
                                // docked.
                                gr.BringToFront();
                            }
                        }
                        else
                        {
                            pn = pnOther;
                        }

                        Control control = null;

                        #region CheckBox

                        // The attribute type picks the editor kind. The four checks are separate
                        // ifs, and an attribute matching none of them leaves control null, so no
                        // editor is added.
                        if (att is CheckBoxAttribute chbAttr)
                        {
                            var fp = flowPanel();
                            var chb = new CheckBox();

                            chb.AutoSize = true;
                            chb.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
                            chb.ForeColor = System.Drawing.SystemColors.ControlText;
                            chb.Location = new System.Drawing.Point(0, 99);
                            chb.Margin = new Padding(0);
                            chb.Padding = new Padding(6);
                            chb.Size = new System.Drawing.Size(284, 33);
                            chb.TabIndex = 0;
                            chb.Text = chbAttr.Name;
                            chb.UseVisualStyleBackColor = true;

                            chb.CheckedChanged += (s, e) =>
                            {
                                try
                                {
                                    // With IsNegative the box shows the opposite of the stored
                                    // flag: a stored true displays as unchecked, and checking the
                                    // box stores false.
                                    pi.SetValue(Settings, chbAttr.IsNegative ? !chb.Checked : chb.Checked);
                                    Rebuild();
                                }
                                catch (Exception ex)
                                {
                                    Error(ex);
                                }
                            };
                            // Runs on every Rebuild. Setting Checked fires CheckedChanged, which
                            // writes the same value back; its Rebuild call returns at once because
                            // updating is set.
                            Rebuilded += (s, e) =>
                            {
                                try
                                {
                                    chb.Checked = chbAttr.IsNegative ? !(bool)pi.GetValue(Settings) : (bool)pi.GetValue(Settings);
                                }
                                catch (Exception ex)
                                {
                                    Error(ex);
                                }
                            };

                            fp.Controls.Add(chb);
                            fp.Controls.Add(helpButton(pi.Name));

                            control = fp;
                        }

                        #endregion CheckBox

                        #region NumericUpDown

                        if (att is NumericUpDownAttribute nudAtt)
                        {
                            var fp = flowPanel();

                            var label = new Label();
                            label.Location = new System.Drawing.Point(3, 4);
                            label.Size = new System.Drawing.Size(163, 17);
                            label.Text = nudAtt.Name;
                            label.Margin = new Padding(3, 4, 3, 4);
                            label.AutoSize = true;
                            pl(att, label);

                            fp.Controls.Add(label);

                            var nud = new FNumericUpDown
                            {
                                DecimalPlacesMax = nudAtt.DecimalPlacesMax,
                                MeasureUnit = nudAtt.MeasureUnit
                            };
                            // The decimal is built from its four 32-bit parts (low, middle, high,
                            // flags); with the other parts zero, the low part alone gives the
                            // value, e.g. step 1, and Max 100 gives a maximum of 100.
                            nud.Increment = new decimal(new int[] { 1, 0, 0, 0 });
                            nud.Location = new System.Drawing.Point(171, 2);
                            nud.Margin = new Padding(2);
                            nud.Maximum = new decimal(new int[] { nudAtt.Max, 0, 0, 0 });
                            nud.Minimum = new decimal(new int[] { nudAtt.Min, 0, 0, 0 });
                            nud.Size = new System.Drawing.Size(90, 24);
                            nud.TextAlign = HorizontalAlignment.Center;

                            nud.ValueChanged += (s, e) =>
                            {
                                try
                                {
                                    // Only int and double properties are written; an int property
                                    // is given the control value cast to int, e.g. 2.7 becomes 2.
                                    if (pi.PropertyType == typeof(int)) pi.SetValue(Settings, (int)nud.Value);
                                    if (pi.PropertyType == typeof(double)) pi.SetValue(Settings, (double)nud.Value);
                                    Rebuild();
                                }
                                catch (Exception ex)
                                {
                                    Error(ex);
                                }
                            };
                            Rebuilded += (s, e) =>
                            {
                                try
                                {
                                    var value = pi.GetValue(Settings);
                                    if (value is int intValue) nud.Value = intValue;
                                    // The double is converted to decimal before it is assigned; a
                                    // value outside Minimum..Maximum makes the assignment throw,
                                    // which is caught and reported through Error.
                                    if (value is double fValue) nud.Value = (decimal)fValue;
                                }
                                catch (Exception ex)
                                {
                                    Error(ex);
                                }
                            };

                            fp.Controls.Add(nud);
                            fp.Controls.Add(helpButton(pi.Name));

                            control = fp;
                        }

                        #endregion NumericUpDown

                        #region ComboBox

                        if (att is ComboBoxAttribute cmbAttr)
                        {
                            var fp = flowPanel();

                            var label = new Label();
                            label.Location = new System.Drawing.Point(3, 4);
                            label.Size = new System.Drawing.Size(163, 17);
                            label.Text = cmbAttr.Name;
                            label.Margin = new Padding(3, 4, 3, 4);
                            label.AutoSize = true;
                            pl(att, label);

                            fp.Controls.Add(label);

                            var comboBox = new ComboBox();
                            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                            comboBox.FlatStyle = FlatStyle.Popup;
                            comboBox.FormattingEnabled = true;
                            // DropDownList limits the choice to the attribute's items, so the text
                            // written to the property is always one of them or empty.
                            comboBox.Items.AddRange(cmbAttr.Items);
                            comboBox.Location = new System.Drawing.Point(199, 31);
                            comboBox.Size = new System.Drawing.Size(250, 24);

                            comboBox.TextChanged += (s, e) =>
                            {
                                try
                                {
                                    // The selected text is stored as it is, so the property is
                                    // expected to accept a string.
                                    pi.SetValue(Settings, comboBox.Text);
                                    Rebuild();
                                }
                                catch (Exception ex)
                                {
                                    Error(ex);
                                }
                            };
                            Rebuilded += (s, e) =>
                            {
                                try
                                {
                                    var value = pi.GetValue(Settings);
                                    // Setting Text selects the matching item; the TextChanged that
                                    // follows writes the same text back and its Rebuild is skipped
                                    // by the updating guard.
                                    comboBox.Text = value.ToString();
                                }
                                catch (Exception ex)
                                {
                                    Error(ex);
                                }
                            };

                            fp.Controls.Add(comboBox);
                            fp.Controls.Add(helpButton(pi.Name));

                            control = fp;
                        }

                        #endregion ComboBox

                        #region Custom

                        if (att is CustomAttribute custom)
                        {
                            // The editor is looked up by name in the running assembly: a property
                            // named Mesh needs a type MeshControl that implements
                            // ISettingsCalculateControl. If none is found, the exception leaves
                            // Reload, so the properties after it get no editors.
                            var type = Assembly.GetExecutingAssembly().GetTypes()
                                .Where(x => typeof(Calculation.ISettingsCalculateControl).IsAssignableFrom(x))
                                .FirstOrDefault(x => x.Name == pi.Name + "Control");

                            if (type == null) throw new Exception("Не найден элемент управления " + pi.Name + "Control");

                            var o = Activator.CreateInstance(type);

                            // Only a UserControl instance is placed on the page; the event wiring
                            // below still applies even if the instance is not a UserControl.
                            if (o is UserControl uc)
                            {
                                uc.AutoSize = true;
                                uc.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                                uc.Dock = DockStyle.Top;
                                uc.ForeColor = System.Drawing.Color.Black;
                                uc.Location = new System.Drawing.Point(3, 20);
                                uc.Size = new System.Drawing.Size(777, 33);

                                control = uc;
                            }

                            if (o is Calculation.ISettingsCalculateControl stg)
                            {
                                // The custom editor raises its own Rebuilded after changing the
                                // settings, which refreshes the whole page.
                                stg.Rebuilded += (s, e) =>
                                {
                                    try
                                    {
                                        Rebuild();
                                    }
                                    catch (Exception ex)
                                    {
                                        Error(ex);
                                    }
                                };
                                Rebuilded += (s, e) =>
                                {
                                    try
                                    {
                                        // The custom editor receives the current group on each
                                        // refresh, so it follows a change of the selected group.
                                        stg.Rebuild(Settings);
                                    }
                                    catch (Exception ex)
                                    {
                                        Error(ex);
                                    }
                                };
                            }
                        }

                        #endregion Custom

                        if (control != null)
                        {
                            // The row gets the attribute's description as a tooltip, in addition
                            // to the one already given to its label.
                            pl(att, control);
                            pn.Controls.Add(control);
                            // Docking in front order places each row below the earlier rows of the
                            // same panel, so rows keep the property order.
                            control.BringToFront();
                        }
                    }
                }

                // Brings pnOther to the front last so that it is docked below every generated
                // group box.
                pnOther.BringToFront();

                // Fills all controls from Settings once; IsChanged is then cleared because Rebuild
                // always sets it, and the initial fill is not a user change.
                Rebuild();
                IsChanged = false;
            }
        }

        /// <summary>Выбранная группа настроек.</summary>
        private SettingsCalculationData Settings { get; set; }

        /// <summary>
        /// Raised at the end of every Rebuild; each editor built by Reload adds a handler, so a
        /// second Reload would leave two handlers per property.
        /// </summary>
        private event EventHandler Rebuilded;

        /// <summary>Было ли изменено состояние выбранной группы настроек с последней загрузки или сохранения.</summary>
        public bool IsChanged { get; private set; }

        /// <summary>Перегенерирует интерфейс с учётом текущих данных.</summary>
        private void Rebuild()
        {
            // Guards against re-entry: setting control values below fires their change events,
            // which call Rebuild again.
            if (updating) return;
            updating = true;

            cbSettingsName.Items.Clear();
            // Items are added in list order, so a combo index can be used directly as an index
            // into settingsList.List.
            cbSettingsName.Items.AddRange(settingsList.List.Select(s => s.FullName).ToArray());
            cbSettingsName.Text = Settings.FullName;
            // Deleting and comparing need at least two groups, which also keeps the list from
            // becoming empty through a delete.
            btDeleteSettings.Enabled = btCompare.Enabled = settingsList.List.Count > 1;

            // Строки с чекбоксами
            chbIsSettingsCurrent.Checked = !(chbIsSettingsCurrent.Enabled = Settings.FullName != settingsList.CurrentName);

            // Exactly one radio button matches each combination of the two flags, except when both
            // are false, which leaves all three unchecked.
            btNeedFormulaAndFem.Checked = Settings.NeedFormula && Settings.NeedFem;
            btNeedFormula.Checked = Settings.NeedFormula && !Settings.NeedFem;
            btNeedFem.Checked = !Settings.NeedFormula && Settings.NeedFem;

            btToDefault.Enabled = !MelteRio.Settings.Settings<SettingsCalculation>.IsDefault(Settings);

            // Any rebuild, including a plain change of selected group, marks the panel as changed.
            IsChanged = true;
            Rebuilded?.Invoke(this, EventArgs.Empty);

            updating = false;
        }

        /// <summary>Событие выбора группы настроек.</summary>
        private void cbSettingsName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            // The guard matters because Rebuild sets the combo text, which raises this event while
            // the list is being refilled.
            Settings = settingsList.List[cbSettingsName.SelectedIndex];
            Rebuild();
        }

        /// <summary>Событие сохранения выбранной группы настроек под новым именем.</summary>
        private void btSaveSettingsAs_Click(object sender, EventArgs e)
        {
            // The editor dialog gets the names of all existing groups; on OK the new group starts
            // as a copy of the selected group's values.
            using (var form = new SettingsCalculationEditor(settingsList.List.Select(s => s.FullName).ToArray(), true))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    var s = new SettingsCalculationData();
                    MelteRio.Settings.Settings<SettingsCalculation>.CopyTo(Settings, s);
                    s.ShortName = form.ShortName;
                    s.FullName = form.FullName;
                    // The new group is added to the end of the list and becomes the selected one;
                    // it does not become current.
                    settingsList.List.Add(s);

                    Settings = s;
                    Rebuild();
                }
            }
        }

        /// <summary>Событие изменения имени группы настроек.</summary>
        private void btEditSettings_Click(object sender, EventArgs e)
        {
            var oldName = Settings.FullName;
            // The group's own name is left out of the list passed in, so the dialog can accept the
            // unchanged name.
            using (var form = new SettingsCalculationEditor(settingsList.List.Where(s => s != Settings).Select(s => s.FullName).ToArray(), false, Settings.ShortName, Settings.FullName))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    Settings.ShortName = form.ShortName;
                    Settings.FullName = form.FullName;

                    // If the renamed group was the current one, CurrentName follows it; otherwise
                    // the current group would point to a name that no longer exists.
                    if (settingsList.CurrentName == oldName)
                    {
                        settingsList.CurrentName = Settings.FullName;
                    }

                    Rebuild();
                }
            }
        }

        /// <summary>Событие удаления выбранной группы настроек.</summary>
        private void btDeleteSettings_Click(object sender, EventArgs e)
        {
            if (MessageService.Question("Вы действительно хотите удалить группу настроек " + Settings.FullName + "?") != DialogResult.Yes)
            {
                return;
            }
            // The group is found by FullName, so the first entry with that name is removed.
            var item = settingsList.List.First(s => s.FullName == Settings.FullName);
            settingsList.List.Remove(item);

            if (settingsList.CurrentName == Settings.FullName)
            {
                // When the current group is deleted, the first remaining group becomes current;
                // the delete button is enabled only with two or more groups, so List[0] exists
                // here.
                settingsList.CurrentName = settingsList.List[0].FullName;
            }

            Settings = settingsList.List[0];
            Rebuild();
        }

        /// <summary>Событие перехода в таблицу сравнения групп настроек.</summary>
        private void btCompare_Click(object sender, EventArgs e)
        {
            using (var f = new FrmCalcSettingsCompare())
            {
                // The dialog is given the working list, so it also compares changes that have not
                // been saved yet.
                f.Init(new CommonData(), settingsList.List);
                f.ShowDialog(this);
            }
        }

        /// <summary>Событие вкл/выкл отметки "применять к новым расчётам".</summary>
        private void chbIsSettingsCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;

            // Checking the box makes the selected group current; unchecking is not possible
            // because Rebuild disables the box for the current group.
            settingsList.CurrentName = Settings.FullName;
            Rebuild();
        }

        /// <summary>Событие вкл/выкл формулы и МКЭ.</summary>
        private void btNeedFormulaAndFem_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;

            // Each radio button stores its own fixed pair of flags; the radio buttons whose
            // Checked turns false also raise CheckedChanged, which the updating guard or the
            // Rebuild that follows covers.
            Settings.NeedFormula = true;
            Settings.NeedFem = true;
            Rebuild();
        }

        /// <summary>Событие вкл/выкл только формул.</summary>
        private void btNeedFormula_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;

            Settings.NeedFormula = true;
            Settings.NeedFem = false;
            Rebuild();
        }

        /// <summary>Событие вкл/выкл только МКЭ.</summary>
        private void btNeedFem_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;

            Settings.NeedFormula = false;
            Settings.NeedFem = true;
            Rebuild();
        }

        /// <summary>Событие сброса выбранной группы настроек на настройки по умолчанию.</summary>
        private void btToDefault_Click(object sender, EventArgs e)
        {
            var oldSettings = Settings;
            // A fresh data object carries default values, and only the two names are copied from
            // the old group.
            Settings = new SettingsCalculationData
            {
                ShortName = oldSettings.ShortName,
                FullName = oldSettings.FullName
            };

            // Every entry with this FullName is replaced, so the list holds the new object and the
            // editors read it through Settings.
            for (int i = 0; i < settingsList.List.Count; i++)
            {
                if (settingsList.List[i].FullName == Settings.FullName)
                {
                    settingsList.List[i] = Settings;
                }
            }
            
            Rebuild();
        }

        #endregion Обновление настроек

        #region Сохранение

        /// <summary>Сохранить состояние панели в файл настроек.</summary>
        public void SaveSettings()
        {
            // Save runs first, then Instance is reloaded from the working list.
            MelteRio.Settings.Settings<SettingsCalculationList>.Save();
            MelteRio.Settings.Settings<SettingsCalculationList>.Instance.Reload(settingsList);
        }

        #endregion Сохранение

        #region Вспомогательные функции

        private void Error(Exception ex)
        {
            // Every editor and handler error on this page is routed here and reported with this
            // control as its source.
            BugService.Report(this, ex);
        }

        [DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>Назначает элементу управления всплывающую подсказку из описания атрибута, если описание не пустое.</summary>
        /// <param name="attribute">Атрибут настройки.</param>
        /// <param name="control">Элемент управления, которому назначается подсказка.</param>
        private void pl(SettingsCalculationAttribute attribute, Control control)
        {
            // Only attributes that also implement ISettingsCalculationAttribute have a
            // description; otherwise, or for an empty description, no tooltip is set.
            var atr = attribute as ISettingsCalculationAttribute;
            if (atr == null) return;
            if (StringMethods.IsEmpty(atr.Descr)) return;

            ttip.SetToolTip(control, atr.Descr);
        }

        #endregion Вспомогательные функции

        #region Код конструктора форм

        /// <summary>
        /// Disposes components, and with it ttip, only on an explicit dispose, then lets the base
        /// class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the fixed part of the page; the generated group boxes are added later by Reload.
        /// Controls added later sit further back and are docked first, so pnToDefault takes the
        /// bottom edge, then gbSettingsList, gbFormulaFem and pnOther stack from the top down.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btToDefault = new Button();
            this.gbFormulaFem = new GroupBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btNeedFormulaAndFem = new RadioButton();
            this.btNeedFormula = new RadioButton();
            this.btNeedFem = new RadioButton();
            this.pnSettingsEdit = new FlowLayoutPanel();
            this.label4 = new Label();
            this.cbSettingsName = new ComboBox();
            this.btEditSettings = new Button();
            this.btSaveSettingsAs = new Button();
            this.btDeleteSettings = new Button();
            this.btCompare = new Button();
            this.chbIsSettingsCurrent = new CheckBox();
            this.ttip = new ToolTip(this.components);
            this.pnToDefault = new FlowLayoutPanel();
            this.gbSettingsList = new GroupBox();
            this.pnOther = new Panel();
            this.gbFormulaFem.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnSettingsEdit.SuspendLayout();
            this.pnToDefault.SuspendLayout();
            this.gbSettingsList.SuspendLayout();
            this.SuspendLayout();
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(3, 3);
            this.btToDefault.Margin = new Padding(3, 3, 10, 3);
            this.btToDefault.MaximumSize = new System.Drawing.Size(155, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(118, 26);
            this.btToDefault.TabIndex = 6;
            this.btToDefault.Text = "По умолчанию";
            this.ttip.SetToolTip(this.btToDefault, "Присвоить выбранной группе настроек параметры по умолчанию");
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new EventHandler(this.btToDefault_Click);
            // 
            // gbFormulaFem
            // 
            this.gbFormulaFem.AutoSize = true;
            this.gbFormulaFem.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gbFormulaFem.Controls.Add(this.flowLayoutPanel2);
            this.gbFormulaFem.Dock = DockStyle.Top;
            this.gbFormulaFem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbFormulaFem.Location = new System.Drawing.Point(0, 84);
            this.gbFormulaFem.Margin = new Padding(6);
            this.gbFormulaFem.Name = "gbFormulaFem";
            this.gbFormulaFem.RightToLeft = RightToLeft.No;
            this.gbFormulaFem.Size = new System.Drawing.Size(800, 134);
            this.gbFormulaFem.TabIndex = 13;
            this.gbFormulaFem.TabStop = false;
            this.gbFormulaFem.Text = "Метод расчета по умолчанию";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.btNeedFormulaAndFem);
            this.flowLayoutPanel2.Controls.Add(this.btNeedFormula);
            this.flowLayoutPanel2.Controls.Add(this.btNeedFem);
            this.flowLayoutPanel2.Dock = DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 20);
            this.flowLayoutPanel2.Margin = new Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(794, 111);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // btNeedFormulaAndFem
            // 
            this.btNeedFormulaAndFem.AutoSize = true;
            this.btNeedFormulaAndFem.FlatAppearance.BorderSize = 0;
            this.btNeedFormulaAndFem.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btNeedFormulaAndFem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btNeedFormulaAndFem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.flowLayoutPanel2.SetFlowBreak(this.btNeedFormulaAndFem, true);
            this.btNeedFormulaAndFem.ForeColor = System.Drawing.Color.Black;
            this.btNeedFormulaAndFem.Location = new System.Drawing.Point(2, 2);
            this.btNeedFormulaAndFem.Margin = new Padding(2);
            this.btNeedFormulaAndFem.Name = "btNeedFormulaAndFem";
            this.btNeedFormulaAndFem.Padding = new Padding(6);
            this.btNeedFormulaAndFem.Size = new System.Drawing.Size(449, 33);
            this.btNeedFormulaAndFem.TabIndex = 0;
            this.btNeedFormulaAndFem.TabStop = true;
            this.btNeedFormulaAndFem.Text = "По формулам и по методу конечных элементов одновременно";
            this.btNeedFormulaAndFem.UseVisualStyleBackColor = true;
            this.btNeedFormulaAndFem.CheckedChanged += new EventHandler(this.btNeedFormulaAndFem_CheckedChanged);
            // 
            // btNeedFormula
            // 
            this.btNeedFormula.AutoSize = true;
            this.btNeedFormula.FlatAppearance.BorderSize = 0;
            this.btNeedFormula.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btNeedFormula.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btNeedFormula.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.flowLayoutPanel2.SetFlowBreak(this.btNeedFormula, true);
            this.btNeedFormula.ForeColor = System.Drawing.Color.Black;
            this.btNeedFormula.Location = new System.Drawing.Point(2, 39);
            this.btNeedFormula.Margin = new Padding(2);
            this.btNeedFormula.Name = "btNeedFormula";
            this.btNeedFormula.Padding = new Padding(6);
            this.btNeedFormula.Size = new System.Drawing.Size(175, 33);
            this.btNeedFormula.TabIndex = 28;
            this.btNeedFormula.TabStop = true;
            this.btNeedFormula.Text = "Только по формулам";
            this.btNeedFormula.UseVisualStyleBackColor = true;
            this.btNeedFormula.CheckedChanged += new EventHandler(this.btNeedFormula_CheckedChanged);
            // 
            // btNeedFem
            // 
            this.btNeedFem.AutoSize = true;
            this.btNeedFem.FlatAppearance.BorderSize = 0;
            this.btNeedFem.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btNeedFem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btNeedFem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.flowLayoutPanel2.SetFlowBreak(this.btNeedFem, true);
            this.btNeedFem.ForeColor = System.Drawing.Color.Black;
            this.btNeedFem.Location = new System.Drawing.Point(2, 76);
            this.btNeedFem.Margin = new Padding(2);
            this.btNeedFem.Name = "btNeedFem";
            this.btNeedFem.Padding = new Padding(6);
            this.btNeedFem.Size = new System.Drawing.Size(297, 33);
            this.btNeedFem.TabIndex = 29;
            this.btNeedFem.TabStop = true;
            this.btNeedFem.Text = "Только по методу конечных элементов";
            this.btNeedFem.UseVisualStyleBackColor = true;
            this.btNeedFem.CheckedChanged += new EventHandler(this.btNeedFem_CheckedChanged);
            // 
            // pnSettingsEdit
            // 
            this.pnSettingsEdit.AutoSize = true;
            this.pnSettingsEdit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnSettingsEdit.Controls.Add(this.label4);
            this.pnSettingsEdit.Controls.Add(this.cbSettingsName);
            this.pnSettingsEdit.Controls.Add(this.btEditSettings);
            this.pnSettingsEdit.Controls.Add(this.btSaveSettingsAs);
            this.pnSettingsEdit.Controls.Add(this.btDeleteSettings);
            this.pnSettingsEdit.Controls.Add(this.btCompare);
            this.pnSettingsEdit.Controls.Add(this.chbIsSettingsCurrent);
            this.pnSettingsEdit.Dock = DockStyle.Top;
            this.pnSettingsEdit.Location = new System.Drawing.Point(3, 20);
            this.pnSettingsEdit.Margin = new Padding(0);
            this.pnSettingsEdit.Name = "pnSettingsEdit";
            this.pnSettingsEdit.Size = new System.Drawing.Size(794, 94);
            this.pnSettingsEdit.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(7, 7);
            this.label4.Margin = new Padding(7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(186, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Выберите группу настроек";
            // 
            // cbSettingsName
            // 
            this.cbSettingsName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSettingsName.FlatStyle = FlatStyle.Popup;
            this.cbSettingsName.FormattingEnabled = true;
            this.cbSettingsName.Location = new System.Drawing.Point(205, 5);
            this.cbSettingsName.Margin = new Padding(5);
            this.cbSettingsName.Name = "cbSettingsName";
            this.cbSettingsName.Size = new System.Drawing.Size(250, 24);
            this.cbSettingsName.TabIndex = 1;
            this.cbSettingsName.SelectedIndexChanged += new EventHandler(this.cbSettingsName_SelectedIndexChanged);
            // 
            // btEditSettings
            // 
            this.btEditSettings.AutoSize = true;
            this.btEditSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btEditSettings.FlatAppearance.BorderSize = 0;
            this.btEditSettings.ForeColor = System.Drawing.Color.Black;
            this.btEditSettings.Location = new System.Drawing.Point(463, 3);
            this.btEditSettings.Name = "btEditSettings";
            this.btEditSettings.Size = new System.Drawing.Size(144, 27);
            this.btEditSettings.TabIndex = 3;
            this.btEditSettings.Text = "Редактировать имя";
            this.ttip.SetToolTip(this.btEditSettings, "Редактировать имя выбранной группы настроек");
            this.btEditSettings.UseVisualStyleBackColor = true;
            this.btEditSettings.Click += new EventHandler(this.btEditSettings_Click);
            // 
            // btSaveSettingsAs
            // 
            this.btSaveSettingsAs.AutoSize = true;
            this.btSaveSettingsAs.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btSaveSettingsAs.FlatAppearance.BorderSize = 0;
            this.btSaveSettingsAs.ForeColor = System.Drawing.Color.Black;
            this.btSaveSettingsAs.Location = new System.Drawing.Point(613, 3);
            this.btSaveSettingsAs.Name = "btSaveSettingsAs";
            this.btSaveSettingsAs.Size = new System.Drawing.Size(81, 27);
            this.btSaveSettingsAs.TabIndex = 2;
            this.btSaveSettingsAs.Text = "Добавить";
            this.ttip.SetToolTip(this.btSaveSettingsAs, "Добавить новую группу настроек на основе текущих параметров.\r\nЕсли у Вас две и более группы настроек, Вы сможете быстро переключаться между ними в процессе расчета.");
            this.btSaveSettingsAs.UseVisualStyleBackColor = true;
            this.btSaveSettingsAs.Click += new EventHandler(this.btSaveSettingsAs_Click);
            // 
            // btDeleteSettings
            // 
            this.btDeleteSettings.AutoSize = true;
            this.btDeleteSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btDeleteSettings.FlatAppearance.BorderSize = 0;
            this.btDeleteSettings.ForeColor = System.Drawing.Color.Black;
            this.btDeleteSettings.Location = new System.Drawing.Point(700, 3);
            this.btDeleteSettings.Name = "btDeleteSettings";
            this.btDeleteSettings.Size = new System.Drawing.Size(72, 27);
            this.btDeleteSettings.TabIndex = 4;
            this.btDeleteSettings.Text = "Удалить";
            this.ttip.SetToolTip(this.btDeleteSettings, "Удалить выбранную группу настроек");
            this.btDeleteSettings.UseVisualStyleBackColor = true;
            this.btDeleteSettings.Click += new EventHandler(this.btDeleteSettings_Click);
            // 
            // btCompare
            // 
            this.btCompare.AutoSize = true;
            this.btCompare.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btCompare.FlatAppearance.BorderSize = 0;
            this.pnSettingsEdit.SetFlowBreak(this.btCompare, true);
            this.btCompare.ForeColor = System.Drawing.Color.Black;
            this.btCompare.Location = new System.Drawing.Point(3, 37);
            this.btCompare.Name = "btCompare";
            this.btCompare.Size = new System.Drawing.Size(80, 27);
            this.btCompare.TabIndex = 8;
            this.btCompare.Text = "Сравнить";
            this.ttip.SetToolTip(this.btCompare, "Перейти в окно сравнения групп настроек расчётов");
            this.btCompare.UseVisualStyleBackColor = true;
            this.btCompare.Click += new EventHandler(this.btCompare_Click);
            // 
            // chbIsSettingsCurrent
            // 
            this.chbIsSettingsCurrent.AutoSize = true;
            this.chbIsSettingsCurrent.FlatAppearance.BorderSize = 0;
            this.chbIsSettingsCurrent.ForeColor = System.Drawing.Color.Black;
            this.chbIsSettingsCurrent.Location = new System.Drawing.Point(3, 70);
            this.chbIsSettingsCurrent.Name = "chbIsSettingsCurrent";
            this.chbIsSettingsCurrent.Size = new System.Drawing.Size(220, 21);
            this.chbIsSettingsCurrent.TabIndex = 7;
            this.chbIsSettingsCurrent.Text = "Применять к новым расчетам";
            this.ttip.SetToolTip(this.chbIsSettingsCurrent, "Применять выбранную группу настроек по умолчанию ко всем новым расчетам.\r\nЕсли у Вас две и более группы настроек, Вы сможете быстро переключаться между ними в процессе расчета.");
            this.chbIsSettingsCurrent.UseVisualStyleBackColor = true;
            this.chbIsSettingsCurrent.CheckedChanged += new EventHandler(this.chbIsSettingsCurrent_CheckedChanged);
            // 
            // pnToDefault
            // 
            this.pnToDefault.AutoSize = true;
            this.pnToDefault.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnToDefault.Controls.Add(this.btToDefault);
            this.pnToDefault.Dock = DockStyle.Bottom;
            this.pnToDefault.Location = new System.Drawing.Point(0, 768);
            this.pnToDefault.Name = "pnToDefault";
            this.pnToDefault.Size = new System.Drawing.Size(800, 32);
            this.pnToDefault.TabIndex = 17;
            // 
            // gbSettingsList
            // 
            this.gbSettingsList.AutoSize = true;
            this.gbSettingsList.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gbSettingsList.Controls.Add(this.pnSettingsEdit);
            this.gbSettingsList.Dock = DockStyle.Top;
            this.gbSettingsList.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbSettingsList.Location = new System.Drawing.Point(0, 0);
            this.gbSettingsList.Name = "gbSettingsList";
            this.gbSettingsList.Size = new System.Drawing.Size(800, 84);
            this.gbSettingsList.TabIndex = 8;
            this.gbSettingsList.TabStop = false;
            this.gbSettingsList.Text = "Выбранная группа настроек";
            // 
            // pnOther
            // 
            this.pnOther.AutoSize = true;
            this.pnOther.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnOther.Dock = DockStyle.Top;
            this.pnOther.Location = new System.Drawing.Point(0, 218);
            this.pnOther.Name = "pnOther";
            this.pnOther.Size = new System.Drawing.Size(800, 0);
            this.pnOther.TabIndex = 21;
            // 
            // SettingsCalculationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnOther);
            this.Controls.Add(this.gbFormulaFem);
            this.Controls.Add(this.gbSettingsList);
            this.Controls.Add(this.pnToDefault);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "SettingsCalculationView";
            this.Size = new System.Drawing.Size(800, 800);
            this.gbFormulaFem.ResumeLayout(false);
            this.gbFormulaFem.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.pnSettingsEdit.ResumeLayout(false);
            this.pnSettingsEdit.PerformLayout();
            this.pnToDefault.ResumeLayout(false);
            this.pnToDefault.PerformLayout();
            this.gbSettingsList.ResumeLayout(false);
            this.gbSettingsList.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Код конструктора форм
    }
}
