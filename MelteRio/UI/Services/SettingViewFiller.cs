/*
 * Fills a two-column ListView with read-only name/value rows that summarise a calculation's input:
 * general data, wind and ice loads, and calculation settings. Each public rebuild method clears
 * the list, appends rows in a fixed order through AddInputGroup and AddInputItem, then sizes the
 * control to its first two columns. Section headers are styled ordinary items, not ListViewGroup
 * objects. The isTop field, set by RebuildTop, is read by AddInputDataSettings to leave out the
 * bracket-specific settings rows.
 */
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.BL;
using MelteRio.BL.Reporters;

namespace MelteRio.UI.Services {
	public class SettingViewFiller {
		private readonly ListView lvInput;
		/// <summary>
		/// Set to true by RebuildTop; while true, AddInputDataSettings skips the eccentricity,
		/// anchor shift, bracket deflection, bracket test, heel and correlation rows.
		/// </summary>
		private              bool isTop;

		public SettingViewFiller(ListView lvInput) {
			this.lvInput = lvInput;
		}

		/// <summary>
		/// Full view built from the schema and its CommonData; a null schema leaves the current
		/// rows untouched.
		/// </summary>
		public void Rebuild(Schema schema) {
			if(schema == null) return;
			
			// Items and groups are cleared first so repeated rebuilds do not stack rows.
			lvInput.Items.Clear();
			lvInput.Groups.Clear();

			AddInputDataCommon(schema);
			AddInputDataLoad(schema);
			AddInputDataSettings(schema.CommonData);

			SetAutoWidhtListView();
		}


		/// <summary>
		/// Settings-only view; a null argument returns without clearing anything.
		/// </summary>
		public void Rebuild(CommonData cData) {
			if(cData == null) return;
			
			lvInput.Items.Clear();
			lvInput.Groups.Clear();

			AddInputDataSettings(cData);

			SetAutoWidhtListView();
		}

		public void RebuildTop(CommonData cData) {
			if(cData == null) return;
			
			isTop = true;
			lvInput.Items.Clear();
			lvInput.Groups.Clear();

			AddInputDataSettings(cData);

			SetAutoWidhtListView();
		}


		private void AddInputDataCommon(Schema schema) {
			var cData = schema.CommonData;

			AddInputGroup("Общие данные");
			AddInputItem("НФС", cData.SystemDB.Name);
			// The family row is skipped when the subsystem name equals "-".
			if(cData.SubSystemDB.Name != "-") AddInputItem("Семейство", cData.SubSystemDB.Name);
			// The γn row appears only when the responsibility flag is set.
			if(cData.ResponsibilityData.IsResponsibility)        AddInputItem("γn", cData.ResponsibilityData.Coef, "Коэффициент надежности по назначению");

			if(schema.IsIntermediateProfile)  AddInputItem("Коэффициент неразрезности", schema.IntermediateProfileCoef);
		}

		private void AddInputDataLoad(Schema schema) {
			var cData = schema.CommonData;

			AddInputGroup("Ветровая нагрузка");

			// Only these two wind modes list the individual factors; any other mode shows a single
			// value from WindReporterService.WindTable, turned into text by ToString.
			if(cData.WindData.Mode == WindMode.BySNIP || cData.WindData.Mode == WindMode.ByUserCoefAero) {
				if(cData.HasAngleZone)
					AddInputItem("Ветровая зона", schema.WindZone.DisplayName());
				AddInputItem("Ветровой район", string.Format("{0} - {1} кН", cData.WindData.District, cData.WindData.DistrictValue));
				AddInputItem("Тип местности", cData.WindData.Land);
				AddInputItem("kz(z)", cData.WindHighCoef, "Коэффициент, учитывающий изменение ветрового давления для высоты z");
				// A coefficient of zero or less is treated as not applied, so its row is omitted;
				// the same rule holds for v below.
				if(cData.WindPulseCoef > 0) AddInputItem("ζ(z)", cData.WindPulseCoef, "Коэффициент пульсации давления ветра для эквивалентной высоты z");
				AddInputItem("cp", cData.WindData.CoefAero, "Пиковое значение аэродинамических коэффициентов");
				if(schema.BeamResult.WindCoefCorrelation > 0)
					AddInputItem("v", schema.BeamResult.WindCoefCorrelation, "Коэффициент корреляции ветровой нагрузки");
				AddInputItem("Расчётное давление ветра", string.Format("{0} кН/м²", MelteRio.BL.Calculators.SchemaCalculator.WindSquare(cData, false)));
			}
			else {
				AddInputItem("Давление ветра", WindReporterService.WindTable(schema));
			}

			// The ice group appears only for a positive ice value.
			if(cData.IceValue > 0) {
				AddInputGroup("Гололедная нагрузка");
				AddInputItem("Гололедный район", string.Format("{0} - {1} мм", cData.IceData.District, cData.IceData.DistrictValue));
				AddInputItem("Гололедная нагрузка", string.Format("{0} кН/м²", cData.IceValue));
			}
		}

		private void AddInputDataSettings(CommonData cData) {
			var set = cData.SettingsCalculation;

			AddInputGroup("Настройки расчета");
			// The flag is inverted for display: IgnoreReduction false shows "Да".
			AddInputItem("Редукция", !set.IgnoreReduction ? "Да" : "Нет", "Показывает учитывается ли редукция сечений");
			if(!isTop) {
				// The Limit mode shows the configured limit, so a limit of 10 reads "≤ 10"; modes
				// other than Yes and Limit show "нет".
				AddInputItem("Эксцентрисистет", 
						set.EccentricMode == EccentricMode.Yes ? "Max" :
						set.EccentricMode == EccentricMode.Limit ? string.Format("≤ {0}", set.EccentricLimit) : "нет",
					"Показывает настройки расчета эксцентрисистета для несимметричных кронштейнов:\n" +
					"Max - принимается наихудший эксцентрисистет\n" +
					string.Format("≤ {0} - принимается эксцентрисистет не более {1}\n", set.EccentricLimit, set.EccentricLimit) +
					"Нет - эксцентрисистет не учитывается");

				AddInputItem("Смещение анкера", cData.SettingsCalculation.IsAnkerShift ? "Да" : "Нет", "Показывает учитывается ли увеличение нагрузки на анкер при смещении анкера в крайнее положение в симметричных кронштейнах");
				AddInputItem("Прогиб кронштейна",             set.IgnoreBracketDeflect ? "Нет" : "Да", "Показывает производится ли проверка кронштейна на прогиб");
				AddInputItem("Испытания кронштейна",          set.IsBracketMxMz ? "Да" : "Нет",        "Показывает производится ли проверка кронштейна на соответствие результатам испытаний");
				AddInputItem("Расчёт пяты кронштейна",        set.IsBracketHeel ? "Да" : "Нет",        "Показывает производится ли расчёт пяты кронштейна");
				AddInputItem("Коэффициент корреляции",        set.CoefCorrelationCalculated ? "Да" : "Нет", "Показывает применяется ли коэффициент корреляции при расчёте ветровой нагрузки");
			}
			AddInputItem("Коэф. проектировщика", cData.IgnoreBeamCoef ? "Нет" : "Да", "Показывает учитывается ли коэффициенты справочника проектировщика для подсчета реакций опор");
			AddInputItem("Допустимый прогиб", string.Format("1/{0}", set.DeflectCoef));
			AddInputItem("Коэффициенты сочетаний", set.IsCombinationCoefs ? "Да" : "Нет", "Показывает применяются ли коэффициенты сочетаний нагрузок");
			AddInputItem("Уменьшенный момент от веса", set.IsLowerMomentWeightToVProfile ? "Да" : "Нет", "Показывает умножается ли на 0.5 момент, действующий на вертикальный профиль от вертикальной нагрузки");

			if(cData.NeedIce) {
				AddInputGroup("Настройки расчета гололедной нагрузки");
				// The name comes from the country model's LoadNormative only when it is a
				// Normative; a failed cast or an empty name drops the row.
				var normative = (MelteRio.BL.Countries.CountryModel.Factory(cData).LoadNormative as Normative)?.Name;
				if(!string.IsNullOrEmpty(normative)) AddInputItem("Норматив", normative);
				// The percentage is stored as a fraction, so 0.25 is shown as "25%".
				AddInputItem("Процент ветровой нагрузки для расчета с учетом гололедной нагрузки", string.Format("{0}%", set.WindPercentWithIce * 100));
				AddInputItem("Коэффициент надежности по гололедной нагрузке", set.IceCoef);

				// Detailed ice data supplies its own AreaCoef; otherwise the value is 2 when
				// IsDoubleIce is set and 1 when it is not.
				var coef = cData.IceData.IsDetailed ? cData.IceData.AreaCoef : cData.SettingsCalculation.IsDoubleIce ? 2 : 1;
				AddInputItem("Коэффициент покрытия", coef);
			}
			else
				AddInputItem("Гололедная нагрузка учитывается", "Нет");
		}


		private ListViewItem AddInputGroup(string name) {
			var item = lvInput.Items.Add(name);

			// Headers keep the item's font family at size 11 and use a blue colour to stand apart
			// from value rows.
			item.Font = new System.Drawing.Font(item.Font.FontFamily, 11);
			item.ForeColor = System.Drawing.Color.FromArgb(50, 153, 255);

			return item;
		}

		private ListViewItem AddInputItem(string name, object value, string toolTipText = null) {
			// Two leading spaces indent value rows under their header; without a tooltip argument
			// the name doubles as the tooltip.
			var item = lvInput.Items.Add("  " + name);
			if(toolTipText != null)
				item.ToolTipText = toolTipText;
			else
				item.ToolTipText = name;
			
			// value must not be null, because ToString is called on it directly.
			item.SubItems.Add(value.ToString());

			return item;
		}

		private void SetAutoWidhtListView() {
			// Uses the first two columns plus 5 pixels, so the ListView needs at least two
			// columns.
			lvInput.Width = lvInput.Columns[0].Width + lvInput.Columns[1].Width + 5;
		}
	}
}
