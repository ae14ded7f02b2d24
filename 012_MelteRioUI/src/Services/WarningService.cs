/*
 * Shows the application's one-off warning and confirmation dialogs and remembers which of them the
 * user has switched off. Each public method first checks its own flag in the shared message
 * settings and returns at once if the flag is set. It then tests a condition on the data it is
 * given and, only if the condition holds, opens a modal MessageForm. If the user ticks the form's
 * "no show more" box, the flag is set and the settings are saved. Methods named Check… return
 * whether the caller should continue. Methods named Show… only inform the user, and any value they
 * return means something specific to that method.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Settings;
using MelteRio.UI.Settings;
using Environment = System.Environment;

namespace MelteRio.UI.Services
{
	/// <summary>
	/// Stateless apart from the static fields below, so any number of instances share the same
	/// settings, suppression flags and error dialog service.
	/// </summary>
	public class WarningService
	{
		/// <summary>
		/// Singleton holding one "No…" flag per warning. Each method sets its flag and calls
		/// SettingsMessages.Save(), so a suppression stays in effect for all later calls and
		/// instances.
		/// </summary>
		private static readonly SettingsMessages settings = SettingsMessages.Instance;
		/// <summary>
		/// Passed to every MessageForm as the action that opens the settings form at one named
		/// section, where the suppressed warnings can presumably be turned back on.
		/// </summary>
		private static readonly Action settingShow = () => new SettingsForm("Предупреждения").ShowDialog();
		/// <summary>
		/// Used only for the hard errors in CheckWeightBracketPos and CheckRemoveConsole1. These
		/// cannot be suppressed.
		/// </summary>
		private static readonly IMessageService messageService = new MessageService();

		/// <summary>
		/// Returns true to go ahead with the frame calculation. Any answer other than Yes,
		/// including Cancel or closing the form, returns false.
		/// </summary>
		public bool CheckFrame(IWin32Window owner)
		{
			if (settings.NoFrame)
				return true;

			using (MessageForm f = new MessageForm(
				"Расчет кронштейнов-ферм не отражается в методиках расчета НФС\n" +
					"Обоснование расчета может потребовать высокой квалификации контруктора, выполняющего расчет\n" +
					"Подробнее о кронштейнах-фермах можно прочитать в разделе справки «Выбор расчетных параметров».\n\n" +
					"Выполнять расчет кронштейнов-ферм?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				// The early return means ticking the suppression box and then answering No or
				// Cancel does not save the flag. Only a confirmed Yes makes the choice permanent.
				if (f.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (f.IsNoShowMore)
				{
					settings.NoFrame = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// Warns only when the calculation is a frame and every bracket is a weight bracket. The
		/// text is built from the current design settings, lower-cased.
		/// </summary>
		public void ShowFrameAndAllWeight(IWin32Window owner, CommonData cData)
		{
			if (settings.NoFrameAndAllWeight)
				return;

			if (!cData.IsFrame || !cData.AreAllWeightBrackets)
				return;

			SettingsDesign settingsDesign = SettingsDesign.Instance;
			using (MessageForm f = new MessageForm(
				"При расчете кронштейнов-ферм как правило применяются схемы, где один " +
					settingsDesign.WeightBracketText.ToLower() + " кронштейн-ферма, " +
					"остальные " + settingsDesign.WindBracketTextMany.ToLower() + ".\n",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoFrameAndAllWeight = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Informational only: it always returns true, both when suppressed and after the OK
		/// dialog.
		/// </summary>
		public bool ShowFileConvertedOnOpen(IWin32Window owner)
		{
			if (settings.NoFileConvertedOnOpen)
				return true;

			using (MessageForm f = new MessageForm(
				"Внимание!!!\n" +
					"Открываемый файл был создан в более ранней версии.\n" +
					"При сохранении этот файл будет преобразован и может некорректно отображаться в предыдущих версиях",
				MessageBoxButtons.OK,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoFileConvertedOnOpen = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// Same Yes/No/Cancel pattern as CheckFrame. Saving continues only on Yes, and the flag is
		/// stored only after a Yes.
		/// </summary>
		public bool CheckFileConvertedOnSave(IWin32Window owner)
		{
			if (settings.NoFileConvertedOnSave)
				return true;

			using (MessageForm f = new MessageForm(
				"Внимание!!!\n" +
					"Сохраняемый файл был создан в более ранней версии.\n" +
					"При сохранении этот файл будет преобразован и может некорректно отображаться в предыдущих версиях\n" +
					"Продолжить?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				if (f.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (f.IsNoShowMore)
				{
					settings.NoFileConvertedOnSave = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// Unconditional hint, shown each time until the user suppresses it.
		/// </summary>
		public void ShowResultLimit(IWin32Window owner)
		{
			if (settings.NoResultLimit)
				return;

			using (MessageForm f = new MessageForm(
				"Количество отображаемых схем можно ограничить в меню\n " +
					"Сервис-> Параметры-> Общие",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoResultLimit = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Warns when the lever exceeds the subsystem's MaxLever. For a subsystem without a minimum
		/// lever, cData.Lever is compared directly: MaxLever 0.3 and Lever 0.35 shows the warning,
		/// while Lever 0.3 returns here.
		/// </summary>
		public void ShowLever(IWin32Window owner, BL.Model.Model model)
		{
			CommonData cData = model.CommonData;

			if (settings.NoBigLever)
				return;

			if (!cData.SubSystemDB.IsMinLever && cData.Lever <= cData.SubSystemDB.MaxLever)
				return;

			// For minimum-lever subsystems the stored Lever is not used. A minimum lever is
			// computed instead, and without LeverDB the check is skipped entirely.
			if (cData.SubSystemDB.IsMinLever)
			{
				if (cData.SubSystemDB.LeverDB == null)
					return;

				// An empty vertical profile list gives 0 rather than letting Max throw on an empty
				// sequence.
				double maxHeight = model.VProfilesCalc.Count == 0 ? 0 : model.VProfilesCalc.Max(p => p.Lever);
				double minHeight = model.HProfilesLever;
				LeverCalculator lc = new LeverCalculator();
				// The warning appears only if even the smallest achievable lever is still above
				// MaxLever.
				if (lc.GetMinLever(cData, maxHeight, minHeight) <= cData.SubSystemDB.MaxLever)
					return;
			}

			using (MessageForm f = new MessageForm(
				string.Format("При вылете более {0} м для данного семейства рекомендуется установка металлокаркаса.", cData.SubSystemDB.MaxLever),
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoBigLever = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Shown only for multi-span schemes, that is when IsManyBeam is set.
		/// </summary>
		public void ShowManyBeam(IWin32Window owner, CommonData cData)
		{
			if (settings.NoManyBeam)
				return;

			if (!cData.IsManyBeam)
				return;

			using (MessageForm f = new MessageForm(
				"Ввиду того, что с течением времени возможно внесение изменений в конструктивные решения со стороны " +
					"производителей вентфасадов,приложение StatUs поддерживает расчет межэтажных схем, связанных вставками " +
					"в многопролетную схему почти для всех марок профилей.\n\n" +
					"Техническую возможность выполнения схемы со вставками для конкретного случая уточняйте у производителя вентфасада.",
				MessageBoxButtons.OK,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoManyBeam = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Shown for every console profile mode except OneBeams.
		/// </summary>
		public void ShowConsoleVariability(IWin32Window owner, CommonData cData)
		{
			if (settings.NoConsoleVariability)
				return;

			if (cData.ConsolesVProfile == ConsoleProfile.OneBeams)
				return;

			using (MessageForm f = new MessageForm(
				"Ввиду того, что с течением времени возможно внесение изменений в конструктивные решения со стороны " +
					"производителей вентфасадов,приложение StatUs поддерживает расчет схем со стыковкой смежных направляющих " +
					"на одном кронштейне (схемы без консолей) почти для всех марок профилей.\n\n" +
					"Техническую возможность выполнения схемы без консоли для конкретного случая уточняйте у производителя вентфасада.",
				MessageBoxButtons.OK,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoConsoleVariability = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Returns true without a dialog when the top data is not a weight type, or when
		/// stepTopWeight is 0, which is treated as "no value".
		/// </summary>
		public bool CheckStepTopProfile(IWin32Window owner, CommonData cData, double stepTopWeight, double stepTopWind)
		{
			if (settings.NoStepTopProfile)
				return true;

			if (!cData.TopData.IsWeight || stepTopWeight == 0)
				return true;

			// Asks only when the wind step exceeds the weight step. For example, weight 0.6 and
			// wind 0.8 opens the dialog, while equal steps pass silently.
			if (stepTopWind <= stepTopWeight)
				return true;

			using (MessageForm f = new MessageForm("Шаг горизонтального облицовочного профиля больше высоты одного элемента облицовки.\n\nПродолжить?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				if (f.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (f.IsNoShowMore)
				{
					settings.NoStepTopProfile = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// The dialog appears only when needFem is false, meaning the formula method is in use. A
		/// finite-element calculation skips the question.
		/// </summary>
		public bool CheckBeamEdit(IWin32Window owner, bool needFem)
		{
			if (settings.NoBeamEdit)
				return true;

			if (needFem)
				return true;

			using (MessageForm f = new MessageForm(
				"Формулы, используемые в расчете можно применять только для справочных случаев (равнопролетные балки без консолей), " +
					"поэтому при изменении длины пролетов эти формулы могут стать не актуальными.\n" +
					"При больших расхождениях от справочных случаев рекомендуется проверить прочность методом конечных элементов.\n\n" +
					"Продолжить?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				if (f.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (f.IsNoShowMore)
				{
					settings.NoBeamEdit = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// Compares each report schema's IgnoreBracketDeflect with the current calculation
		/// settings. The message text says which way the first mismatch differs.
		/// </summary>
		public void ShowIgnoreBracketDeflect(IWin32Window owner, System.Collections.Generic.IEnumerable<Schema> reports)
		{
			if (settings.NoIgnoreBracketDeflectInReports)
				return;

			SettingsCalculationData settingsCalculation = SettingsCalculationList.Instance.Current;
			foreach (Schema r in reports)
			{
				if (r.CommonData.SettingsCalculation.IgnoreBracketDeflect != settingsCalculation.IgnoreBracketDeflect)
				{
					string msg = "";
					if (!r.CommonData.SettingsCalculation.IgnoreBracketDeflect)
						msg = "Отчет содержит схемы с расчетом прогиба кронштейна.";
					else
						msg = "Отчет содержит схемы без расчета прогиба кронштейна.";

					using (MessageForm f = new MessageForm(
						msg,
						MessageBoxButtons.OK,
						MessageBoxIcon.Information,
						settingShow))
					{
						f.ShowDialog(owner);

						if (f.IsNoShowMore)
						{
							settings.NoIgnoreBracketDeflectInReports = true;
							SettingsMessages.Save();
						}
						// Leaves the foreach after the first mismatching schema, so at most one
						// dialog is shown per call however many schemas differ.
						break;
					}
				}
			}
		}

		/// <summary>
		/// A null or empty error string means no prices are missing, so nothing is shown. Otherwise
		/// the text is inserted verbatim between the explanatory lines.
		/// </summary>
		public void ShowNoUserPrice(IWin32Window owner, string error)
		{
			if (settings.NoUserPrice)
				return;

			if (string.IsNullOrEmpty(error))
				return;

			using (MessageForm f = new MessageForm(
				"Для вывода актуальной цены каркаса в рублях необходимо заполнить цены для всех позиций семейства.\n" +
					"Для следующих позиций цены не были найдены:\n" +
					error +
					"\nЗаполните недостающие цены при помощи меню «Сервис->Моя база данных->Прайсы» и повторите попытку." +
					"\n\nНа данный момент цены могут быть указаны только в условных единицах.",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoUserPrice = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Returns true to recalculate. As in the other Check… methods, suppression is saved only
		/// after a Yes.
		/// </summary>
		public bool CheckRecalculateReports(IWin32Window owner)
		{
			if (settings.NoRecalculateReports)
				return true;

			using (MessageForm f = new MessageForm(
				"Схемы, содержащиеся в отчете требуют пересчета.\n\nПересчитать схемы в отчете?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				if (f.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (f.IsNoShowMore)
				{
					settings.NoRecalculateReports = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// Shown only in the Demo edition, which is read from the global settings on every call.
		/// </summary>
		public void ShowCanChangeEdition(IWin32Window owner)
		{
			if (settings.NoCanChangeEditionInDemo)
				return;

			if (SettingsGlobal.Instance.Edition != Edition.Demo)
				return;

			using (MessageForm f = new MessageForm(
				"В демо версии Вы можете переключаться между различными версиями подписки чтобы выбрать наиболее подходящую.\n" +
					"Для этого выберите вариант подписки в верхней правой части окна.",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoCanChangeEditionInDemo = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Demo edition only. The message includes the current user's personal documents folder,
		/// taken from Environment.SpecialFolder.Personal.
		/// </summary>
		public void ShowReportDemo(IWin32Window owner)
		{
			if (settings.NoDemoReport)
				return;

			if (SettingsGlobal.Instance.Edition != Edition.Demo)
				return;

			using (MessageForm f = new MessageForm(
				"В демо версии отчет доступен только в формате pdf.\n" +
					"Файлы сохраняются в папке " + Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ".\n\n" +
					"В остальных версиях отчет выводится в формате Microsoft Word.",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoDemoReport = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Warns when value exceeds the subsystem's MaxVProfileConsole. With max 0.5 and value 0.6
		/// the user must answer Yes to keep 0.6, while value 0.5 passes silently.
		/// </summary>
		public bool CheckConsoleSize(IWin32Window owner, CommonData cData, double value)
		{
			if (settings.NoConsoleSize)
				return true;

			double max = cData.SubSystemDB.MaxVProfileConsole;
			if (value <= max)
				return true;

			using (MessageForm f = new MessageForm(
				string.Format("Не рекомендуется использовать консоль более {0} м.\n", max) +
					"Рассмотрите вариант применения меньшей консоли." +
					string.Format("\n\nПринять размер консоли {0} м и продолжить?", value),
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				if (f.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (f.IsNoShowMore)
				{
					settings.NoConsoleSize = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// Applies only when the calculation settings enable the bracket Mx/Mz check and at least
		/// one calculated bracket qualifies under HasMxMax.
		/// </summary>
		public void ShowMxMax(IWin32Window owner, BL.Model.Model model)
		{
			if (settings.NoMxMax)
				return;

			if (!model.CommonData.SettingsCalculation.IsBracketMxMz)
				return;

			string brsMx = GetBracketsMxNames(model);
			if (string.IsNullOrEmpty(brsMx))
				return;

			using (MessageForm f = new MessageForm(
				"В расчёте присутствуют кронштейны с особыми требованиями по несущей способности (" + brsMx + "), " +
					"полученными по результатам дополнительных исследований.\n\n" +
					"Узнать подробнее?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				// Yes opens a knowledge-base page in the default handler via Process.Start. Any
				// answer still lets the suppression flag be stored below.
				if (f.ShowDialog(owner) == DialogResult.Yes)
					Process.Start("http://docs.example/KnowledgeBase/Mx");

				if (f.IsNoShowMore)
				{
					settings.NoMxMax = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Returns true only when the dialog was actually shown. It returns false when the dialog
		/// is suppressed, the Mx/Mz check is off, or the brackets are not a mix of both kinds. The
		/// user's answer does not change the result.
		/// </summary>
		public bool ShowMxMaxDiff(IWin32Window owner, BL.Model.Model model)
		{
			if (settings.NoMxMaxDifferent)
				return false;

			if (!model.CommonData.SettingsCalculation.IsBracketMxMz)
				return false;

			string brsMx = GetBracketsMxNames(model);
			string brsNoMx = GetBracketsNoMxNames(model);
			// Both lists must be non-empty: the warning concerns a mix of brackets with and
			// without Mx data.
			if (string.IsNullOrEmpty(brsMx) || string.IsNullOrEmpty(brsNoMx))
				return false;

			using (MessageForm f = new MessageForm(
				"В расчёте присутствуют как кронштейны с особыми требованиями по несущей способности (" + brsMx + "), " +
					"полученными по результатам дополнительных исследований," +
					"так и кронштейны, для которых такие исследования еще не проводились (" + brsNoMx + ").\n\n" +
					"Поэтому вполне вероятна ситуация, когда при одних и тех же нагрузках более прочные кронштейны будут не проходить по нагрузкам, " +
					"в то время как менее прочные будут требованиям прочности отвечать.\n\n" +
					"Узнать подробнее?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				if (f.ShowDialog(owner) == DialogResult.Yes)
					Process.Start("http://docs.example/KnowledgeBase/Mx");

				if (f.IsNoShowMore)
				{
					settings.NoMxMaxDifferent = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// Lists vertical profiles whose Hx is 0 or negative and is skipped when weight
		/// distribution to vertical profiles is off or there are no horizontal profiles.
		/// </summary>
		public void ShowDistWeightToVProfile(IWin32Window owner, BL.Model.Model model)
		{
			CommonData cData = model.CommonData;
			if (settings.NoDistWeightToVProfile)
				return;

			if (!cData.IsDistWeightToVProfile)
				return;

			if (cData.HasHProfile == HProfilesMode.NoHProfile)
				return;

			ProfileDB[] vProfiles = model.VProfilesCalc.Where(p => p.Hx <= 0).ToArray();
			if (!vProfiles.Any())
				return;

			// Each name becomes a tab-indented "-Name;" line, joined with newlines.
			string names = string.Join("\n", vProfiles
				.Select(p => "\t-" + p.Name + ";")
				.ToArray());

			using (MessageForm f = new MessageForm(
				"У следующих вертиальных профилей не указано расстояние от центра масс до фасадной грани:\n" +
					names + "\n\n" +
					"Перечисленные профили будут исключены из расчёта",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoDistWeightToVProfile = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Builds a comma-separated list of calculated bracket names that HasMxMax accepts, or null
		/// when none do. Second-position brackets count only when all brackets are weight brackets.
		/// </summary>
		private string GetBracketsMxNames(BL.Model.Model model)
		{
			BracketDB[] mx1 = model.Brackets1Calc.Where(b => HasMxMax(b)).ToArray();
			bool areAllWeight = model.CommonData.AreAllWeightBrackets;
			BracketDB[] mx2 = model.Brackets2Calc.Where(b => areAllWeight && HasMxMax(b)).ToArray();
			if (mx1.Length == 0 && mx2.Length == 0)
				return null;

			string names = "";
			for (int i = 0; i < mx1.Length; i++)
			{
				if (i == 0)
					names += mx1[i].Name;
				else
					names += ", " + mx1[i].Name;
			}
			// A second-position name is skipped if it already appears among the first-position
			// matches. For example, mx1 = [A, B] and mx2 = [B, C] gives "A, B, C".
			for (int i = 0; i < mx2.Length; i++)
			{
				if (!mx1.Any(b => b.Name == mx2[i].Name))
					if (names.Length == 0)
						names += mx2[i].Name;
					else
						names += ", " + mx2[i].Name;
			}

			return names;
		}

		/// <summary>
		/// Mirror of GetBracketsMxNames, but it selects brackets whose MxMaxCalc is 0 or less. It
		/// uses the same name merge and returns null when nothing matches.
		/// </summary>
		private string GetBracketsNoMxNames(BL.Model.Model model)
		{
			BracketDB[] mx1 = model.Brackets1Calc.Where(b => b.MxMaxCalc <= 0).ToArray();
			bool areAllWeight = model.CommonData.AreAllWeightBrackets;
			BracketDB[] mx2 = model.Brackets2Calc.Where(b => areAllWeight && b.MxMaxCalc <= 0).ToArray();
			if (mx1.Length == 0 && mx2.Length == 0)
				return null;

			string names = "";
			for (int i = 0; i < mx1.Length; i++)
			{
				if (i == 0)
					names += mx1[i].Name;
				else
					names += ", " + mx1[i].Name;
			}
			for (int i = 0; i < mx2.Length; i++)
			{
				if (!mx1.Any(b => b.Name == mx2[i].Name))
					if (names.Length == 0)
						names += mx2[i].Name;
					else
						names += ", " + mx2[i].Name;
			}

			return names;
		}

		/// <summary>
		/// Counts a bracket as having load-capacity data if MxMaxCalc is positive, MxMaxDB is a
		/// non-empty array, or any of NyMaxCalc, NyMax or NyMaxWithWasher is positive. Being
		/// internal static, it can be called without an instance.
		/// </summary>
		internal static bool HasMxMax(BracketDB b)
		{
			if (b.MxMaxCalc > 0)
				return true;

			bool hasMxMaxDB = b.MxMaxDB != null && b.MxMaxDB.Length != 0;
			return hasMxMaxDB || b.NyMaxCalc > 0 || b.NyMax > 0 || b.NyMaxWithWasher > 0;
		}

		/// <summary>
		/// Returns true when nothing needs asking. Otherwise it returns true only if the answer is
		/// Yes. Reports with IgnoreReport set are not counted.
		/// </summary>
		public bool ShowFemAndFormulaInReport(IWin32Window owner, BL.Model.Model model)
		{
			if (settings.NoFemAndFormulaInReport)
				return true;

			bool hasBothVertSchema = model.Reports.Any(r => !r.IgnoreReport && r.NeedFem && r.NeedFormula);
			bool hasBothTopSchema = model.TopReports.Any(r => !r.IgnoreReport && r.NeedFem && r.NeedFormula);
			bool hasBothUnderWindowSchema = model.UnderWindowReports.Any(r => !r.IgnoreReport && r.NeedFem && r.NeedFormula);
			if (!hasBothVertSchema && !hasBothTopSchema && !hasBothUnderWindowSchema)
				return true;

			using (MessageForm f = new MessageForm(
				"В отчёте имеются схемы, для которых назначен вывод и по формулам и по методу конечных элементов.\n" +
					"Такие отчёты получаются достаточно громоздкими.\n" +
					"Кроме того, такие отчёты могут сильно затруднить прохождение экспертизы.\n" +
					"Поэтому такие отчёты рекомендуется выполнять только для собственного пользования в целях анализа расхождения " +
					"формул и метода конечных элементов.\n" +
					"Если же Вы выполняете отчёт для экспертизы, то для каждой схемы выберите один из вариантов " +
					"(по формулам или по методу конечных элементов) и повторите попытку.\n\n" +
					"Продолжить?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				// Unlike the Check… methods, the suppression flag is saved whatever the answer,
				// and the result is read afterwards from f.DialogResult.
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoFemAndFormulaInReport = true;
					SettingsMessages.Save();
				}

				return f.DialogResult == DialogResult.Yes;
			}
		}

		/// <summary>
		/// Informational note shown when any non-ignored vertical, top or under-window report uses
		/// the finite-element method.
		/// </summary>
		public void ShowFemExtraDefend(IWin32Window owner, BL.Model.Model model)
		{
			if (settings.NoFemExtraDefend)
				return;

			bool hasSchemaVertFem = model.Reports.Any(r => !r.IgnoreReport && r.NeedFem);
			bool hasSchemaTopFem = model.TopReports.Any(r => !r.IgnoreReport && r.NeedFem);
			bool hasSchemaUnderWindowFem = model.UnderWindowReports.Any(r => !r.IgnoreReport && r.NeedFem);
			if (!hasSchemaVertFem && !hasSchemaTopFem && !hasSchemaUnderWindowFem)
				return;

			using (MessageForm f = new MessageForm(
				"При прохождении экспертизы с оформлением расчёта по методу конечных элементов может потребоваться" +
					" дополнительная защита при помощи программ, имеющих сертификаты соответствия (SCAD, Лира и т.д.)",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoFemExtraDefend = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// Unconditional introduction to the schema editor, shown until suppressed.
		/// </summary>
		public void ShowStartSchemaEditor(IWin32Window owner)
		{
			if (settings.NoStartSchemaEditor)
				return;

			using (MessageForm f = new MessageForm(
				"В редакторе схем при помощи графического редактора (панель с изображением схемы) " +
					"Вы можете редактировать наличие консоли и количество пролетов в схеме.\n\n" +
					"В верхней панели Вы можете настроить фильтры отображения нагрузок.\n\n" +
					"В левой панели Вы можете увидеть общие параметры расчёта.\n\n" +
					"При помощи нижних панелей Вы можете редактировать численные значения и позицию несущего кронштейна.",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				settingShow))
			{
				f.ShowDialog(owner);

				if (f.IsNoShowMore)
				{
					settings.NoStartSchemaEditor = true;
					SettingsMessages.Save();
				}
			}
		}

		/// <summary>
		/// The hard error comes before the suppression check. Swapping the top two brackets is
		/// refused whenever the beam has no first console and bracket 0 does not allow a break, and
		/// no setting can hide this error. Assumes BracketsDB has at least two entries.
		/// </summary>
		public bool CheckWeightBracketPos(IWin32Window owner, Schema schema)
		{
			if (!schema.BeamDB.IsConsole1 && !schema.BracketsDB[0].AllowBreak)
			{
				messageService.ShowError("Кронштейн " + schema.BracketsDB[0].Text + " на второй сверху позиции не поддерживает стыковку двух профилей одновременно и поэтому операция замены местами его и кронштейна " +
					schema.BracketsDB[1].Text + " не может быть выполнена.\nВыберите другой кронштейн или добавьте консоль и повторите попытку.");
				return false;
			}

			// Only the cautionary Yes/No/Cancel question can be suppressed, and only after a Yes.
			if (settings.NoWeightBracketPos)
				return true;

			using (MessageForm f = new MessageForm(
				"На данный момент ввиду отсутствия однозначной методики StatUs не производит проверку на потерю устойчивости профиля под действием осевой сжимающей нагрузки.\n" +
				"Рекомендуется выбирать верхнюю позицию для несущего кронштейна, особенно при высоких вертикальных нагрузках и для облегчённых систем, " +
					"либо выполнять расчёт на потерю устойчивости своими силами.\n\n" +
					"Продолжить?",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation,
				settingShow))
			{
				if (f.ShowDialog(owner) != DialogResult.Yes)
					return false;

				if (f.IsNoShowMore)
				{
					settings.NoWeightBracketPos = true;
					SettingsMessages.Save();
				}
			}

			return true;
		}

		/// <summary>
		/// Pure validation with no owner window and no suppression flag. Removing the first console
		/// is refused when the top bracket does not allow a break.
		/// </summary>
		public bool CheckRemoveConsole1(Schema schema)
		{
			if (!schema.BracketsDB[0].AllowBreak)
			{
				messageService.ShowError("Кронштейн " + schema.BracketsDB[0].Text + 
					" на верхней позиции не поддерживает стыковку двух профилей одновременно и поэтому операция не может быть выполнена.");
				return false;
			}

			return true;
		}
	}
}
