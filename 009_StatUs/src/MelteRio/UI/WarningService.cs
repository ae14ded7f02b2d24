/*
 * Shows one-time warning and confirmation dialogs to the user about calculation settings, file
 * versions, reports and brackets, each guarded by its own flag in a shared message-settings
 * singleton. Every dialog is a `MessageForm` that carries the same settings-opening delegate and
 * offers a "don't show again" option. When that option is ticked, the matching flag is set and the
 * settings are saved, so later calls return early. The `Check*` methods return true to let the
 * caller continue and false when the user does not answer Yes. The `Show*` methods only inform,
 * except `ShowMxMaxDiff`, which reports whether its dialog appeared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.UI
{
	/// <summary>
	/// Event data that carries either a main result or a top-profile result, depending on which
	/// constructor built it.
	/// </summary>
	public class DuplicateEventArgs : EventArgs
	{
		/// <summary>
		/// Sets only `MainResult`; `TopProfileResult` keeps its default value.
		/// </summary>
		public DuplicateEventArgs(MainResult mainResult)
		{
			MainResult = mainResult;
		}

		/// <summary>
		/// Sets only `TopProfileResult`; `MainResult` keeps its default value.
		/// </summary>
		public DuplicateEventArgs(TopProfileResult topProfileResult)
		{
			TopProfileResult = topProfileResult;
		}

		public MainResult MainResult { get; }

		public TopProfileResult TopProfileResult { get; }
	}

	/// <summary>
	/// Every method follows the same order: return early if its suppression flag is set, test its
	/// own display condition, show the form, and then persist "don't show again" if it was ticked.
	/// </summary>
	public class WarningService
	{
		#region СИНГЛТОН
		/// <summary>
		/// A shared settings instance read and written by every method here; flag changes reach
		/// disk only through `Settings&lt;SettingsMessages&gt;.Save()`.
		/// </summary>
		private static readonly SettingsMessages settings = Settings<SettingsMessages>.Instance;
		#endregion

		/// <summary>
		/// Passed to every `MessageForm`; when the form invokes it, a modal `SettingsForm` opens on
		/// the named section.
		/// </summary>
		private static readonly Action settingShow = delegate
		{
			new SettingsForm("Предупреждения").ShowDialog();
		};

		#region МЕТОДЫ ПУБЛИЧНЫЕ
		//кронштейны-фермы
		public Boolean CheckFrame(IWin32Window owner)
		{
			// A suppressed warning counts as consent, so frame calculation goes ahead without
			// asking.
			if (settings.NoFrame) return true;

			using (MessageForm frm = new MessageForm(
					"Расчет кронштейнов-ферм не отражается в методиках расчета НФС\n" +
					"Обоснование расчета может потребовать высокой квалификации контруктора, выполняющего расчет\n" +
					"Подробнее о кронштейнах-фермах можно прочитать в разделе справки «Выбор расчетных параметров».\n\n" +
					"Выполнять расчет кронштейнов-ферм?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
					settingShow))
			{
				// No, Cancel or closing the form all return false before the "don't show again"
				// check, so suppression is stored only after a Yes answer.
				if (frm.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (frm.IsNoShowMore)
				{
					settings.NoFrame = true;
					Settings<SettingsMessages>.Save();
				}
			}

			return true;
		}

		//рамы и все кронштейны-веса и кронштейны-фермы

		public void ShowFrameAndAllWeight(IWin32Window owner, CommonData cData)
		{
			// Informational only; there is no return value, and the OK result is ignored.
			if (settings.NoFrameAndAllWeight) return;

			// Shown only when frames are on and the subsystem uses weight brackets exclusively.
			if (!cData.IsFrame || !cData.SubSystemDB.AreAllWeightBrackets)
				return;

			// The message is built from the design settings' bracket wording, lowercased so it
			// fits mid-sentence.
			var settingsDesign = Settings<SettingsDesign>.Instance;

			using (MessageForm frm = new MessageForm(
					$"При расчете кронштейнов-ферм как правило применяются схемы, где один {settingsDesign.WeightBracketText.ToLower()} кронштейн-ферма, остальные {settingsDesign.WindBracketTextMany.ToLower()}.\n",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoFrameAndAllWeight = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}

		public Boolean ShowFileConvertedOnOpen(IWin32Window owner)
		{
			// Returns true on every path, so callers can treat it as a check that never blocks
			// opening.
			if (settings.NoFileConvertedOnOpen)
				return true;

			using (MessageForm frm = new MessageForm(
					"Внимание!!!\nОткрываемый файл был создан в более ранней версии.\n" +
					"При сохранении этот файл будет преобразован и может некорректно отображаться в предыдущих версиях",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoFileConvertedOnOpen = true;
					Settings<SettingsMessages>.Save();
				}
			}

			return true;
		}

		//отчет файл конвертирован
		public Boolean CheckFileConvertedOnSave(IWin32Window owner)
		{
			// Unlike the open-time notice, this asks for confirmation and returns false unless the
			// user answers Yes.
			if (settings.NoFileConvertedOnSave) return true;

			using (MessageForm frm = new MessageForm(
					"Внимание!!!\nСохраняемый файл был создан в более ранней версии.\n" +
					"При сохранении этот файл будет преобразован и может некорректно отображаться в предыдущих версиях\n" +
					"Продолжить?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
					settingShow))
			{
				if (frm.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (frm.IsNoShowMore)
				{
					settings.NoFileConvertedOnSave = true;
					Settings<SettingsMessages>.Save();
				}
			}
			return true;
		}

		//второй отчет
		public void ShowResultLimit(IWin32Window owner)
		{
			// Shown on every call until the user suppresses it; there is no other condition.
			if (settings.NoResultLimit) return;

			using (MessageForm frm = new MessageForm(
					"Количество отображаемых схем можно ограничить в меню\n Сервис-> Параметры-> Общие",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoResultLimit = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}
				
		//учет гол нагр
		public void ShowIsIce(IWin32Window owner, CommonData cData)
		{
			if (settings.NoIsIce) return;

			// The boundary is strict: a height of exactly 100 shows nothing, while 100.5 shows the
			// message.
			if (cData.Height <= 100) return;

			using (MessageForm frm = new MessageForm(
					"Согласно п.12.1 СП 20.13330.2016 «Нагрузки и воздействия» при высоте здания более 100м необходимо учитывать гололедные нагрузки.",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoIsIce = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}

		//рекомендация метала
		public void ShowLever(IWin32Window owner, Model model)
		{
			CommonData cData = model.CommonData;

			// Without a minimum-lever subsystem, the warning needs `Lever` above `MaxLever`; for
			// example, `MaxLever` 0.3 and `Lever` 0.35 reach the dialog. With `IsMinLever`, the
			// stored lever is ignored and a computed minimum lever is compared instead.
			if (settings.NoBigLever) return;

			//условие на показ
			if (!cData.SubSystemDB.IsMinLever && cData.Lever <= cData.SubSystemDB.MaxLever) return;

			if (cData.SubSystemDB.IsMinLever)
			{
				// A minimum-lever subsystem with no lever data cannot be evaluated, so no warning
				// is shown.
				if (cData.SubSystemDB.LeverDB == null) return;

				// The largest lever among the calculated vertical profiles is used; an empty list
				// gives 0 because `Max` would throw on no elements.
				var maxProfileLever = model.VProfilesCalc.Count == 0 ? 0 : model.VProfilesCalc.Max(p => p.Lever);

				// The computed minimum lever must also exceed `MaxLever` before the warning
				// appears.
				if (new LeverCalculator().GetMinLever(cData, maxProfileLever, model.HProfilesLever) <= cData.SubSystemDB.MaxLever) return;
			}

			using (MessageForm frm = new MessageForm(
					$"При вылете более {cData.SubSystemDB.MaxLever}м для данной подсистемы рекомендуется установка металлокаркаса.",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoBigLever = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}

		public void ShowProfileInset(IWin32Window owner, CommonData cData)
		{
			if (settings.NoProfileInset)
				return;

			// Any inset kind other than `None` triggers the notice.
			if (cData.SubSystemDB.InsetProfile == InsetProfile.None)
				return;

			using (MessageForm frm = new MessageForm(
					"Ввиду того, что с течением времени возможно внесение изменений в конструктивные решения со стороны производителей вентфасадов," +
					"приложение StatUs поддерживает расчет межэтажных схем, связанных вставками в многопролетную схему почти для всех марок профилей.\n\n" +
					"Техническую возможность выполнения схемы со вставками для конкретного случая уточняйте у производителя вентфасада.",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoProfileInset = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}

		public void ShowConsoleVariability(IWin32Window owner, CommonData cData)
		{
			if (settings.NoConsoleVariability)
				return;

			// Only subsystems that are not `MultiConsole` get the notice about schemes without
			// consoles.
			if (cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.MultiConsole)
				return;

			using (MessageForm frm = new MessageForm(
					"Ввиду того, что с течением времени возможно внесение изменений в конструктивные решения со стороны производителей вентфасадов," +
					"приложение StatUs поддерживает расчет схем со стыковкой смежных направляющих на одном кронштейне (схемы без консолей) почти для всех марок профилей.\n\n" +
					"Техническую возможность выполнения схемы без консоли для конкретного случая уточняйте у производителя вентфасада.",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoConsoleVariability = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}

		public Boolean CheckStepTopProfile(IWin32Window owner, CommonData cData, Double stepTopWeight, Double stepTopWind)
		{
			// A suppressed warning means the step is accepted without asking.
			if (settings.NoStepTopProfile) return true;

			// With top weight off, or a zero weight step, there is nothing to compare, so the step
			// is accepted.
			if (!cData.IsTopWeight || (stepTopWeight == 0))
				return true;

			// Only a wind step larger than the weight step prompts; for example, weight 0.6 with
			// wind 0.8 asks, and 0.6 with 0.6 passes.
			if (stepTopWind <= stepTopWeight)
				return true;

			using (MessageForm frm = new MessageForm(
					"Шаг горизонтального облицовочного профиля больше высоты одного элемента облицовки.\n\nПродолжить?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
					settingShow))
			{
				if (frm.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (frm.IsNoShowMore)
				{
					settings.NoStepTopProfile = true;
					Settings<SettingsMessages>.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// При переходе в меню редактирование балки появляется сообщение
		/// </summary>
		public Boolean CheckBeamEdit(IWin32Window owner)
		{
			// Called when beam editing opens; returns false unless the user answers Yes, and
			// suppression is stored only on Yes.
			if (settings.NoBeamEdit) return true;

			using (MessageForm frm = new MessageForm(
					"Формулы, используемые в расчете можно применять только для равнопролетных схем, поэтому при изменении длины пролетов эти формулы могут стать не актуальными.\n" +
					"При больших расхождениях от равнопролетной балки рекомендуется проверить прочность методом конечных элементов.\n\nПродолжить?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
					settingShow))
			{
				if (frm.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (frm.IsNoShowMore)
				{
					settings.NoBeamEdit = true;
					Settings<SettingsMessages>.Save();
				}
			}

			return true;
		}

		public void ShowIgnoreBracketDeflect(IWin32Window owner, IEnumerable<MainResult>
			reports)
		{
			if (settings.NoIgnoreBracketDeflectInReports) return;

			// The current calculation list's `IgnoreBracketDeflect` value is the reference each
			// report is compared against.
			var settingsIbd = Settings<SettingsCalculationList>.Instance.Current;

			// At most one message is shown per call: the first report whose setting differs
			// triggers the dialog and the method returns.
			foreach (var report in reports)
			{
				if (report.CommonData.IgnoreBracketDeflect != settingsIbd.IgnoreBracketDeflect)
				{
					var text = "";
					// The text describes the report's own setting, not the current one.
					if (!report.CommonData.IgnoreBracketDeflect)
						text = "Отчет содержит схемы с расчетом прогиба кронштейна.";
					else
						text = "Отчет содержит схемы без расчета прогиба кронштейна.";

					using (MessageForm frm = new MessageForm(
							text,
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
							settingShow))
					{
						frm.ShowDialog(owner);

						if (frm.IsNoShowMore)
						{
							settings.NoIgnoreBracketDeflectInReports = true;
							Settings<SettingsMessages>.Save();
						}
						// Returns after the first mismatch even if the user did not suppress the
						// message, so later mismatching reports are not announced.
						return;
					}
				}
			}
		}

		public void ShowNoUserPrice(IWin32Window owner, String error)
		{
			if (settings.NoUserPrice)
				return;

			// A null or empty list of missing prices means every price was found, so nothing is
			// shown.
			if (String.IsNullOrEmpty(error))
				return;

			// The caller's error text is inserted verbatim between the fixed lines of the message.
			using (MessageForm frm = new MessageForm(
					"Для вывода актуальной цены каркаса в рублях необходимо заполнить цены для всех позиций подсистемы.\n" +
					"Для следующих позиций цены не были найдены:\n" +
					error + "\n" +
					"Заполните недостающие цены при помощи меню «Сервис->Моя база данных->Прайсы» и повторите попытку.\n\n" +
					"На данный момент цены могут быть указаны только в условных единицах.",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoUserPrice = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}

		public Boolean CheckRecalculateReports(IWin32Window owner)
		{
			if (settings.NoRecalculateReports) return true;

			using (MessageForm frm = new MessageForm(
					"Схемы, содержащиеся в отчете требуют пересчета.\n\nПересчитать схемы в отчете?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
					settingShow))
			{
				if (frm.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (frm.IsNoShowMore)
				{
					settings.NoRecalculateReports = true;
					Settings<SettingsMessages>.Save();
				}
			}

			return true;
		}

		public void ShowReportDemo(IWin32Window owner)
		{
			if (settings.NoDemoReport) return;

			// Only the Demo edition gets this notice; other editions return here.
			if (Settings<SettingsGlobal>.Instance.Edition != Edition.Demo) return;

			// The message shows the user's personal documents folder path, resolved at call time.
			using (MessageForm frm = new MessageForm(
					"В демо версии отчет доступен только в формате pdf.\n" +
					$"Файлы сохраняются в папке {Environment.GetFolderPath(Environment.SpecialFolder.Personal)}.\n\n" +
					"В остальных версиях отчет выводится в формате Microsoft Word.",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoDemoReport = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}

		public Boolean CheckConsoleSize(IWin32Window owner, BeamDB beamDB, Int32 pos, Double
			value)
		{
			// Positions between the first and last are accepted before the flag is read; for
			// example, with a `LenghtsSpan` length of 4, only positions 0 and 3 are checked.
			if (pos > 0 && pos < (beamDB.LenghtsSpan.Length - 1))
				return true; //все кронштейны кроме первого и последнего

			if (settings.NoConsoleSize) return true;

			// 0.3 itself is accepted; 0.35 prompts.
			if (value <= 0.3) return true;

			using (MessageForm frm = new MessageForm(
					"Не рекомендуется использовать консоль более 0.3м.\nРассмотрите вариант применения меньшей консоли." +
					$"\n\nПринять размер консоли {value}м и продолжить?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
					settingShow))
			{
				// Returning false tells the caller to reject the entered console size.
				if (frm.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (frm.IsNoShowMore)
				{
					settings.NoConsoleSize = true;
					Settings<SettingsMessages>.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// сообщение о наихудшем случае для заклепок
		/// (1-но пролетная схема)
		/// </summary>
		public void ShowBadRivetTopProfile(IWin32Window owner, CommonData cData)
		{
			// Each guard below removes a case; the dialog appears only for a subsystem with top
			// profiles and a top rivet when neither a many-span nor any console scheme is
			// selected.
			if (settings.NoBadRivetTopProfile) return;

			if (!cData.SubSystemDB.HasTopProfiles) return;

			if (cData.SubSystemDB.RivetTop == null) return;

			if (cData.IsTopManySpans) return;

			if (cData.IsTopConsole100) return;

			if (cData.IsTopConsole200) return;

			if (cData.IsTopConsole300) return;

			using (MessageForm frm = new MessageForm(
					"Для горизонтальных облицовочных профилей наихудшим случаем с точки зрения нагрузок на сам профиль является однопролетная схема.\n\n" +
					"Однако, нагрузки на заклёпки в однопролетной схеме значительно меньше, чем в остальных, так как предполагается наличие как минимум двух заклёпок слева и справа, которые делят между собой нагрузку пополам.\n\n" +
					"Поэтому если у Вас ожидается наличие двух- и более пролетных схем горизонтальных облицовочных профилей, для проверки заклепок рекомендуется включить в расчет еще многопролетные схемы горизонтального облицовочного профиля.",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
					settingShow))
			{
				frm.ShowDialog(owner);

				if (frm.IsNoShowMore)
				{
					settings.NoBadRivetTopProfile = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}

		/// <summary>
		/// Вывести сообщение, если есть кронштейны Mx
		/// </summary>
		public void ShowMxMax(IWin32Window owner, Model model)
		{
			if (settings.NoMxMax) return;

			// Null or empty means no calculated bracket has a positive `MxMax`.
			var brackets = GetBracketsMxNames(model);
			if (String.IsNullOrEmpty(brackets))
				return;

			using (MessageForm frm = new MessageForm(
					"В расчёте присутствуют кронштейны с особыми требованиями по несущей способности (" +
					brackets + "), " +
					"полученными по результатам дополнительных исследований.\n\n" +
					"Узнать подробнее?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
					settingShow))
			{
				// Yes opens a help page; the suppression flag is still saved whatever the answer.
				if (frm.ShowDialog(owner) == DialogResult.Yes)
					Process.Start("http://docs.example/KnowledgeBase/Mx");

				if (frm.IsNoShowMore)
				{
					settings.NoMxMax = true;
					Settings<SettingsMessages>.Save();
				}
			}
		}
		
		/// <summary>
		/// Вывести сообщение, если есть одновременно и Мх и не Мх кронштейны
		/// </summary>
		/// <returns>True - произойдет выход</returns>
		public Boolean ShowMxMaxDiff(IWin32Window owner, Model model)
		{
			// Returns false when suppressed, as when no dialog is needed.
			if (settings.NoMxMaxDifferent) return false;

			var brMx = GetBracketsMxNames(model);
			var brNoMx = GetBracketsNoMxNames(model);
			// Both names lists must be non-empty, meaning brackets with and without a positive
			// `MxMax` are calculated together.
			if (String.IsNullOrEmpty(brMx) || String.IsNullOrEmpty(brNoMx))
				return false;

			using (MessageForm frm = new MessageForm(
					"В расчёте присутствуют как кронштейны с особыми требованиями по несущей способности (" +
					brMx + "), полученными по результатам дополнительных исследований," +
					"так и кронштейны, для которых такие исследования еще не проводились (" +
					brNoMx + ").\n\n" +
					"Поэтому вполне вероятна ситуация, когда при одних и тех же нагрузках более прочные кронштейны будут не проходить по нагрузкам, " +
					"в то время как менее прочные будут требованиям прочности отвечать.\n\n" +
					"Узнать подробнее?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
					settingShow))
			{
				if (frm.ShowDialog(owner) == DialogResult.Yes)
					Process.Start("http://docs.example/KnowledgeBase/Mx");

				if (frm.IsNoShowMore)
				{
					settings.NoMxMaxDifferent = true;
					Settings<SettingsMessages>.Save();
				}
			}

			// True means the dialog was shown, regardless of which button was pressed.
			return true;
		}
		#endregion

		#region МЕТОДЫ ПРИВАТНЫЕ
		/// <summary>
		/// Builds a comma-separated list of calculated bracket names whose `MxMax` is positive, or
		/// returns null when there are none.
		/// </summary>
		private String GetBracketsMxNames(Model model)
		{
			// First-bracket list: any positive `MxMax` qualifies.
			var brMx = model.Brackets1Calc.Where(b => b.MxMax > 0).ToArray();

			var areAllWeight = model.CommonData.SubSystemDB.AreAllWeightBrackets;
			// Second brackets count only when the subsystem uses weight brackets exclusively;
			// otherwise the filter rejects every item and the array is empty.
			var brMx2 = model.Brackets2Calc.Where(b => areAllWeight && (b.MxMax > 0)).ToArray();

			// Null rather than an empty string lets callers test with `String.IsNullOrEmpty`.
			if (brMx.Length == 0 && brMx2.Length == 0) return null;

			// The first name goes in bare and each later one gets a ", " prefix; for example, A
			// then B gives "A, B".
			var names = "";
			for (int i = 0; i < brMx.Length; i++)
				if (i == 0) names += brMx[i].Name;
				else names += ", " + brMx[i].Name;

			// A second-bracket name already in the first list is skipped, so a bracket appearing
			// in both lists is named once.
			for (int i = 0; i < brMx2.Length; i++)
				if (!brMx.Any(b => b.Name == brMx2[i].Name))
					if (names.Length == 0) names += brMx2[i].Name;
					else names += ", " + brMx2[i].Name;

			return names;
		}
		/// <summary>
		/// The mirror of `GetBracketsMxNames`: it lists brackets with `MxMax` zero or negative.
		/// </summary>
		private String GetBracketsNoMxNames(Model model)
		{
			// A zero `MxMax` counts as having no value, so it lands in this list.
			var brNoMx = model.Brackets1Calc.Where(b => (b.MxMax <= 0)).ToArray();

			var areAllWeight = model.CommonData.SubSystemDB.AreAllWeightBrackets;
			var brNoMx2 = model.Brackets2Calc.Where(b => areAllWeight && b.MxMax <= 0).ToArray();

			// Null when no qualifying brackets exist in either list, which lets `ShowMxMaxDiff`
			// skip its dialog.
			if (brNoMx.Length == 0 && brNoMx2.Length == 0) return null;

			var names = "";
			for (int i = 0; i < brNoMx.Length; i++)
				if (i == 0) names += brNoMx[i].Name;
				else names += ", " + brNoMx[i].Name;

			for (int i = 0; i < brNoMx2.Length; i++)
				if (!brNoMx.Any(b => b.Name == brNoMx2[i].Name))
					if (names.Length == 0) names += brNoMx2[i].Name;
					else names += ", " + brNoMx2[i].Name;

			return names;
		}
		#endregion
	}
}
