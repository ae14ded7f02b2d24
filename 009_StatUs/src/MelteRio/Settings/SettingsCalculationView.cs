/*
 * Edits a named list of calculation-setting groups and persists it on request. The constructor
 * loads the list through CopyInstance, picks its Current group and calls Rebuild, which copies
 * that group's values into the controls. Each control handler writes its value into the selected
 * group and calls Rebuild again. The rebuilding flag stops handlers from reacting to Rebuild's own
 * writes. The add, rename, delete and select handlers change the list object itself, and
 * SaveSettings stores it and reloads Instance from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.Data;
using MelteRio.UI;


namespace MelteRio.Settings
{
	/// <summary>
	/// The selected group, settings, is the object the handlers mutate, so after select, add,
	/// delete or reset it refers to an element of settingsList.List and edits land in the list
	/// directly.
	/// </summary>
	[SettingsPanel("Расчет")]
	public class SettingsCalculationView : UserControl, ISettingsPanel
	{
		#region Исходные данные

		/// <summary>
		/// Настройки
		/// </summary>
		SettingsCalculationData settings;

		/// <summary>
		/// Список настроек
		/// </summary>
		SettingsCalculationList settingsList;

		/// <summary>
		/// Обновление панели
		/// </summary>
		bool rebuilding;

		/// <summary>
		/// Сервис сообщений
		/// </summary>
		IMessageService messageService = new MessageService();

		#endregion

		#region Интерфейс

		/// <summary>
		/// Инициализация панели
		/// </summary>
		public SettingsCalculationView()
		{
			// Controls exist only after InitializeComponent, so it must run before anything below
			// touches them.
			InitializeComponent();
			// The panel edits the object from CopyInstance, and Instance receives the edits only
			// in SaveSettings.
			settingsList = Settings<SettingsCalculationList>.CopyInstance;
			settings = settingsList.Current;
			// Normative names are added before Rebuild so that the group's stored Normative text
			// can select a matching item.
			cbNormative.Items.AddRange(Normative.GetAllNormatives().Select(n => n.Name).ToArray());
			Rebuild();
		}

		/// <summary>
		/// The order is: reload the edited list, save, then reload Instance from the edited list so
		/// that code reading Instance sees the result.
		/// </summary>
		public void SaveSettings()
		{
			settingsList.Reload(settingsList);
			Settings<SettingsCalculationList>.Save();
			Settings<SettingsCalculationList>.Instance.Reload(settingsList);
		}

		/// <summary>
		/// Присвоить выбранной группе настроек параметры по умолчанию
		/// </summary>
		void btToDefault_Click(object sender, EventArgs e)
		{
			// A reset keeps only the two names, and every other property takes the value a fresh
			// SettingsCalculationData gets.
			var settingsToDefault = settings;
			settings = new SettingsCalculationData
			{
				ShortName = settingsToDefault.ShortName,
				FullName = settingsToDefault.FullName
			};

			// The old object is swapped out by FullName, so every entry with the same full name is
			// replaced by the new default object.
			for (int i = 0; i < settingsList.List.Count; i++)
			{
				if (settingsList.List[i].FullName == settings.FullName)
				{
					settingsList.List[i] = settings;
				}
			}

			Rebuild();
		}

		/// <summary>
		/// Обновление панели
		/// </summary>
		void Rebuild()
		{
			// The assignments below raise CheckedChanged and ValueChanged. Without this flag, each
			// handler would write back into settings and call Rebuild recursively.
			rebuilding = true;

			// Items are rebuilt on every pass so that renames, additions and deletions show up.
			// Setting Text then selects the group by its full name.
			cbSettingsName.Items.Clear();
			cbSettingsName.Items.AddRange(settingsList.List.Select(s => s.FullName).ToArray());
			cbSettingsName.Text = settings.FullName;
			// Delete is allowed only while two or more groups exist, which keeps List[0] valid
			// after a deletion.
			btDeleteSettings.Enabled = settingsList.List.Count > 1;
			// The checkbox is enabled only for a group that is not current, and it shows checked
			// for the current group. For example, with CurrentName "A" and "A" selected it is
			// checked and disabled, so it cannot be unchecked.
			chbIsSettingsCurrent.Checked = !(chbIsSettingsCurrent.Enabled = settings.FullName != settingsList.CurrentName);

			chbCoefCorrelation.Checked = settings.CoefCorrelationCalculated;
			// Cases 0, 1 and 2 each check one button, and any other value leaves all three
			// unchecked.
			btArmWeightAnker0.Checked = settings.ArmWeightAnkerCase == 0;
			btArmWeightAnker1.Checked = settings.ArmWeightAnkerCase == 1;
			btArmWeightAnker2.Checked = settings.ArmWeightAnkerCase == 2;

			// NumericUpDown rejects values outside its Minimum and Maximum with an exception, so
			// stored values must fit the ranges set in InitializeComponent.
			nudWindCoefAeroPositive.Value = (decimal)settings.WindCoefAeroPositive;
			nudWindCoefAeroNorm.Value = (decimal)settings.WindCoefAeroNorm;
			nudWindCoefAeroAngle.Value = (decimal)settings.WindCoefAeroAngle;
			RebuildArmWeightAnkerImageByValue();
			// Reset is offered only when the group differs from the defaults.
			btToDefault.Enabled = !Settings<SettingsCalculation>.IsDefault(settings);


			// The control accepts 5 to 10, so a stored MaxSpanCount outside that range fails here.
			nudMaxSpanCount.Value = settings.MaxSpanCount;
			chbBracketDeflect.Checked = !settings.IgnoreBracketDeflect;
			chbBeamCoef.Checked = !settings.IgnoreBeamCoef;
			chbEqualWeight.Checked = settings.IsEqualWeight;
			btEccentricYes.Checked = settings.EccentricMode == 0;
			btEccentricLimit.Checked = nudEccentricLimit.Visible = settings.EccentricMode == EccentricMode.Limit;
			nudEccentricLimit.Value = (decimal)settings.EccentricLimit;
			btEccentricNo.Checked = settings.EccentricMode == EccentricMode.No;
			nudDeflectCoef.Value = (decimal)settings.DeflectCoef;

		    nudRivetSafetyCoef.Value = (decimal) settings.RivetSafetyCoef;
		    chbNeedIce.Checked = settings.NeedIce;
		    chbIsDoubleIce.Checked = settings.IsDoubleIce;
		    cbNormative.Text = settings.Normative;
            chbIsAnkerShift.Checked = settings.IsAnkerShift;

            rebuilding = false;
		}

		/// <summary>
		/// Перестроить изменение плеча весового анкера в зависимости от положения курсора мыши
		/// </summary>
		void RebuildArmWeightAnkerImage(object sender, EventArgs e)
		{
			// Shows the image of the button under the pointer on enter or leave, and falls back to
			// the selected option when the pointer is over none of them.
			if (!RebuildArmWeightAnkerImageByMousePosition())
			{
				RebuildArmWeightAnkerImageByValue();
			}
		}

		/// <summary>
		/// Перестроить изменение плеча весового анкера в зависимости от положения курсора мыши
		/// </summary>
		bool RebuildArmWeightAnkerImageByMousePosition()
		{
			// Each button's DisplayRectangle is converted to screen coordinates and tested against
			// the pointer, and the first match wins.
			if (btArmWeightAnker0.RectangleToScreen(btArmWeightAnker0.DisplayRectangle).Contains(System.Windows.Forms.Control.MousePosition))
			{
				pbArmWeightAnker.Image = MelteRio.UI.Properties.Resources.ArmWeightAnker0;
				return true;
			}
			else if (btArmWeightAnker1.RectangleToScreen(btArmWeightAnker1.DisplayRectangle).Contains(System.Windows.Forms.Control.MousePosition))
			{
				pbArmWeightAnker.Image = MelteRio.UI.Properties.Resources.ArmWeightAnker1;
				return true;
			}
			else if (btArmWeightAnker2.RectangleToScreen(btArmWeightAnker2.DisplayRectangle).Contains(System.Windows.Forms.Control.MousePosition))
			{
				pbArmWeightAnker.Image = MelteRio.UI.Properties.Resources.ArmWeightAnker2;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Перестроить изменение плеча весового анкера в зависимости от выбранного варианта
		/// </summary>
		void RebuildArmWeightAnkerImageByValue()
		{
			// If no option is checked, the image is left as it was.
			if (btArmWeightAnker0.Checked)
			{
				pbArmWeightAnker.Image = MelteRio.UI.Properties.Resources.ArmWeightAnker0;
			}
			else if (btArmWeightAnker1.Checked)
			{
				pbArmWeightAnker.Image = MelteRio.UI.Properties.Resources.ArmWeightAnker1;
			}
			else if (btArmWeightAnker2.Checked)
			{
				pbArmWeightAnker.Image = MelteRio.UI.Properties.Resources.ArmWeightAnker2;
			}
		}

		/// <summary>
		/// Включить использование расстояния между анкерами
		/// </summary>
		void btArmWeightAnker0_CheckedChanged(object sender, EventArgs e)
		{
			// The same guard opens every value handler below, so writes made during Rebuild are
			// ignored.
			if (rebuilding) return;

			// Rebuild re-syncs all three buttons, the preview image and the reset button's state.
			settings.ArmWeightAnkerCase = 0;
			Rebuild();
		}

		/// <summary>
		/// Включить использование расстояния от оси анкера до нижнего края кронштейна
		/// </summary>
		void btArmWeightAnker1_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.ArmWeightAnkerCase = 1;
			Rebuild();
		}

		/// <summary>
		/// Включить использование расчетного расстояния
		/// </summary>
		void btArmWeightAnker2_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.ArmWeightAnkerCase = 2;
			Rebuild();
		}

		/// <summary>
		/// Открыть страницу с информацией о выборе плеча весового анкера
		/// </summary>
		void btHelpArmWeightAnker_Click(object sender, EventArgs e)
		{
			// A failure to open the help page is reported through messageService and not thrown.
			try
			{
				System.Diagnostics.Process.Start("http://help.example/KnowledgeBase/ArmAnker");
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		/// <summary>
		/// Включить использование коэффициента корреляции
		/// </summary>
		void chbCoefCorrelation_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			// The handler stores the value, and the Rebuild that follows refreshes dependent state
			// such as the reset button.
			settings.CoefCorrelationCalculated = chbCoefCorrelation.Checked;
			Rebuild();
		}

		/// <summary>
		/// Коэффициент аэродинамического сопротивления в положительной зоне
		/// </summary>
		void nudWindCoefAeroPositive_ValueChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.WindCoefAeroPositive = (double)nudWindCoefAeroPositive.Value;
			Rebuild();
		}

		/// <summary>
		/// Коэффициент аэродинамического сопротивления в отрицательной рядовой зоне
		/// </summary>
		void nudWindCoefAeroNorm_ValueChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.WindCoefAeroNorm = (double)nudWindCoefAeroNorm.Value;
			Rebuild();
		}

		/// <summary>
		/// Коэффициент аэродинамического сопротивления в отрицательной угловой зоне
		/// </summary>
		void nudWindCoefAeroAngle_ValueChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.WindCoefAeroAngle = (double)nudWindCoefAeroAngle.Value;
			Rebuild();
		}

		/// <summary>
		/// Максимальное количество пролетов в расчетных схемах
		/// </summary>
		void nudMaxSpanCount_ValueChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.MaxSpanCount = (int)nudMaxSpanCount.Value;
			Rebuild();
		}

		/// <summary>
		/// Включить расчет прогиба кронштейнов
		/// </summary>
		void chbBracketDeflect_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			// The checkbox shows the inverse of IgnoreBracketDeflect: checked means the deflection
			// is counted.
			settings.IgnoreBracketDeflect = !chbBracketDeflect.Checked;
			Rebuild();
		}

		/// <summary>
		///Учитывать эксцентриситет кронштейнов
		/// </summary>
		void btEccentricYes_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			// This button stores WorstCase.
			settings.EccentricMode = EccentricMode.WorstCase;
			Rebuild();
		}
		
		/// <summary>
		/// Ограничить значение эксцентриситета кронштейнов
		/// </summary>
		void btEccentricLimit_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			// Rebuild makes nudEccentricLimit visible once Limit is stored.
			settings.EccentricMode = EccentricMode.Limit;
			Rebuild();
		}

		/// <summary>
		///Значение максимального эксцентриситета кронштейнов
		/// </summary>
		void nudEccentricLimit_ValueChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.EccentricLimit = (double)nudEccentricLimit.Value;
			Rebuild();
		}

		/// <summary>
		/// Не учитывать эксцентриситет кронштейнов
		/// </summary>
		void btEccentricNo_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.EccentricMode = EccentricMode.No;
			Rebuild();
		}

		/// <summary>
		/// The value is the denominator after the label "1 /", range 1 to 1000 in steps of 50. For
		/// example, 200 stands for 1/200.
		/// </summary>
		void nudDeflectCoef_ValueChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.DeflectCoef = (double)nudDeflectCoef.Value;
			Rebuild();
		}

		/// <summary>
		/// Учитывать коэффициенты справочника проектировщика при расчете реакции опоры
		/// </summary>
		void chbBeamCoef_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			// The checkbox is inverted like the bracket deflection one: checked clears
			// IgnoreBeamCoef.
			settings.IgnoreBeamCoef = !chbBeamCoef.Checked;
			Rebuild();
		}

		/// <summary>
		/// Считать весовую нагрузку равнораспределённой по всем несущим кронштейнам
		/// </summary>
		void chbEqualWeight_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			settings.IsEqualWeight = chbEqualWeight.Checked;
			Rebuild();
		}

		/// <summary>
		/// Коэффициент надежности для заклепочных соединений
		/// </summary>
		void nudRivetSafetyCoef_ValueChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

		    settings.RivetSafetyCoef = (double) nudRivetSafetyCoef.Value;
			Rebuild();
		}

		/// <summary>
		/// Выполнять по умолчанию дополнительный расчет в зимний период года
		/// </summary>
		void chbNeedIce_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

		    settings.NeedIce = chbNeedIce.Checked;
			Rebuild();
		}

		/// <summary>
		/// Гололедная нагрузка по умолчанию с двух сторон облицовки
		/// </summary>
		void chbIsDoubleIce_CheckedChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

		    settings.IsDoubleIce = chbIsDoubleIce.Checked;
			Rebuild();
		}

		/// <summary>
		/// Нормативный документ
		/// </summary>
		void cbNormative_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

		    // The normative is stored by its display name, the same text Rebuild later uses to
		    // select it.
		    settings.Normative = cbNormative.Text;
			Rebuild();
		}

		/// <summary>
		/// Учитывать увеличение нагрузки на анкер при смещении анкера в крайнее положение
		/// </summary>
		void chbIsAnkerShift_CheckedChanged(object sender, EventArgs e)
		{
            if (rebuilding) return;

            settings.IsAnkerShift = chbIsAnkerShift.Checked;
            Rebuild();
        }

        /// <summary>
        /// Выбрана другая настройка
        /// </summary>
        void cbSettingsName_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (rebuilding) return;

			// The combo items are filled in list order by Rebuild, so SelectedIndex is also the
			// index into List. The guard skips the change events raised while Rebuild clears and
			// refills the items.
			settings = settingsList.List[cbSettingsName.SelectedIndex];
			Rebuild();
		}

		/// <summary>
		/// Добавить новую группу настроек
		/// </summary>
		void btSaveSettingsAs_Click(object sender, EventArgs e)
		{
			// The dialog receives every existing full name. On OK, the new group starts as a copy
			// of the selected group's values, takes the dialog's names, is appended and becomes
			// the selection.
			using (SettingsCalculationEditor dialog = new SettingsCalculationEditor(settingsList.List.Select(s => s.FullName), true, null, null))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					SettingsCalculationData newSettings = new SettingsCalculationData();
					Settings<SettingsCalculation>.CopyTo(settings, newSettings);
					newSettings.ShortName = dialog.ShortName;
					newSettings.FullName = dialog.FullName;
					settingsList.List.Add(newSettings);
					settings = newSettings;
					Rebuild();
				}
			}
		}

		/// <summary>
		/// Изменить выбранную группу настроек
		/// </summary>
		void btEditSettings_Click(object sender, EventArgs e)
		{
			string prevFullName = settings.FullName;
			// The selected group is excluded by reference, so its own name is not among the names
			// passed as taken.
			using (SettingsCalculationEditor dialog = new SettingsCalculationEditor(settingsList.List.Where(s => (object)s != (object)settings).Select(s => s.FullName), false, settings.ShortName, settings.FullName))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					settings.ShortName = dialog.ShortName;
					settings.FullName = dialog.FullName;
					// The current group is tracked by full name, so renaming it must rename
					// CurrentName too, or the link is lost.
					if (settingsList.CurrentName == prevFullName)
					{
						settingsList.CurrentName = settings.FullName;
					}

					Rebuild();
				}
			}
		}

		/// <summary>
		/// Удалить выбранную группу настроек
		/// </summary>
		void btDeleteSettings_Click(object sender, EventArgs e)
		{
			// Nothing is removed unless the user answers Yes.
			var message = $@"Вы действительно хотите удалить группу настроек {settings.FullName}?";
			if (messageService.ShowQuestion(message) != DialogResult.Yes)
			{
				return;
			}

			// The first group with the selected full name is removed.
			var settingsToDelete = settingsList.List.First(s => s.FullName == settings.FullName);
			settingsList.List.Remove(settingsToDelete);

			// If the deleted group was current, the first remaining group becomes current. The
			// selection moves to List[0] either way.
			if (settingsList.CurrentName == settings.FullName)
			{
				settingsList.CurrentName = settingsList.List[0].FullName;
			}

			settings = settingsList.List[0];
			Rebuild();
		}

		/// <summary>
		/// Установить группу настроек текущими
		/// </summary>
		void chbIsSettingsCurrent_CheckedChanged(object sender, EventArgs e)
		{
			// The handler is reached only by checking, because Rebuild disables the box once the
			// group is current.
			if (rebuilding) return;
			settingsList.CurrentName = settings.FullName;
			Rebuild();
		}

		#endregion

		#region Компоненты

		/// <summary>
		/// Owns the tooltip, which is created with this container and released in Dispose.
		/// </summary>
		private IContainer components;
		private GroupBox gbWindCoefAero;
		private TableLayoutPanel pnWindCoefAero;
		private FNumericUpDown nudWindCoefAeroPositive;
		private Label label8;
		private Label label14;
		private Label label13;
		private FNumericUpDown nudWindCoefAeroAngle;
		private FNumericUpDown nudWindCoefAeroNorm;
		private GroupBox gbArmWeightAnker;
		private PictureBox pbArmWeightAnker;
		private Panel pnArmWeightAnkerSelect;
		private RadioButton btArmWeightAnker2;
		private RadioButton btArmWeightAnker1;
		private RadioButton btArmWeightAnker0;
		private CheckBox chbCoefCorrelation;
		private Button btToDefault;
		private TableLayoutPanel pnMaxSpan;
		private FNumericUpDown nudMaxSpanCount;
		private Label label1;
		private CheckBox chbBracketDeflect;
		private GroupBox gbEccentric;
		private RadioButton btEccentricNo;
		private RadioButton btEccentricLimit;
		private RadioButton btEccentricYes;
		private FlowLayoutPanel pnEccentricLimit;
		private NumericUpDown nudEccentricLimit;
		private TableLayoutPanel pnDeflectCoef;
		private FNumericUpDown nudDeflectCoef;
		private Label lbDeflectCoef;
		private CheckBox chbBeamCoef;
		private CheckBox chbEqualWeight;
		private TableLayoutPanel pnRivetSafetyCoef;
		private FNumericUpDown nudRivetSafetyCoef;
		private Label label2;
		private Button btHelpArmWeightAnker;
		private CheckBox chbNeedIce;
		private CheckBox chbIsDoubleIce;
		private Label label3;
		private TableLayoutPanel pnNormative;
		private ComboBox cbNormative;
		private FlowLayoutPanel pnSettingsEdit;
		private Label label4;
		private ComboBox cbSettingsName;
		private Button btSaveSettingsAs;
		private Button btEditSettings;
		private Button btDeleteSettings;
		private ToolTip ttip;
		private FlowLayoutPanel flowLayoutPanel1;
		private CheckBox chbIsSettingsCurrent;
		private GroupBox gbSettingsList;
		private CheckBox chbIsAnkerShift;

		/// <summary>
		/// Disposes the components container, which owns the tooltip, before base disposal.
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
		/// The controls are docked to the Top and added to this panel in reverse, so
		/// gbSettingsList, added last, sits at the top. The layout also sets the value ranges that
		/// Rebuild's assignments must respect and wires each control to its handler above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gbWindCoefAero = new System.Windows.Forms.GroupBox();
			this.pnWindCoefAero = new System.Windows.Forms.TableLayoutPanel();
			this.nudWindCoefAeroPositive = new MelteRio.UI.FNumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.nudWindCoefAeroAngle = new MelteRio.UI.FNumericUpDown();
			this.nudWindCoefAeroNorm = new MelteRio.UI.FNumericUpDown();
			this.gbArmWeightAnker = new System.Windows.Forms.GroupBox();
			this.btHelpArmWeightAnker = new System.Windows.Forms.Button();
			this.pbArmWeightAnker = new System.Windows.Forms.PictureBox();
			this.pnArmWeightAnkerSelect = new System.Windows.Forms.Panel();
			this.btArmWeightAnker2 = new System.Windows.Forms.RadioButton();
			this.btArmWeightAnker1 = new System.Windows.Forms.RadioButton();
			this.btArmWeightAnker0 = new System.Windows.Forms.RadioButton();
			this.chbCoefCorrelation = new System.Windows.Forms.CheckBox();
			this.btToDefault = new System.Windows.Forms.Button();
			this.pnMaxSpan = new System.Windows.Forms.TableLayoutPanel();
			this.nudMaxSpanCount = new MelteRio.UI.FNumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.chbBracketDeflect = new System.Windows.Forms.CheckBox();
			this.gbEccentric = new System.Windows.Forms.GroupBox();
			this.btEccentricNo = new System.Windows.Forms.RadioButton();
			this.pnEccentricLimit = new System.Windows.Forms.FlowLayoutPanel();
			this.btEccentricLimit = new System.Windows.Forms.RadioButton();
			this.nudEccentricLimit = new System.Windows.Forms.NumericUpDown();
			this.btEccentricYes = new System.Windows.Forms.RadioButton();
			this.pnDeflectCoef = new System.Windows.Forms.TableLayoutPanel();
			this.nudDeflectCoef = new MelteRio.UI.FNumericUpDown();
			this.lbDeflectCoef = new System.Windows.Forms.Label();
			this.chbBeamCoef = new System.Windows.Forms.CheckBox();
			this.chbEqualWeight = new System.Windows.Forms.CheckBox();
			this.pnRivetSafetyCoef = new System.Windows.Forms.TableLayoutPanel();
			this.nudRivetSafetyCoef = new MelteRio.UI.FNumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.chbNeedIce = new System.Windows.Forms.CheckBox();
			this.chbIsDoubleIce = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pnNormative = new System.Windows.Forms.TableLayoutPanel();
			this.cbNormative = new System.Windows.Forms.ComboBox();
			this.pnSettingsEdit = new System.Windows.Forms.FlowLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.cbSettingsName = new System.Windows.Forms.ComboBox();
			this.btEditSettings = new System.Windows.Forms.Button();
			this.btSaveSettingsAs = new System.Windows.Forms.Button();
			this.btDeleteSettings = new System.Windows.Forms.Button();
			this.chbIsSettingsCurrent = new System.Windows.Forms.CheckBox();
			this.ttip = new System.Windows.Forms.ToolTip(this.components);
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.gbSettingsList = new System.Windows.Forms.GroupBox();
			this.chbIsAnkerShift = new System.Windows.Forms.CheckBox();
			this.gbWindCoefAero.SuspendLayout();
			this.pnWindCoefAero.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroPositive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroNorm)).BeginInit();
			this.gbArmWeightAnker.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbArmWeightAnker)).BeginInit();
			this.pnArmWeightAnkerSelect.SuspendLayout();
			this.pnMaxSpan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxSpanCount)).BeginInit();
			this.gbEccentric.SuspendLayout();
			this.pnEccentricLimit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudEccentricLimit)).BeginInit();
			this.pnDeflectCoef.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDeflectCoef)).BeginInit();
			this.pnRivetSafetyCoef.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRivetSafetyCoef)).BeginInit();
			this.pnNormative.SuspendLayout();
			this.pnSettingsEdit.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.gbSettingsList.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbWindCoefAero
			// 
			this.gbWindCoefAero.AutoSize = true;
			this.gbWindCoefAero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbWindCoefAero.Controls.Add(this.pnWindCoefAero);
			this.gbWindCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbWindCoefAero.ForeColor = System.Drawing.Color.RoyalBlue;
			this.gbWindCoefAero.Location = new System.Drawing.Point(0, 427);
			this.gbWindCoefAero.Margin = new System.Windows.Forms.Padding(2);
			this.gbWindCoefAero.Name = "gbWindCoefAero";
			this.gbWindCoefAero.Padding = new System.Windows.Forms.Padding(6);
			this.gbWindCoefAero.Size = new System.Drawing.Size(824, 125);
			this.gbWindCoefAero.TabIndex = 4;
			this.gbWindCoefAero.TabStop = false;
			this.gbWindCoefAero.Text = "Аэродинамические коэффициенты";
			// 
			// pnWindCoefAero
			// 
			this.pnWindCoefAero.AutoSize = true;
			this.pnWindCoefAero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnWindCoefAero.ColumnCount = 2;
			this.pnWindCoefAero.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnWindCoefAero.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnWindCoefAero.Controls.Add(this.nudWindCoefAeroPositive, 1, 0);
			this.pnWindCoefAero.Controls.Add(this.label8, 0, 0);
			this.pnWindCoefAero.Controls.Add(this.label14, 0, 2);
			this.pnWindCoefAero.Controls.Add(this.label13, 0, 1);
			this.pnWindCoefAero.Controls.Add(this.nudWindCoefAeroAngle, 1, 2);
			this.pnWindCoefAero.Controls.Add(this.nudWindCoefAeroNorm, 1, 1);
			this.pnWindCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnWindCoefAero.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnWindCoefAero.Location = new System.Drawing.Point(6, 23);
			this.pnWindCoefAero.Margin = new System.Windows.Forms.Padding(2);
			this.pnWindCoefAero.Name = "pnWindCoefAero";
			this.pnWindCoefAero.RowCount = 3;
			this.pnWindCoefAero.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnWindCoefAero.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnWindCoefAero.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnWindCoefAero.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.pnWindCoefAero.Size = new System.Drawing.Size(812, 96);
			this.pnWindCoefAero.TabIndex = 0;
			// 
			// nudWindCoefAeroPositive
			// 
			this.nudWindCoefAeroPositive.DecimalPlacesMax = 2;
			this.nudWindCoefAeroPositive.Location = new System.Drawing.Point(220, 2);
			this.nudWindCoefAeroPositive.Margin = new System.Windows.Forms.Padding(2);
			this.nudWindCoefAeroPositive.MeasureUnit = null;
			this.nudWindCoefAeroPositive.Name = "nudWindCoefAeroPositive";
			this.nudWindCoefAeroPositive.Size = new System.Drawing.Size(90, 24);
			this.nudWindCoefAeroPositive.TabIndex = 8;
			this.nudWindCoefAeroPositive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudWindCoefAeroPositive.ValueChanged += new System.EventHandler(this.nudWindCoefAeroPositive_ValueChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 4);
			this.label8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(157, 17);
			this.label8.TabIndex = 7;
			this.label8.Text = "В положительной зоне";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 68);
			this.label14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(211, 17);
			this.label14.TabIndex = 6;
			this.label14.Text = "В отрицательной угловой зоне";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 36);
			this.label13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(212, 17);
			this.label13.TabIndex = 5;
			this.label13.Text = "В отрицательной рядовой зоне";
			// 
			// nudWindCoefAeroAngle
			// 
			this.nudWindCoefAeroAngle.DecimalPlacesMax = 2;
			this.nudWindCoefAeroAngle.Location = new System.Drawing.Point(220, 66);
			this.nudWindCoefAeroAngle.Margin = new System.Windows.Forms.Padding(2);
			this.nudWindCoefAeroAngle.MeasureUnit = null;
			this.nudWindCoefAeroAngle.Name = "nudWindCoefAeroAngle";
			this.nudWindCoefAeroAngle.Size = new System.Drawing.Size(90, 24);
			this.nudWindCoefAeroAngle.TabIndex = 3;
			this.nudWindCoefAeroAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudWindCoefAeroAngle.ValueChanged += new System.EventHandler(this.nudWindCoefAeroAngle_ValueChanged);
			// 
			// nudWindCoefAeroNorm
			// 
			this.nudWindCoefAeroNorm.DecimalPlacesMax = 2;
			this.nudWindCoefAeroNorm.Location = new System.Drawing.Point(220, 34);
			this.nudWindCoefAeroNorm.Margin = new System.Windows.Forms.Padding(2);
			this.nudWindCoefAeroNorm.MeasureUnit = null;
			this.nudWindCoefAeroNorm.Name = "nudWindCoefAeroNorm";
			this.nudWindCoefAeroNorm.Size = new System.Drawing.Size(90, 24);
			this.nudWindCoefAeroNorm.TabIndex = 4;
			this.nudWindCoefAeroNorm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudWindCoefAeroNorm.ValueChanged += new System.EventHandler(this.nudWindCoefAeroNorm_ValueChanged);
			// 
			// gbArmWeightAnker
			// 
			this.gbArmWeightAnker.Controls.Add(this.btHelpArmWeightAnker);
			this.gbArmWeightAnker.Controls.Add(this.pbArmWeightAnker);
			this.gbArmWeightAnker.Controls.Add(this.pnArmWeightAnkerSelect);
			this.gbArmWeightAnker.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbArmWeightAnker.ForeColor = System.Drawing.Color.RoyalBlue;
			this.gbArmWeightAnker.Location = new System.Drawing.Point(0, 128);
			this.gbArmWeightAnker.Margin = new System.Windows.Forms.Padding(2);
			this.gbArmWeightAnker.Name = "gbArmWeightAnker";
			this.gbArmWeightAnker.Padding = new System.Windows.Forms.Padding(6);
			this.gbArmWeightAnker.Size = new System.Drawing.Size(824, 299);
			this.gbArmWeightAnker.TabIndex = 3;
			this.gbArmWeightAnker.TabStop = false;
			this.gbArmWeightAnker.Text = "Плечо весового анкера для кронштейнов с несколькими анкерами";
			// 
			// btHelpArmWeightAnker
			// 
			this.btHelpArmWeightAnker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btHelpArmWeightAnker.AutoSize = true;
			this.btHelpArmWeightAnker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btHelpArmWeightAnker.BackColor = System.Drawing.Color.White;
			this.btHelpArmWeightAnker.FlatAppearance.BorderSize = 0;
			this.btHelpArmWeightAnker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btHelpArmWeightAnker.Image = MelteRio.UI.Properties.Resources.Help;
			this.btHelpArmWeightAnker.Location = new System.Drawing.Point(793, 27);
			this.btHelpArmWeightAnker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btHelpArmWeightAnker.Name = "btHelpArmWeightAnker";
			this.btHelpArmWeightAnker.Size = new System.Drawing.Size(22, 22);
			this.btHelpArmWeightAnker.TabIndex = 2;
			this.btHelpArmWeightAnker.UseVisualStyleBackColor = false;
			this.btHelpArmWeightAnker.Click += new System.EventHandler(this.btHelpArmWeightAnker_Click);
			// 
			// pbArmWeightAnker
			// 
			this.pbArmWeightAnker.BackColor = System.Drawing.Color.White;
			this.pbArmWeightAnker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbArmWeightAnker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbArmWeightAnker.Location = new System.Drawing.Point(266, 23);
			this.pbArmWeightAnker.Margin = new System.Windows.Forms.Padding(2);
			this.pbArmWeightAnker.Name = "pbArmWeightAnker";
			this.pbArmWeightAnker.Size = new System.Drawing.Size(552, 270);
			this.pbArmWeightAnker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbArmWeightAnker.TabIndex = 0;
			this.pbArmWeightAnker.TabStop = false;
			// 
			// pnArmWeightAnkerSelect
			// 
			this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker2);
			this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker1);
			this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker0);
			this.pnArmWeightAnkerSelect.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnArmWeightAnkerSelect.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnArmWeightAnkerSelect.Location = new System.Drawing.Point(6, 23);
			this.pnArmWeightAnkerSelect.Margin = new System.Windows.Forms.Padding(2);
			this.pnArmWeightAnkerSelect.Name = "pnArmWeightAnkerSelect";
			this.pnArmWeightAnkerSelect.Size = new System.Drawing.Size(260, 270);
			this.pnArmWeightAnkerSelect.TabIndex = 1;
			// 
			// btArmWeightAnker2
			// 
			this.btArmWeightAnker2.Dock = System.Windows.Forms.DockStyle.Top;
			this.btArmWeightAnker2.FlatAppearance.BorderSize = 0;
			this.btArmWeightAnker2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btArmWeightAnker2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btArmWeightAnker2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.btArmWeightAnker2.Location = new System.Drawing.Point(0, 128);
			this.btArmWeightAnker2.Margin = new System.Windows.Forms.Padding(2);
			this.btArmWeightAnker2.Name = "btArmWeightAnker2";
			this.btArmWeightAnker2.Size = new System.Drawing.Size(260, 64);
			this.btArmWeightAnker2.TabIndex = 2;
			this.btArmWeightAnker2.TabStop = true;
			this.btArmWeightAnker2.Text = "Расчетное расстояние\r\n(L1^2 + L3^2) / L3";
			this.btArmWeightAnker2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btArmWeightAnker2.UseVisualStyleBackColor = true;
			this.btArmWeightAnker2.CheckedChanged += new System.EventHandler(this.btArmWeightAnker2_CheckedChanged);
			this.btArmWeightAnker2.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			this.btArmWeightAnker2.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			// 
			// btArmWeightAnker1
			// 
			this.btArmWeightAnker1.Dock = System.Windows.Forms.DockStyle.Top;
			this.btArmWeightAnker1.FlatAppearance.BorderSize = 0;
			this.btArmWeightAnker1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btArmWeightAnker1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btArmWeightAnker1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.btArmWeightAnker1.Location = new System.Drawing.Point(0, 64);
			this.btArmWeightAnker1.Margin = new System.Windows.Forms.Padding(2);
			this.btArmWeightAnker1.Name = "btArmWeightAnker1";
			this.btArmWeightAnker1.Size = new System.Drawing.Size(260, 64);
			this.btArmWeightAnker1.TabIndex = 1;
			this.btArmWeightAnker1.TabStop = true;
			this.btArmWeightAnker1.Text = "Расстояние от оси анкера до нижнего края кронштейна (L3)";
			this.btArmWeightAnker1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btArmWeightAnker1.UseVisualStyleBackColor = true;
			this.btArmWeightAnker1.CheckedChanged += new System.EventHandler(this.btArmWeightAnker1_CheckedChanged);
			this.btArmWeightAnker1.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			this.btArmWeightAnker1.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			// 
			// btArmWeightAnker0
			// 
			this.btArmWeightAnker0.Dock = System.Windows.Forms.DockStyle.Top;
			this.btArmWeightAnker0.FlatAppearance.BorderSize = 0;
			this.btArmWeightAnker0.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btArmWeightAnker0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btArmWeightAnker0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.btArmWeightAnker0.Location = new System.Drawing.Point(0, 0);
			this.btArmWeightAnker0.Margin = new System.Windows.Forms.Padding(2);
			this.btArmWeightAnker0.Name = "btArmWeightAnker0";
			this.btArmWeightAnker0.Size = new System.Drawing.Size(260, 64);
			this.btArmWeightAnker0.TabIndex = 0;
			this.btArmWeightAnker0.TabStop = true;
			this.btArmWeightAnker0.Text = "Расстояние между анкерами (L2)";
			this.btArmWeightAnker0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btArmWeightAnker0.UseVisualStyleBackColor = true;
			this.btArmWeightAnker0.CheckedChanged += new System.EventHandler(this.btArmWeightAnker0_CheckedChanged);
			this.btArmWeightAnker0.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			this.btArmWeightAnker0.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			// 
			// chbCoefCorrelation
			// 
			this.chbCoefCorrelation.AutoSize = true;
			this.chbCoefCorrelation.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbCoefCorrelation.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.chbCoefCorrelation.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbCoefCorrelation.Location = new System.Drawing.Point(0, 915);
			this.chbCoefCorrelation.Margin = new System.Windows.Forms.Padding(0);
			this.chbCoefCorrelation.Name = "chbCoefCorrelation";
			this.chbCoefCorrelation.Padding = new System.Windows.Forms.Padding(6);
			this.chbCoefCorrelation.Size = new System.Drawing.Size(824, 33);
			this.chbCoefCorrelation.TabIndex = 0;
			this.chbCoefCorrelation.Text = "Учитывать коэффициент корреляции";
			this.chbCoefCorrelation.UseVisualStyleBackColor = true;
			this.chbCoefCorrelation.CheckedChanged += new System.EventHandler(this.chbCoefCorrelation_CheckedChanged);
			// 
			// btToDefault
			// 
			this.btToDefault.AutoSize = true;
			this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btToDefault.FlatAppearance.BorderSize = 0;
			this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btToDefault.Location = new System.Drawing.Point(3, 3);
			this.btToDefault.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
			this.btToDefault.MaximumSize = new System.Drawing.Size(155, 0);
			this.btToDefault.Name = "btToDefault";
			this.btToDefault.Size = new System.Drawing.Size(118, 26);
			this.btToDefault.TabIndex = 6;
			this.btToDefault.Text = "По умолчанию";
			this.ttip.SetToolTip(this.btToDefault, "Присвоить выбранной группе настроек параметры по умолчанию");
			this.btToDefault.UseVisualStyleBackColor = false;
			this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
			// 
			// pnMaxSpan
			// 
			this.pnMaxSpan.AutoSize = true;
			this.pnMaxSpan.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnMaxSpan.ColumnCount = 2;
			this.pnMaxSpan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnMaxSpan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnMaxSpan.Controls.Add(this.nudMaxSpanCount, 1, 0);
			this.pnMaxSpan.Controls.Add(this.label1, 0, 0);
			this.pnMaxSpan.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnMaxSpan.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnMaxSpan.Location = new System.Drawing.Point(0, 684);
			this.pnMaxSpan.Margin = new System.Windows.Forms.Padding(2);
			this.pnMaxSpan.Name = "pnMaxSpan";
			this.pnMaxSpan.Padding = new System.Windows.Forms.Padding(6);
			this.pnMaxSpan.RowCount = 1;
			this.pnMaxSpan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnMaxSpan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnMaxSpan.Size = new System.Drawing.Size(824, 44);
			this.pnMaxSpan.TabIndex = 8;
			// 
			// nudMaxSpanCount
			// 
			this.nudMaxSpanCount.DecimalPlacesMax = 0;
			this.nudMaxSpanCount.Location = new System.Drawing.Point(397, 8);
			this.nudMaxSpanCount.Margin = new System.Windows.Forms.Padding(2);
			this.nudMaxSpanCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudMaxSpanCount.MeasureUnit = null;
			this.nudMaxSpanCount.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.nudMaxSpanCount.Name = "nudMaxSpanCount";
			this.nudMaxSpanCount.Size = new System.Drawing.Size(90, 24);
			this.nudMaxSpanCount.TabIndex = 8;
			this.nudMaxSpanCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudMaxSpanCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.nudMaxSpanCount.ValueChanged += new System.EventHandler(this.nudMaxSpanCount_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 10);
			this.label1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(383, 17);
			this.label1.TabIndex = 7;
			this.label1.Text = "Максимальное количество пролетов в расчетных схемах";
			// 
			// chbBracketDeflect
			// 
			this.chbBracketDeflect.AutoSize = true;
			this.chbBracketDeflect.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbBracketDeflect.Location = new System.Drawing.Point(0, 948);
			this.chbBracketDeflect.Margin = new System.Windows.Forms.Padding(2);
			this.chbBracketDeflect.Name = "chbBracketDeflect";
			this.chbBracketDeflect.Padding = new System.Windows.Forms.Padding(6);
			this.chbBracketDeflect.Size = new System.Drawing.Size(824, 33);
			this.chbBracketDeflect.TabIndex = 9;
			this.chbBracketDeflect.Text = "Считать прогиб кронштейнов";
			this.chbBracketDeflect.UseVisualStyleBackColor = true;
			this.chbBracketDeflect.CheckedChanged += new System.EventHandler(this.chbBracketDeflect_CheckedChanged);
			// 
			// gbEccentric
			// 
			this.gbEccentric.AutoSize = true;
			this.gbEccentric.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbEccentric.Controls.Add(this.btEccentricNo);
			this.gbEccentric.Controls.Add(this.pnEccentricLimit);
			this.gbEccentric.Controls.Add(this.btEccentricYes);
			this.gbEccentric.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbEccentric.ForeColor = System.Drawing.Color.RoyalBlue;
			this.gbEccentric.Location = new System.Drawing.Point(0, 552);
			this.gbEccentric.Margin = new System.Windows.Forms.Padding(6);
			this.gbEccentric.Name = "gbEccentric";
			this.gbEccentric.Padding = new System.Windows.Forms.Padding(6);
			this.gbEccentric.Size = new System.Drawing.Size(824, 132);
			this.gbEccentric.TabIndex = 10;
			this.gbEccentric.TabStop = false;
			this.gbEccentric.Text = "Эксцентриситет несимметричных кронштейнов";
			// 
			// btEccentricNo
			// 
			this.btEccentricNo.AutoSize = true;
			this.btEccentricNo.Dock = System.Windows.Forms.DockStyle.Top;
			this.btEccentricNo.FlatAppearance.BorderSize = 0;
			this.btEccentricNo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btEccentricNo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btEccentricNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.btEccentricNo.ForeColor = System.Drawing.Color.Black;
			this.btEccentricNo.Location = new System.Drawing.Point(6, 93);
			this.btEccentricNo.Margin = new System.Windows.Forms.Padding(2);
			this.btEccentricNo.Name = "btEccentricNo";
			this.btEccentricNo.Padding = new System.Windows.Forms.Padding(6);
			this.btEccentricNo.Size = new System.Drawing.Size(812, 33);
			this.btEccentricNo.TabIndex = 2;
			this.btEccentricNo.TabStop = true;
			this.btEccentricNo.Text = "Не учитывать";
			this.btEccentricNo.UseVisualStyleBackColor = true;
			this.btEccentricNo.CheckedChanged += new System.EventHandler(this.btEccentricNo_CheckedChanged);
			// 
			// pnEccentricLimit
			// 
			this.pnEccentricLimit.AutoSize = true;
			this.pnEccentricLimit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnEccentricLimit.Controls.Add(this.btEccentricLimit);
			this.pnEccentricLimit.Controls.Add(this.nudEccentricLimit);
			this.pnEccentricLimit.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnEccentricLimit.Location = new System.Drawing.Point(6, 56);
			this.pnEccentricLimit.Margin = new System.Windows.Forms.Padding(0);
			this.pnEccentricLimit.Name = "pnEccentricLimit";
			this.pnEccentricLimit.Size = new System.Drawing.Size(812, 37);
			this.pnEccentricLimit.TabIndex = 12;
			// 
			// btEccentricLimit
			// 
			this.btEccentricLimit.AutoSize = true;
			this.btEccentricLimit.Dock = System.Windows.Forms.DockStyle.Top;
			this.btEccentricLimit.FlatAppearance.BorderSize = 0;
			this.btEccentricLimit.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btEccentricLimit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btEccentricLimit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.btEccentricLimit.ForeColor = System.Drawing.Color.Black;
			this.btEccentricLimit.Location = new System.Drawing.Point(2, 2);
			this.btEccentricLimit.Margin = new System.Windows.Forms.Padding(2);
			this.btEccentricLimit.Name = "btEccentricLimit";
			this.btEccentricLimit.Padding = new System.Windows.Forms.Padding(6);
			this.btEccentricLimit.Size = new System.Drawing.Size(291, 33);
			this.btEccentricLimit.TabIndex = 1;
			this.btEccentricLimit.TabStop = true;
			this.btEccentricLimit.Text = "Задать максимальный эксцентриситет";
			this.btEccentricLimit.UseVisualStyleBackColor = true;
			this.btEccentricLimit.CheckedChanged += new System.EventHandler(this.btEccentricLimit_CheckedChanged);
			// 
			// nudEccentricLimit
			// 
			this.nudEccentricLimit.DecimalPlaces = 2;
			this.nudEccentricLimit.Location = new System.Drawing.Point(301, 6);
			this.nudEccentricLimit.Margin = new System.Windows.Forms.Padding(6);
			this.nudEccentricLimit.Name = "nudEccentricLimit";
			this.nudEccentricLimit.Size = new System.Drawing.Size(90, 24);
			this.nudEccentricLimit.TabIndex = 2;
			this.nudEccentricLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudEccentricLimit.ValueChanged += new System.EventHandler(this.nudEccentricLimit_ValueChanged);
			// 
			// btEccentricYes
			// 
			this.btEccentricYes.AutoSize = true;
			this.btEccentricYes.Dock = System.Windows.Forms.DockStyle.Top;
			this.btEccentricYes.FlatAppearance.BorderSize = 0;
			this.btEccentricYes.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btEccentricYes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btEccentricYes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.btEccentricYes.ForeColor = System.Drawing.Color.Black;
			this.btEccentricYes.Location = new System.Drawing.Point(6, 23);
			this.btEccentricYes.Margin = new System.Windows.Forms.Padding(2);
			this.btEccentricYes.Name = "btEccentricYes";
			this.btEccentricYes.Padding = new System.Windows.Forms.Padding(6);
			this.btEccentricYes.Size = new System.Drawing.Size(812, 33);
			this.btEccentricYes.TabIndex = 0;
			this.btEccentricYes.TabStop = true;
			this.btEccentricYes.Text = "Учитывать наихудший случай";
			this.btEccentricYes.UseVisualStyleBackColor = true;
			this.btEccentricYes.CheckedChanged += new System.EventHandler(this.btEccentricYes_CheckedChanged);
			// 
			// pnDeflectCoef
			// 
			this.pnDeflectCoef.AutoSize = true;
			this.pnDeflectCoef.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnDeflectCoef.ColumnCount = 2;
			this.pnDeflectCoef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnDeflectCoef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnDeflectCoef.Controls.Add(this.nudDeflectCoef, 1, 0);
			this.pnDeflectCoef.Controls.Add(this.lbDeflectCoef, 0, 0);
			this.pnDeflectCoef.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnDeflectCoef.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnDeflectCoef.Location = new System.Drawing.Point(0, 728);
			this.pnDeflectCoef.Margin = new System.Windows.Forms.Padding(2);
			this.pnDeflectCoef.Name = "pnDeflectCoef";
			this.pnDeflectCoef.Padding = new System.Windows.Forms.Padding(6);
			this.pnDeflectCoef.RowCount = 1;
			this.pnDeflectCoef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnDeflectCoef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnDeflectCoef.Size = new System.Drawing.Size(824, 44);
			this.pnDeflectCoef.TabIndex = 11;
			// 
			// nudDeflectCoef
			// 
			this.nudDeflectCoef.DecimalPlacesMax = 0;
			this.nudDeflectCoef.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.nudDeflectCoef.Location = new System.Drawing.Point(177, 8);
			this.nudDeflectCoef.Margin = new System.Windows.Forms.Padding(2);
			this.nudDeflectCoef.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudDeflectCoef.MeasureUnit = null;
			this.nudDeflectCoef.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudDeflectCoef.Name = "nudDeflectCoef";
			this.nudDeflectCoef.Size = new System.Drawing.Size(90, 24);
			this.nudDeflectCoef.TabIndex = 8;
			this.nudDeflectCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudDeflectCoef.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.nudDeflectCoef.ValueChanged += new System.EventHandler(this.nudDeflectCoef_ValueChanged);
			// 
			// lbDeflectCoef
			// 
			this.lbDeflectCoef.AutoSize = true;
			this.lbDeflectCoef.Location = new System.Drawing.Point(9, 10);
			this.lbDeflectCoef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lbDeflectCoef.Name = "lbDeflectCoef";
			this.lbDeflectCoef.Size = new System.Drawing.Size(163, 17);
			this.lbDeflectCoef.TabIndex = 7;
			this.lbDeflectCoef.Text = "Допустимый прогиб 1 /";
			// 
			// chbBeamCoef
			// 
			this.chbBeamCoef.AutoSize = true;
			this.chbBeamCoef.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbBeamCoef.Location = new System.Drawing.Point(0, 981);
			this.chbBeamCoef.Margin = new System.Windows.Forms.Padding(2);
			this.chbBeamCoef.Name = "chbBeamCoef";
			this.chbBeamCoef.Padding = new System.Windows.Forms.Padding(6);
			this.chbBeamCoef.Size = new System.Drawing.Size(824, 33);
			this.chbBeamCoef.TabIndex = 12;
			this.chbBeamCoef.Text = "Учитывать коэффициенты справочника проектировщика при расчете реакции опоры";
			this.chbBeamCoef.UseVisualStyleBackColor = true;
			this.chbBeamCoef.CheckedChanged += new System.EventHandler(this.chbBeamCoef_CheckedChanged);
			// 
			// chbEqualWeight
			// 
			this.chbEqualWeight.AutoSize = true;
			this.chbEqualWeight.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbEqualWeight.Location = new System.Drawing.Point(0, 1014);
			this.chbEqualWeight.Margin = new System.Windows.Forms.Padding(2);
			this.chbEqualWeight.Name = "chbEqualWeight";
			this.chbEqualWeight.Padding = new System.Windows.Forms.Padding(6);
			this.chbEqualWeight.Size = new System.Drawing.Size(824, 33);
			this.chbEqualWeight.TabIndex = 13;
			this.chbEqualWeight.Text = "Считать весовую нагрузку равнораспредленной по всем несущим кронштейнам";
			this.chbEqualWeight.UseVisualStyleBackColor = true;
			this.chbEqualWeight.CheckedChanged += new System.EventHandler(this.chbEqualWeight_CheckedChanged);
			// 
			// pnRivetSafetyCoef
			// 
			this.pnRivetSafetyCoef.AutoSize = true;
			this.pnRivetSafetyCoef.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnRivetSafetyCoef.ColumnCount = 2;
			this.pnRivetSafetyCoef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnRivetSafetyCoef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnRivetSafetyCoef.Controls.Add(this.nudRivetSafetyCoef, 1, 0);
			this.pnRivetSafetyCoef.Controls.Add(this.label2, 0, 0);
			this.pnRivetSafetyCoef.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnRivetSafetyCoef.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnRivetSafetyCoef.Location = new System.Drawing.Point(0, 772);
			this.pnRivetSafetyCoef.Margin = new System.Windows.Forms.Padding(2);
			this.pnRivetSafetyCoef.Name = "pnRivetSafetyCoef";
			this.pnRivetSafetyCoef.Padding = new System.Windows.Forms.Padding(6);
			this.pnRivetSafetyCoef.RowCount = 1;
			this.pnRivetSafetyCoef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnRivetSafetyCoef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnRivetSafetyCoef.Size = new System.Drawing.Size(824, 44);
			this.pnRivetSafetyCoef.TabIndex = 14;
			// 
			// nudRivetSafetyCoef
			// 
			this.nudRivetSafetyCoef.DecimalPlaces = 2;
			this.nudRivetSafetyCoef.DecimalPlacesMax = 3;
			this.nudRivetSafetyCoef.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudRivetSafetyCoef.Location = new System.Drawing.Point(392, 8);
			this.nudRivetSafetyCoef.Margin = new System.Windows.Forms.Padding(2);
			this.nudRivetSafetyCoef.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.nudRivetSafetyCoef.MeasureUnit = null;
			this.nudRivetSafetyCoef.Name = "nudRivetSafetyCoef";
			this.nudRivetSafetyCoef.Size = new System.Drawing.Size(90, 24);
			this.nudRivetSafetyCoef.TabIndex = 8;
			this.nudRivetSafetyCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudRivetSafetyCoef.Value = new decimal(new int[] {
            125,
            0,
            0,
            131072});
			this.nudRivetSafetyCoef.ValueChanged += new System.EventHandler(this.nudRivetSafetyCoef_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 10);
			this.label2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(378, 17);
			this.label2.TabIndex = 7;
			this.label2.Text = "Коэффициент надёжности для заклёпочных соединений";
			// 
			// chbNeedIce
			// 
			this.chbNeedIce.AutoSize = true;
			this.chbNeedIce.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbNeedIce.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.chbNeedIce.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbNeedIce.Location = new System.Drawing.Point(0, 849);
			this.chbNeedIce.Margin = new System.Windows.Forms.Padding(0);
			this.chbNeedIce.Name = "chbNeedIce";
			this.chbNeedIce.Padding = new System.Windows.Forms.Padding(6);
			this.chbNeedIce.Size = new System.Drawing.Size(824, 33);
			this.chbNeedIce.TabIndex = 15;
			this.chbNeedIce.Text = "Выполнять по умолчанию дополнительный расчет в зимний период";
			this.chbNeedIce.UseVisualStyleBackColor = true;
			this.chbNeedIce.CheckedChanged += new System.EventHandler(this.chbNeedIce_CheckedChanged);
			// 
			// chbIsDoubleIce
			// 
			this.chbIsDoubleIce.AutoSize = true;
			this.chbIsDoubleIce.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsDoubleIce.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.chbIsDoubleIce.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbIsDoubleIce.Location = new System.Drawing.Point(0, 882);
			this.chbIsDoubleIce.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsDoubleIce.Name = "chbIsDoubleIce";
			this.chbIsDoubleIce.Padding = new System.Windows.Forms.Padding(6);
			this.chbIsDoubleIce.Size = new System.Drawing.Size(824, 33);
			this.chbIsDoubleIce.TabIndex = 16;
			this.chbIsDoubleIce.Text = "Гололедная нагрузка по умолчанию с двух сторон облицовки";
			this.chbIsDoubleIce.UseVisualStyleBackColor = true;
			this.chbIsDoubleIce.CheckedChanged += new System.EventHandler(this.chbIsDoubleIce_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 10);
			this.label3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(190, 17);
			this.label3.TabIndex = 7;
			this.label3.Text = "Норматив расчета нагрузок";
			// 
			// pnNormative
			// 
			this.pnNormative.AutoSize = true;
			this.pnNormative.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnNormative.ColumnCount = 2;
			this.pnNormative.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnNormative.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnNormative.Controls.Add(this.label3, 0, 0);
			this.pnNormative.Controls.Add(this.cbNormative, 1, 0);
			this.pnNormative.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnNormative.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnNormative.Location = new System.Drawing.Point(0, 84);
			this.pnNormative.Margin = new System.Windows.Forms.Padding(2);
			this.pnNormative.Name = "pnNormative";
			this.pnNormative.Padding = new System.Windows.Forms.Padding(6);
			this.pnNormative.RowCount = 1;
			this.pnNormative.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnNormative.Size = new System.Drawing.Size(824, 44);
			this.pnNormative.TabIndex = 9;
			// 
			// cbNormative
			// 
			this.cbNormative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNormative.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbNormative.FormattingEnabled = true;
			this.cbNormative.Location = new System.Drawing.Point(205, 9);
			this.cbNormative.Name = "cbNormative";
			this.cbNormative.Size = new System.Drawing.Size(200, 24);
			this.cbNormative.TabIndex = 8;
			this.cbNormative.SelectedIndexChanged += new System.EventHandler(this.cbNormative_SelectedIndexChanged);
			// 
			// pnSettingsEdit
			// 
			this.pnSettingsEdit.AutoSize = true;
			this.pnSettingsEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnSettingsEdit.Controls.Add(this.label4);
			this.pnSettingsEdit.Controls.Add(this.cbSettingsName);
			this.pnSettingsEdit.Controls.Add(this.btEditSettings);
			this.pnSettingsEdit.Controls.Add(this.btSaveSettingsAs);
			this.pnSettingsEdit.Controls.Add(this.btDeleteSettings);
			this.pnSettingsEdit.Controls.Add(this.chbIsSettingsCurrent);
			this.pnSettingsEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnSettingsEdit.Location = new System.Drawing.Point(3, 20);
			this.pnSettingsEdit.Margin = new System.Windows.Forms.Padding(0);
			this.pnSettingsEdit.Name = "pnSettingsEdit";
			this.pnSettingsEdit.Size = new System.Drawing.Size(818, 61);
			this.pnSettingsEdit.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(7, 7);
			this.label4.Margin = new System.Windows.Forms.Padding(7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(186, 17);
			this.label4.TabIndex = 0;
			this.label4.Text = "Выберите группу настроек";
			// 
			// cbSettingsName
			// 
			this.cbSettingsName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSettingsName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbSettingsName.FormattingEnabled = true;
			this.cbSettingsName.Location = new System.Drawing.Point(205, 5);
			this.cbSettingsName.Margin = new System.Windows.Forms.Padding(5);
			this.cbSettingsName.Name = "cbSettingsName";
			this.cbSettingsName.Size = new System.Drawing.Size(250, 24);
			this.cbSettingsName.TabIndex = 1;
			this.cbSettingsName.SelectedIndexChanged += new System.EventHandler(this.cbSettingsName_SelectedIndexChanged);
			// 
			// btEditSettings
			// 
			this.btEditSettings.AutoSize = true;
			this.btEditSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btEditSettings.FlatAppearance.BorderSize = 0;
			this.btEditSettings.ForeColor = System.Drawing.Color.Black;
			this.btEditSettings.Location = new System.Drawing.Point(463, 3);
			this.btEditSettings.Name = "btEditSettings";
			this.btEditSettings.Size = new System.Drawing.Size(144, 27);
			this.btEditSettings.TabIndex = 3;
			this.btEditSettings.Text = "Редактировать имя";
			this.ttip.SetToolTip(this.btEditSettings, "Редактировать имя выбранной группы настроек");
			this.btEditSettings.UseVisualStyleBackColor = true;
			this.btEditSettings.Click += new System.EventHandler(this.btEditSettings_Click);
			// 
			// btSaveSettingsAs
			// 
			this.btSaveSettingsAs.AutoSize = true;
			this.btSaveSettingsAs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btSaveSettingsAs.FlatAppearance.BorderSize = 0;
			this.btSaveSettingsAs.ForeColor = System.Drawing.Color.Black;
			this.btSaveSettingsAs.Location = new System.Drawing.Point(613, 3);
			this.btSaveSettingsAs.Name = "btSaveSettingsAs";
			this.btSaveSettingsAs.Size = new System.Drawing.Size(81, 27);
			this.btSaveSettingsAs.TabIndex = 2;
			this.btSaveSettingsAs.Text = "Добавить";
			this.ttip.SetToolTip(this.btSaveSettingsAs, "Добавить новую группу настроек на основе текущих параметров.\r\nЕсли у Вас две и более группы настроек, Вы сможете быстро переключаться между ними в процессе расчета.");
			this.btSaveSettingsAs.UseVisualStyleBackColor = true;
			this.btSaveSettingsAs.Click += new System.EventHandler(this.btSaveSettingsAs_Click);
			// 
			// btDeleteSettings
			// 
			this.btDeleteSettings.AutoSize = true;
			this.btDeleteSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btDeleteSettings.FlatAppearance.BorderSize = 0;
			this.pnSettingsEdit.SetFlowBreak(this.btDeleteSettings, true);
			this.btDeleteSettings.ForeColor = System.Drawing.Color.Black;
			this.btDeleteSettings.Location = new System.Drawing.Point(700, 3);
			this.btDeleteSettings.Name = "btDeleteSettings";
			this.btDeleteSettings.Size = new System.Drawing.Size(72, 27);
			this.btDeleteSettings.TabIndex = 4;
			this.btDeleteSettings.Text = "Удалить";
			this.ttip.SetToolTip(this.btDeleteSettings, "Удалить выбранную группу настроек");
			this.btDeleteSettings.UseVisualStyleBackColor = true;
			this.btDeleteSettings.Click += new System.EventHandler(this.btDeleteSettings_Click);
			// 
			// chbIsSettingsCurrent
			// 
			this.chbIsSettingsCurrent.AutoSize = true;
			this.chbIsSettingsCurrent.FlatAppearance.BorderSize = 0;
			this.chbIsSettingsCurrent.ForeColor = System.Drawing.Color.Black;
			this.chbIsSettingsCurrent.Location = new System.Drawing.Point(3, 37);
			this.chbIsSettingsCurrent.Name = "chbIsSettingsCurrent";
			this.chbIsSettingsCurrent.Size = new System.Drawing.Size(220, 21);
			this.chbIsSettingsCurrent.TabIndex = 7;
			this.chbIsSettingsCurrent.Text = "Применять к новым расчетам";
			this.ttip.SetToolTip(this.chbIsSettingsCurrent, "Применять выбранную группу настроек по умолчанию ко всем новым расчетам.\r\nЕсли у Вас две и более группы настроек, Вы сможете быстро переключаться между ними в процессе расчета.");
			this.chbIsSettingsCurrent.UseVisualStyleBackColor = true;
			this.chbIsSettingsCurrent.CheckedChanged += new System.EventHandler(this.chbIsSettingsCurrent_CheckedChanged);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.btToDefault);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 1047);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(824, 32);
			this.flowLayoutPanel1.TabIndex = 17;
			// 
			// gbSettingsList
			// 
			this.gbSettingsList.AutoSize = true;
			this.gbSettingsList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbSettingsList.Controls.Add(this.pnSettingsEdit);
			this.gbSettingsList.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbSettingsList.ForeColor = System.Drawing.Color.RoyalBlue;
			this.gbSettingsList.Location = new System.Drawing.Point(0, 0);
			this.gbSettingsList.Name = "gbSettingsList";
			this.gbSettingsList.Size = new System.Drawing.Size(824, 84);
			this.gbSettingsList.TabIndex = 8;
			this.gbSettingsList.TabStop = false;
			this.gbSettingsList.Text = "Выбранная группа настроек";
			// 
			// chbIsAnkerShift
			// 
			this.chbIsAnkerShift.AutoSize = true;
			this.chbIsAnkerShift.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsAnkerShift.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.chbIsAnkerShift.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbIsAnkerShift.Location = new System.Drawing.Point(0, 816);
			this.chbIsAnkerShift.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsAnkerShift.Name = "chbIsAnkerShift";
			this.chbIsAnkerShift.Padding = new System.Windows.Forms.Padding(6);
			this.chbIsAnkerShift.Size = new System.Drawing.Size(824, 33);
			this.chbIsAnkerShift.TabIndex = 18;
			this.chbIsAnkerShift.Text = "Учитывать увеличение нагрузки на анкер при смещении анкера в крайнее положение в симметричных кронштейнах";
			this.chbIsAnkerShift.UseVisualStyleBackColor = true;
			this.chbIsAnkerShift.CheckedChanged += new System.EventHandler(this.chbIsAnkerShift_CheckedChanged);
			// 
			// SettingsCalculationView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.chbEqualWeight);
			this.Controls.Add(this.chbBeamCoef);
			this.Controls.Add(this.chbBracketDeflect);
			this.Controls.Add(this.chbCoefCorrelation);
			this.Controls.Add(this.chbIsDoubleIce);
			this.Controls.Add(this.chbNeedIce);
			this.Controls.Add(this.chbIsAnkerShift);
			this.Controls.Add(this.pnRivetSafetyCoef);
			this.Controls.Add(this.pnDeflectCoef);
			this.Controls.Add(this.pnMaxSpan);
			this.Controls.Add(this.gbEccentric);
			this.Controls.Add(this.gbWindCoefAero);
			this.Controls.Add(this.gbArmWeightAnker);
			this.Controls.Add(this.pnNormative);
			this.Controls.Add(this.gbSettingsList);
			this.Font = new System.Drawing.Font("Tahoma", 10F);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "SettingsCalculationView";
			this.Size = new System.Drawing.Size(824, 985);
			this.gbWindCoefAero.ResumeLayout(false);
			this.gbWindCoefAero.PerformLayout();
			this.pnWindCoefAero.ResumeLayout(false);
			this.pnWindCoefAero.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroPositive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroNorm)).EndInit();
			this.gbArmWeightAnker.ResumeLayout(false);
			this.gbArmWeightAnker.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbArmWeightAnker)).EndInit();
			this.pnArmWeightAnkerSelect.ResumeLayout(false);
			this.pnMaxSpan.ResumeLayout(false);
			this.pnMaxSpan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxSpanCount)).EndInit();
			this.gbEccentric.ResumeLayout(false);
			this.gbEccentric.PerformLayout();
			this.pnEccentricLimit.ResumeLayout(false);
			this.pnEccentricLimit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudEccentricLimit)).EndInit();
			this.pnDeflectCoef.ResumeLayout(false);
			this.pnDeflectCoef.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDeflectCoef)).EndInit();
			this.pnRivetSafetyCoef.ResumeLayout(false);
			this.pnRivetSafetyCoef.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRivetSafetyCoef)).EndInit();
			this.pnNormative.ResumeLayout(false);
			this.pnNormative.PerformLayout();
			this.pnSettingsEdit.ResumeLayout(false);
			this.pnSettingsEdit.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.gbSettingsList.ResumeLayout(false);
			this.gbSettingsList.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
