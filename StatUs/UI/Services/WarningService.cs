/*
 * Shows the application's modal warnings and confirmation prompts. Each one is gated by its own
 * boolean switch, held in a shared SettingsWarning instance (one switch lives in
 * SettingsMessages), so the user can silence any of them. Nearly every method follows the same
 * path: return early when its switch is set or when the model, schema or common data makes the
 * warning irrelevant; build the text; show a MessageForm owned by the caller's window; and, when
 * the form reports IsNoShowMore, set the switch and save the settings. The lambda handed to each
 * form opens the settings page named after that switch. Check and Is methods return whether the
 * caller may go on, usually true only after a Yes or when no prompt was needed, while Show methods
 * only inform. A few checks report through MessageService.Error or a form without a switch, and
 * these have no no-show option.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Countries;
using MelteRio.BL.Model;
using MelteRio.BL.Services;
using MelteRio.BL.Web;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Views.Settings;
using IWin32Window = System.Windows.Forms.IWin32Window;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using DialogResult = System.Windows.Forms.DialogResult;


namespace StatUs.UI.Services {
    /// <summary>
    /// Static holder whose only in-memory state is the per-process isFirstExpireDate flag. Every
    /// other switch lives in a settings object, so each call's outcome depends on those switches
    /// and on the arguments passed.
    /// </summary>
    public static class WarningService
    {
        /// <summary>
        /// Read through Settings&lt;SettingsWarning&gt;.Instance on every access rather than
        /// cached, so each method sees the instance the settings holder currently returns. The
        /// flags set below and the Save calls that follow them act on that same shared instance.
        /// </summary>
        private static SettingsWarning settings => Settings<SettingsWarning>.Instance;

        /// <summary>
        /// Opens the settings dialog at the page path built from the warning section and the given
        /// switch name, modally and without an owner. Every MessageForm gets a lambda that calls it
        /// with nameof the switch it controls, so renaming a switch changes the page path that is
        /// requested.
        /// </summary>
        private static readonly Action<string> settingShow = name => new SettingsForm($"Предупреждения\\{name}").ShowDialog();
        /// <summary>
        /// Per-process guard for CheckExpireDate. It becomes false only after the licence reminder
        /// has actually been displayed, so every early return leaves it true and the whole check
        /// runs again on the next call.
        /// </summary>
        private static bool isFirstExpireDate = true;
        /// <summary>
        /// Проверить сообщения через которые остается менее ExpireDateRemind
        /// </summary>
        public static void CheckExpireDate(IWin32Window owner)
        {
            // Once the reminder has been displayed in this run, later calls return at once until
            // the process restarts.
            if (!isFirstExpireDate)
                return;

            if (settings.NoExpireDate)
                return;

            // The demo edition skips the licence reminder entirely, even when an expiry date is
            // stored.
            if (Settings<SettingsGlobal>.Instance.Edition == Edition.Demo)
                return;

            // An expiry string that does not parse as a date ends the check silently, without a
            // message and without clearing isFirstExpireDate.
            if (!DateTime.TryParse(Settings<SettingsGlobal>.Instance.ExpireDate, out var dateExpiry))
                return;

            // Days from now to the expiry moment, passed through the Round extension; TotalDays
            // turns negative once the date has passed.
            var days = (dateExpiry - DateTime.Now).TotalDays.Round();
            var expireDateRemind = settings.ExpireDateRemind;
            // The reminder appears only between 0 and ExpireDateRemind days inclusive. Example:
            // with ExpireDateRemind 14, an expiry exactly 10 days ahead gives 10, which is shown;
            // 20 days ahead or 3 days past (-3) returns with no message.
            if (days > expireDateRemind || days < 0)
                return;

            var message = $"До окончания лицензии осталось дней: {days:N0}";
            using (var frm = new MessageForm(message, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoExpireDate))))
            {
                frm.ShowDialog(owner);
                // Choosing the no-show option sets NoExpireDate and saves it, so the reminder
                // stops in later runs as well, not only for this process.
                if (frm.IsNoShowMore) {
                    settings.NoExpireDate = true;
                    Settings<SettingsWarning>.Save();
                }
            }

            // Set only after the dialog has closed, so the flag marks the case where the reminder
            // really reached the user.
            isFirstExpireDate = false;
        }

        /// <summary>
        /// Предупреждение о кронштейнах ферма
        /// </summary>
        public static bool CheckFrame(IWin32Window owner)
        {
            // When the user has silenced this prompt, frame brackets count as accepted and true is
            // returned without asking.
            if (settings.NoFrame)
                return true;

            var messageText = "Расчет кронштейнов-ферм не отражается в методиках расчета НФС\nОбоснование расчета " +
                              "может потребовать высокой квалификации конструктора, выполняющего расчет\n" +
                              "Подробнее о кронштейнах-фермах можно прочитать в разделе справки «Выбор расчётных параметров».\n\n" +
                              "Выполнять расчет кронштейнов-ферм?";
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoFrame))))
            {
                // Any result other than Yes (No, Cancel or closing the window) returns false
                // before the no-show choice is read, so that choice is stored only together with a
                // Yes.
                if (frm.ShowDialog(owner) != DialogResult.Yes)
                    return false;
                if (frm.IsNoShowMore) {
                    settings.NoFrame = true;
                    Settings<SettingsWarning>.Save();
                }
            }

            return true;
        }

        /// <summary>
        /// Предупреждение о кронштейнах ферма, если все весовые кронштейны
        /// </summary>
        public static void ShowFrameAndAllWeight(IWin32Window owner, CommonData cData)
        {
            // The no-show switch is tested first, so a silenced note skips even the reads of
            // cData.
            if (settings.NoFrameAndAllWeight)
                return;

            // Only the combination of frame brackets with all brackets being weight brackets
            // triggers the note. Either condition alone returns without a dialog.
            if (!cData.IsFrame || !cData.AreAllWeightBrackets)
                return;

            var s = Settings<SettingsDesign>.Instance;
            // The bracket wording comes from the design settings and is lower-cased so that it
            // reads as part of the sentence.
            var messageText = "При расчете кронштейнов-ферм как правило применяются схемы, где один " + s.WeightBracketText.ToLower() +
                              " кронштейн-ферма, остальные " + s.WindBracketTextMany.ToLower() + ".\n";
            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoFrameAndAllWeight))))
            {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoFrameAndAllWeight = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Purely informational. It returns true on every path, so the caller always goes on
        /// opening the file whatever the user does in the dialog.
        /// </summary>
        public static bool CheckFileConvertedOnOpen(IWin32Window owner)
        {
            if (settings.NoFileConvertedOnOpen)
                return true;

            var messageText = "Открываемый файл был создан в более ранней версии.\nПри сохранении этот файл будет преобразован и" +
                              " может некорректно отображаться в предыдущих версиях";
            using (var frm = new MessageForm(messageText, MessageBoxIcon.Warning, () => settingShow(nameof(settings.NoFileConvertedOnOpen)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoFileConvertedOnOpen = true;
                    Settings<SettingsWarning>.Save();
                }
            }

            return true;
        }

        /// <summary>
        /// Проверить, может ли старый файл быть преобразован в новый
        /// </summary>
        public static bool CheckFileConvertedOnSave(UI.Views.IWorkForm owner, string copyFileName)
        {
            // With the prompt silenced, saving goes on without asking and the method returns true.
            if (settings.NoFileConvertedOnSave)
                return true;
            // copyFileName is only placed in the text for the user to see where the previous
            // version will be; this method does nothing else with the path.
            var messageText = "Сохраняемый файл был создан в более ранней версии." +
                              "\nПри сохранении этот файл будет преобразован и может некорректно отображаться в предыдущих версиях." +
                              "\nПредыдущая версия файла будет доступна по пути:\n" + copyFileName + "\n\nПродолжить?";

            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoFileConvertedOnSave)))) {
                // The IWorkForm owner is converted with `as`, so an owner that does not implement
                // IWin32Window reaches ShowDialog as null. Any result other than Yes stops the
                // save and skips storing the no-show choice.
                if (frm.ShowDialog(owner as IWin32Window) != DialogResult.Yes)
                    return false;
                if (frm.IsNoShowMore) {
                    settings.NoFileConvertedOnSave = true;
                    Settings<SettingsWarning>.Save();
                }
            }

            return true;
        }

        /// <summary>
        /// Удалить "испорченный" (который вызвал ошибку открытия) файл из списка недавних файлов?
        /// </summary>
        public static bool IsDeleteRecentFileByException(IWin32Window owner, string filePath)
        {
            // Unlike most checks, a silenced switch here means "no": the recent-files entry is
            // kept and false is returned without asking.
            if (settings.NoDeleteRecentFileByException)
                return false;

            // Both paths are lower-cased before comparing, so entries differing only in letter
            // case match. A path that is not in RecentFilesService.Files returns false without a
            // dialog, since there is nothing to remove.
            if (RecentFilesService.Files.All(f => f.FilePath.ToLower() != filePath.ToLower()))
                return false;

            var messageText = $"Удалить файл '{filePath}' из списка последних файлов?";
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                () => settingShow(nameof(settings.NoDeleteRecentFileByException)))) {
                // The answer is kept before the no-show choice is saved. A Yes given together with
                // the no-show option still removes the entry this time, while every later call
                // returns false at the first check.
                var r = frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoDeleteRecentFileByException = true;
                    Settings<SettingsWarning>.Save();
                }

                return r == DialogResult.Yes;
            }
        }
        
        /// <summary>
        /// Файл с которым идет работа имеет систему, доступ к которой ограничен 
        /// (например, ограничение указано в настройках группы пользователей при входе в приложение через сайт)
        /// </summary>
        public static bool CheckIncognitoSystem(StatUsFile file) {
            // There is no switch for this check. A file without CommonData or without a SystemDB
            // passes, and otherwise the system is matched against the restricted list held in
            // Dal.IncognitoStorage.
            var system = file.CommonData?.SystemDB;
            if (system == null)
                return true;
            // The static Equals call compares the two Ids through their own Equals overrides. It
            // also treats two null Ids as equal instead of throwing.
            if (Dal.IncognitoStorage.SystemsDB.Any(sys => Equals(sys.Id, system.Id))) {
                // The login hint is appended only when NoEmpty holds for the stored login;
                // otherwise the sentence ends right after the request to contact the system's
                // maker.
                var login = Settings<SettingsGlobal>.Instance.Login.NoEmpty()
                    ? $", указав в качестве вашего логина '{Settings<SettingsGlobal>.Instance.Login}'"
                    : "";
                var messageText = $"К сожалению, у Вас нет доступа к расчётам системы '{system.Name}'.\n" +
                                  $"Обратитесь к производителю системы для получения доступа{login}.";
                // Reported through MessageService.Error rather than MessageForm, so this refusal
                // has no no-show option and the file is rejected on every call.
                MessageService.Error(messageText);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Показать сообщение, что результат ограничен
        /// </summary>
        public static void ShowResultLimit(IWin32Window owner)
        {
            // The dialog has only the default buttons, so the caller gets no answer back; the
            // method only informs.
            if (settings.NoResultLimit)
                return;

            var messageText = "Количество отображаемых схем можно ограничить в меню\n Сервис-> Параметры-> Общие";
            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoResultLimit)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoResultLimit = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Предупреждения о плече кронштейна. Система выбрана как с малой сцепкой винтов и большим плечом кронштейна.
        /// </summary>
        public static void ShowBigLever(IWin32Window owner, Model model)
        {
            if (settings.NoBigLever)
                return;
            
            // cData and subSystem are both taken from model.CommonData, so the model must carry
            // common data with a SubSystemDB.
            var cData = model.CommonData;
            var subSystem = model.CommonData.SubSystemDB;
            // The warning fires only when the wall-to-facing distance exceeds the subsystem's
            // MaxLever, and equal values pass. Example: with MaxLever 0.25, a DistWallToFacing of
            // 0.3 shows the dialog, while 0.25 returns silently.
            if (cData.LeverData.DistWallToFacing <= subSystem.MaxLever)
                return;

            var messageText = $"При вылете более {subSystem.MaxLever} м для данного семейства рекомендуется установка металлокаркаса.\n\n" +
                              "К сожалению, при больших вылетах увеличивается риск возникновения эффектов, которые сложно поддаются формульному анализу." +
                              "\n\nЭто различные изгибно-крутильные деформации, а также нагрузки от бокового давления ветра." +
                              "\n\nВ таких случаях рекомендуется провести дополнительные испытания, по результатам которых делают вывод об усилении кронштейнов.\n\n" +
                              "Узнать подробнее о больших вылетах?";
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoBigLever))))
            {
                // Yes starts an external page through Process.Start, and No or Cancel just close
                // the dialog. The no-show choice below is stored whatever the answer was.
                if (frm.ShowDialog(owner) == DialogResult.Yes) {
                    Process.Start("https://t.me/VendorChannel/100");
                }
                if (frm.IsNoShowMore) {
                    settings.NoBigLever = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Предупреждение о вылете кронштейна после его изменения. Для семейств с наименьшим вылетом
        /// (IsMinLever) судит вылет, получаемый из расстояния до облицовки за вычетом профилей.
        /// </summary>
        public static void ShowLever(IWin32Window owner, Model model)
        {
            // cData is read before the switch test, so a null model fails here even when the
            // warning is silenced.
            var cData = model.CommonData;

            // Shares NoBigLever with ShowBigLever, so silencing either of the two lever warnings
            // silences both.
            if (settings.NoBigLever)
                return;

            // With a fixed lever, a lever equal to MaxLever is still accepted.
            if (!cData.SubSystemDB.IsMinLever && cData.LeverData.DistWallToFacing <= cData.SubSystemDB.MaxLever)
                return;

            // For min-lever subsystems the raw distance alone does not decide. The lever is
            // recomputed from the profiles, so a large DistWallToFacing can still end without a
            // warning.
            if (cData.SubSystemDB.IsMinLever)
            {
                // Without LeverDB a min-lever subsystem has no data for the lever calculation, and
                // the method returns silently.
                if (cData.SubSystemDB.LeverDB == null)
                    return;

                // With no vertical profiles the profile height falls back to 0.
                var maxHeight = !model.VProfilesCalc.Any() ? 0 : model.VProfilesCalc.Max(p => p.LeverSize);
                // GetMinLever receives the common data, the largest LeverSize among the vertical
                // profiles (0 when there are none) and HProfilesLever. The warning follows only if
                // its result exceeds MaxLever. Example: MaxLever 0.2 and a computed 0.18 returns,
                // while 0.22 shows.
                var minLever = new MelteRio.BL.Calculators.LeverCalculator().GetMinLever(cData, maxHeight, model.HProfilesLever);
                if (minLever <= cData.SubSystemDB.MaxLever)
                    return;
            }

            // A shorter text than ShowBigLever's, with default buttons and no external page, so
            // the user cannot open the detailed explanation from here.
            var messageText = $"При вылете более {cData.SubSystemDB.MaxLever} м для данного семейства рекомендуется установка металлокаркаса.";
            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoBigLever)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoBigLever = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Предупреждения многопролетная балка.
        /// </summary>
        public static void ShowManyBeam(IWin32Window owner, CommonData cData)
        {
            if (settings.NoManyBeam)
                return;
            // The note concerns inserts that join spans into one multi-span beam, so it appears
            // only when IsManyBeam is set.
            if (!cData.IsManyBeam)
                return;

            var messageText = "Ввиду того, что с течением времени возможно внесение изменений в конструктивные решения со стороны " +
                              "производителей вентфасадов,приложение StatUs поддерживает расчет межэтажных схем, связанных " +
                              "вставками в многопролетную схему почти для всех марок профилей.\n\n" +
                              "Техническую возможность выполнения схемы со вставками для конкретного случая уточняйте у " +
                              "производителя вентфасада.";
            using (var frm = new MessageForm(messageText, MessageBoxIcon.Warning, () => settingShow(nameof(settings.NoManyBeam)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoManyBeam = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Предупреждения без консолей.
        /// </summary>
        public static void ShowConsoleVariability(IWin32Window owner, CommonData cData)
        {
            if (settings.NoConsoleVariability)
                return;
            // The warning concerns schemes without consoles (profiles joined on one bracket), so
            // it is skipped when the profiles have consoles only.
            if (cData.ConsolesVProfile == ConsoleProfile.OnlyConsole)
                return;

            // Shown with a warning icon but no Yes/No buttons, so the method cannot stop the
            // caller; it only informs.
            var messageText = "Ввиду того, что с течением времени возможно внесение изменений в конструктивные решения со стороны " +
                              "производителей вентфасадов,приложение StatUs поддерживает расчет схем со стыковкой смежных " +
                              "направляющих на одном кронштейне (схемы без консолей) почти для всех марок профилей.\n\n" +
                              "Техническую возможность выполнения схемы без консоли для конкретного случая уточняйте у " +
                              "производителя вентфасада.";
            using (var frm = new MessageForm(messageText, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoConsoleVariability)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoConsoleVariability = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Проверяет высоту грузовой площади весовой и ветровой нагрузок при расчете верхелемента
        /// </summary>
        public static bool CheckStepTopProfile(IWin32Window owner, TopData topData, double stepTopWeight, double stepTopWind)
        {
            if (settings.NoStepTopProfile)
                return true;
            // Each height takes part only when its load is switched on in topData and Is(0) does
            // not hold for its step. If either side drops out there is nothing to compare, and
            // true is returned.
            if (!topData.IsWeight || stepTopWeight.Is(0))
                return true;
            if (!topData.IsWind || stepTopWind.Is(0))
                return true;
            // Prompts only when the wind height strictly exceeds the weight height. Example:
            // weight 1.2 and wind 1.5 asks the user; wind 1.2 or 1.0 passes silently.
            if (stepTopWind <= stepTopWeight)
                return true;

            var messageBoxText = "Высота грузовой площади ветровой нагрузки больше высоты весовой нагрузки.\n\n" +
                                 "Продолжить?";

            using (var frm = new MessageForm(messageBoxText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoStepTopProfile))))
            {
                // Any result other than Yes returns false, and the no-show choice is then not
                // stored.
                if (frm.ShowDialog(owner) != DialogResult.Yes)
                    return false;
                if (frm.IsNoShowMore) {
                    settings.NoStepTopProfile = true;
                    Settings<SettingsWarning>.Save();
                }
            }
            return true;
        }

        /// <summary>
        /// Проверяет, нужно ли обрезать кронштейн для обеспечения статической неопределимости
        /// </summary>
        public static void CutBracket(IWin32Window owner, params Schema[] schemas)
        {
            if (settings.NoCutBracket)
                return;

            // A null array, possible when a caller passes null explicitly to the params parameter,
            // returns at once; null entries inside the array are skipped one by one.
            if (schemas == null)
                return;

            var brackets = new List<string>();
            foreach (var schema in schemas) {
                if (schema == null)
                    continue;
                // The loop runs over BracketCount positions and reads BracketsDB by the same
                // index, so BracketsDB must hold at least BracketCount entries.
                for (int j = 0; j < schema.BracketCount; j++) {
                    BracketDB brackets1DB = schema.BracketsDB[j];
                    // A bracket is listed when its DistWallTo1 exceeds the schema's Lever.
                    // FullName keeps first-seen order and drops repeats across all schemas.
                    // Example: Lever 0.15 with brackets X (0.2) and Y (0.1) lists X only, and X
                    // found again in a second schema is not added twice.
                    if (brackets1DB.DistWallTo1 > schema.Lever && !brackets.Contains(brackets1DB.FullName)) {
                        brackets.Add(brackets1DB.FullName);
                    }
                }
            }
            // When no bracket exceeds its schema's lever, nothing is shown.
            if (!brackets.Any())
                return;

            // The collected names are joined with a semicolon and a newline, giving one bracket
            // per line beneath the heading.
            var message = "Следующие кронштейны были рассчитаны как обрезанные (рассчитано только сечение 2-2):\n\n" +
                          string.Join(";\n", brackets.ToArray());
            using (var frm = new MessageForm(message, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoCutBracket)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoCutBracket = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Проверка на изменение длин пролётов балки
        /// </summary>
        public static bool CheckBeamEdit(IWin32Window owner, bool needFem)
        {
            if (settings.NoBeamEdit)
                return true;
            // When needFem is true the change goes ahead without a prompt; the text only concerns
            // calculations done by formulas.
            if (needFem)
                return true;
            
            var message = "Формулы, используемые в расчете можно применять только для справочных случаев" +
                          " (равнопролетные балки без консолей), поэтому при изменении длины пролетов эти формулы " +
                          "могут стать не актуальными.\nПри больших расхождениях от справочных случаев " +
                          "рекомендуется проверить прочность методом конечных элементов.\n\nПродолжить?";
            using (var frm = new MessageForm(message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoBeamEdit)))) {
                if (frm.ShowDialog(owner) != DialogResult.Yes)
                    return false;
                if (frm.IsNoShowMore) {
                    settings.NoBeamEdit= true;
                    Settings<SettingsWarning>.Save();
                }
            }
            
            return true;
        }

        /// <summary>
        /// Проверка на игнорирование прогиба кронштейна
        /// </summary>
        public static void ShowIgnoreBracketDeflect(IWin32Window owner, List<Schema> reports)
        {
            if (settings.NoIgnoreBracketDeflectInReports)
                return;

            // The current entry of the calculation settings list is the reference that each
            // report's own SettingsCalculation is compared against.
            var currentCdata = Settings<SettingsCalculationList>.Instance.Current;
            foreach (var r in reports) {
                // Reports whose IgnoreBracketDeflect matches the current setting are skipped; an
                // empty list or a list with only matching reports shows nothing.
                if (r.CommonData.SettingsCalculation.IgnoreBracketDeflect == currentCdata.IgnoreBracketDeflect)
                    continue;
                // The wording follows the differing report's value. A report that computes
                // deflection while the current setting ignores it yields the "with deflection"
                // text, and the reverse case yields the other text.
                var message = !r.CommonData.SettingsCalculation.IgnoreBracketDeflect ?
                        "Отчет содержит схемы с расчетом прогиба кронштейна." :
                        "Отчет содержит схемы без расчета прогиба кронштейна.";
                using (var frm = new MessageForm(message, () => settingShow(nameof(settings.NoIgnoreBracketDeflectInReports)))) {
                    frm.ShowDialog(owner);
                    if (frm.IsNoShowMore) {
                        settings.NoIgnoreBracketDeflectInReports = true;
                        Settings<SettingsWarning>.Save();
                    }
                }
                // Returns after the first differing report, so at most one dialog is shown per
                // call even when many reports differ.
                return;
            }
        }

        /// <summary>
        /// Сообщение, что в демо-версии отчет выводится только в pdf
        /// </summary>
        public static void ShowReportDemo(IWin32Window owner)
        {
            // The switch for this message is kept with the message settings.
            var messages = Settings<SettingsMessages>.Instance;
            if (messages.NoDemoReport)
                return;
            // Only the demo edition gets this note; every other edition returns after the switch
            // test.
            if (Settings<SettingsGlobal>.Instance.Edition != Edition.Demo)
                return;
            // The folder named in the text is resolved from the Personal special folder at the
            // moment the message is built.
            var message = "В демо версии отчет доступен только в формате pdf.\n" +
                          "Файлы сохраняются в папке " + Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ".\n\n" +
                          "В остальных версиях отчет выводится в формате Microsoft Word.";
            // The lambda still asks for a page in the warning section named after NoDemoReport,
            // although the flag itself is kept in SettingsMessages.
            using (var frm = new MessageForm(message, () => settingShow(nameof(messages.NoDemoReport)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    messages.NoDemoReport = true;
                    // Saves SettingsMessages, the object that owns NoDemoReport, rather than
                    // SettingsWarning.
                    Settings<SettingsMessages>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщение, что для демо-версии можно менять уровень подписки
        /// </summary>
        public static void ShowCanChangeEditionInDemo(IWin32Window owner)
        {
            if (settings.NoCanChangeEditionInDemo)
                return;
            // Editions other than demo cannot switch subscription from here, so the note is
            // limited to the demo edition.
            if (Settings<SettingsGlobal>.Instance.Edition != Edition.Demo)
                return;
            var message = "В демо версии Вы можете переключаться между различными версиями подписки чтобы выбрать наиболее подходящую." +
                "\nДля этого выберите вариант подписки в верхней правой части окна.";
            using (var frm = new MessageForm(message, () => settingShow(nameof(settings.NoCanChangeEditionInDemo)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoCanChangeEditionInDemo = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Проверяет, что размер консоли не более MaxConsole/MaxConsoleExtra.
        /// Если не более, то возвращается true
        /// </summary>
        public static bool CheckConsoleSize(IWin32Window owner, CommonData cData, params double[] values)
        {
            // Lower bound for a console length; the message text states it in metres.
            var minConsole = 0.01;
            // A value for which No(0) holds and that lies below 0.01 is rejected. Example: 0.005
            // is rejected, while 0.02 moves on to the maximum check. This form has no settings
            // lambda and no no-show handling, so the rejection cannot be silenced and always
            // returns false.
            if (values.Any(value => value.No(0) && value < minConsole))
            {
                var message =
                    $"Минимальный размер консоли {minConsole} м.\nВведите число больше {minConsole} и повторите попытку";
                using (var frm = new MessageForm(message, MessageBoxIcon.Warning)) {
                    frm.ShowDialog(owner);
                }

                return false;
            }

            // The upper limit comes from the subsystem, so cData must carry a SubSystemDB once the
            // minimum check has passed.
            var maxConsole = cData.SubSystemDB.MaxVProfileConsole;
            // Exceeding MaxVProfileConsole only warns, and the method still returns true. Example:
            // with a maximum of 0.6, a value of 0.8 shows the advice and the caller goes on.
            if (!settings.NoConsoleSize && values.Any(value => value > maxConsole)) {
                var messageText = $"Не рекомендуется в этом семействе использовать консоль более {maxConsole} м.";
                using (var frm = new MessageForm(messageText, MessageBoxIcon.Warning, () => settingShow(nameof(settings.NoConsoleSize)))) {
                    frm.ShowDialog(owner);
                    if (frm.IsNoShowMore) {
                        settings.NoConsoleSize = true;
                        Settings<SettingsWarning>.Save();
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Предупреждение о том, что Мx_min_max является общим для всех кронштейнов
        /// </summary>
        public static void ShowMxMaxCommon(IWin32Window owner)
        {
            if (settings.NoMxMaxCommon)
                return;
            var messageText = "К сожалению, на данный момент поведение пяты кронштейнов при воздействии весовой нагрузки исследовано " +
                              "достаточно слабо. При помощи формул можно рассчитать напряжения в пяте от веса только у" +
                              " Г-образных горизонтально-ориентированных кронштейнов.\n" +
                              "Для всех остальных кронштейнов рекомендуется определение несущей способности пятки кронштейна по" +
                              " весовой нагрузке экспериментальным путём.\n\nУзнать подробнее?";
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoMxMaxCommon)))) {
                // Yes opens the knowledge-base page built from WebService.UrlHttps through the
                // shell. The answer does not change the no-show handling that follows.
                if (frm.ShowDialog(owner) == DialogResult.Yes) {
                    Process.Start(WebService.UrlHttps + "/KnowledgeBase/Mx");
                }
                if (frm.IsNoShowMore) {
                    settings.NoMxMaxCommon = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Предупрежедние о кронштейнах с разной предельной нагрузкой Мх
        /// </summary>
        public static void ShowMxMax(IWin32Window owner, Model model)
        {
            if (settings.NoMxMax)
                return;

            // The note applies only when IsBracketMxMz is on in the calculation settings of the
            // model.
            if (!model.CommonData.SettingsCalculation.IsBracketMxMz)
                return;

            var bracketsNames = GetBracketsMxNames(model);

            // GetBracketsMxNames returns null when no bracket qualifies, and IsNullOrEmpty covers
            // that case as well as an empty string.
            if (string.IsNullOrEmpty(bracketsNames))
                return;

            var messageText = $"В расчёте присутствуют кронштейны с особыми требованиями по несущей способности ({bracketsNames}), полученными по " +
                              "результатам дополнительных исследований.\n\nУзнать подробнее?";
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoMxMax)))) {
                if (frm.ShowDialog(owner) == DialogResult.Yes) {
                    Process.Start(WebService.UrlHttps + "/KnowledgeBase/Mx");
                }
                if (frm.IsNoShowMore) {
                    settings.NoMxMax = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Предупрежедние о кронштейнах с разной предельной нагрузкой Мх
        /// </summary>
        public static bool ShowMxMaxDiff(IWin32Window owner, Model model)
        {
            // Returns false whenever no dialog is shown and true only after the dialog has been
            // displayed, whatever the user answered.
            if (settings.NoMxMaxDifferent)
                return false;
            
            if (!model.CommonData.SettingsCalculation.IsBracketMxMz)
                return false;
            
            var bracketsMxNames = GetBracketsMxNames(model);
            var bracketsNames = GetBracketsNoMxNames(model);
                
            // Both groups must be present: brackets that pass the Mx filter and brackets whose
            // MxMax satisfies Is(0). Either list alone gives nothing to contrast.
            if (string.IsNullOrEmpty(bracketsMxNames) || string.IsNullOrEmpty(bracketsNames))
                return false;

            var messageText = $"В расчёте присутствуют как кронштейны с особыми требованиями по несущей способности ({bracketsMxNames}), " +
                              "полученными по результатам дополнительных исследований,так и " +
                              $"кронштейны, для которых такие исследования еще не проводились ({bracketsNames}).\n\nПоэтому вполне " +
                              "вероятна ситуация, когда при одних и тех же нагрузках более прочные кронштейны будут не проходить по нагрузкам, " +
                              "в то время как менее прочные будут требованиям прочности отвечать.\n\nУзнать подробнее?";
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoMxMaxDifferent)))) {
                if (frm.ShowDialog(owner) == DialogResult.Yes) {
                    Process.Start(WebService.UrlHttps + "/KnowledgeBase/Mx");
                }
                if (frm.IsNoShowMore) {
                    settings.NoMxMaxDifferent = true;
                    Settings<SettingsWarning>.Save();
                }
            }
            return true;
        }

        /// <summary>
        /// Предупреждение о том, что для некоторых профилей не введено расстояние до фасадной плоскости
        /// </summary>
        public static void ShowDistWeightToVProfile(IWin32Window owner, Model model)
        {
            var cData = model.CommonData;
            // Checks run in order: the switch, then IsDistWeightToVProfile, then HasVProfile, and
            // only then the profile scan.
            if (settings.NoDistWeightToVProfile)
                return;
            if (!cData.IsDistWeightToVProfile)
                return;
            if (!cData.HasVProfile)
                return;

            // An Hx of zero or less counts as not entered, and only such profiles are listed.
            var profiles = model.VProfilesCalc.Where(p => p.Hx <= 0).ToArray();
            if (!profiles.Any())
                return;

            // Each name is placed on its own line with a tab and a dash in front, ending in a
            // semicolon.
            var names = string.Join("\n", profiles.Select(p => "\t-" + p.Name + ";").ToArray());
            var message = "У следующих вертикальных профилей не указано расстояние от центра масс до фасадной грани:\n" +
                          names + "\n\nПеречисленные профили будут исключены из расчёта";
            using (var frm = new MessageForm(message, () => settingShow(nameof(settings.NoDistWeightToVProfile)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoDistWeightToVProfile = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Lists the bracket names that pass the MxMax/NyMax filter, comma-separated, or null when
        /// none pass. First brackets come first, then second brackets whose FullName is not already
        /// present. Example: first [A, B] and second [B, C] give "A, B, C".
        /// </summary>
        private static string GetBracketsMxNames(Model model)
        {
            var brMx1 = model.Brackets1Calc.Where(b => b.MxMax.No(0) || b.NyMax.No(0)).ToArray();
            var areAllWeight = model.CommonData.AreAllWeightBrackets;
            // AreAllWeightBrackets is read once before filtering. When it is false, every second
            // bracket is filtered out and only the first brackets can be named.
            var brMx2 = model.Brackets2Calc.Where(b => areAllWeight && (b.MxMax.No(0) || b.NyMax.No(0))).ToArray();
            if (brMx1.Length == 0 && brMx2.Length == 0) return null;
            var result = "";
            // The first name is written bare and the later ones get a ", " prefix. Repeats inside
            // brMx1 itself are kept.
            for (var i = 0; i < brMx1.Length; i++) result += i == 0 ? brMx1[i].FullName : $", {brMx1[i].FullName}";
            for (var i = 0; i < brMx2.Length; i++) {
                // A second bracket is skipped when some first bracket has the same FullName.
                // Otherwise it is appended, with a comma only if the string is already non-empty.
                if (brMx1.Any(b => b.FullName == brMx2[i].FullName)) {
                } else result += result == "" ? brMx2[i].FullName : $", {brMx2[i].FullName}";
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetBracketsMxNames with the opposite filter: brackets whose MxMax satisfies
        /// Is(0), without looking at NyMax. It uses the same first-then-second order, the same
        /// skipping of names already present, and null when nothing passes.
        /// </summary>
        private static string GetBracketsNoMxNames(Model model)
        {
            var brNoMx1 = model.Brackets1Calc.Where(b => b.MxMax.Is(0)).ToArray();
            var areAllWeight = model.CommonData.AreAllWeightBrackets;
            var brNoMx2 = model.Brackets2Calc.Where(b => areAllWeight && b.MxMax.Is(0)).ToArray();
            if (brNoMx1.Length == 0 && brNoMx2.Length == 0) return null;
            var result = "";
            for (var i = 0; i < brNoMx1.Length; i++) result += i == 0 ? brNoMx1[i].FullName : $", {brNoMx1[i].FullName}";
            for (var i = 0; i < brNoMx2.Length; i++) {
                if (brNoMx1.Any(b => b.FullName == brNoMx2[i].FullName)) {
                } else result += result == "" ? brNoMx2[i].FullName : $", {brNoMx2[i].FullName}";
            }

            return result;
        }

        /// <summary>
        /// Сообщить о том, что в отчете имеются схемы и с формулами и с МКЭ, рекомендуется выбрать один вид расчета
        /// </summary>
        public static bool ShowFemAndFormulaInReport(IWin32Window owner, Model model)
        {
            if (settings.NoFemAndFormulaInReport)
                return true;
            
            // A schema counts only when it is not excluded by IgnoreReport and needs both FEM and
            // formula output. The main, top and under-window report lists are each checked.
            var haveReports1 = model.Reports.Any(r => !r.IgnoreReport && r.NeedFem && r.NeedFormula);
            var haveReports2 = model.TopReports.Any(r => !r.IgnoreReport && r.NeedFem && r.NeedFormula);
            var haveReports3 = model.UnderWindowReports.Any(r => !r.IgnoreReport && r.NeedFem && r.NeedFormula);

            if (!haveReports1 && !haveReports2 && !haveReports3)
                return true;

            var messageText = "В отчёте имеются схемы, для которых назначен вывод и по формулам и по методу конечных элементов.\n" +
                              "Такие отчёты получаются достаточно громоздкими.\n" +
                              "Кроме того, такие отчёты могут сильно затруднить прохождение экспертизы.\n" +
                              "Поэтому такие отчёты рекомендуется выполнять только для собственного пользования в целях анализа расхождения формул и метода конечных элементов.\n" +
                              "Если же Вы выполняете отчёт для экспертизы, то для каждой схемы выберите один из вариантов (по формулам или по методу конечных элементов) и повторите попытку.\n\n" +
                              "Продолжить?";
            
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoFemAndFormulaInReport)))) {
                // The answer is read afterwards from the form's DialogResult property, and the
                // no-show choice is saved whether the user said Yes or not.
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoFemAndFormulaInReport = true;
                    Settings<SettingsWarning>.Save();
                }
                // Only Yes lets the report go on. No, Cancel or closing the window returns false.
                return frm.DialogResult == DialogResult.Yes;
            }
        }

        /// <summary>
        /// Сообщить о том, что возможно потребуется дополнительная защита расчёта в специализированных программах со всеми сечениями
        /// </summary>
        public static void ShowFemExtraDefend(IWin32Window owner, Model model)
        {
            if (settings.NoFemExtraDefend)
                return;
            
            // Any non-ignored FEM schema in any of the three report lists is enough to show the
            // note once.
            var haveReports1 = model.Reports.Any(r => !r.IgnoreReport && r.NeedFem);
            var haveReports2 = model.TopReports.Any(r => !r.IgnoreReport && r.NeedFem);
            var haveReports3 = model.UnderWindowReports.Any(r => !r.IgnoreReport && r.NeedFem);

            if (!haveReports1 && !haveReports2 && !haveReports3)
                return;

            var messageText = "При прохождении экспертизы с оформлением расчёта по методу конечных элементов может " +
                              "потребоваться дополнительная защита при помощи программ, имеющих сертификаты соответствия (SCAD, Лира и т.д.)";
            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoFemExtraDefend)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoFemExtraDefend = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщение о том, что будет запущен редактор схем при двойном щелчке по схеме
        /// </summary>
        public static void ShowStartSchemaEditor(IWin32Window owner)
        {
            // Plain notice with default buttons; the caller receives nothing back.
            if (settings.NoStartSchemaEditor)
                return;

            var message = "В редакторе схем при помощи графического редактора (панель с изображением схемы) " +
                          "Вы можете редактировать наличие консоли и количество пролетов в схеме.\n\n" +
                          "В верхней панели Вы можете настроить фильтры отображения нагрузок.\n\n" +
                          "В левой панели Вы можете увидеть общие параметры расчёта.\n\n" +
                          "При помощи нижних панелей Вы можете редактировать численные значения и позицию несущего кронштейна.";
            using (var frm = new MessageForm(message, () => settingShow(nameof(settings.NoStartSchemaEditor)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoStartSchemaEditor = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Проверить введение параметров расчёта, чтобы верхняя позиция несущего кронштейна не рассчитывалась
        /// </summary>
        public static bool CheckWeightBracketPos(IWin32Window owner, Schema schema)
        {
            // Runs before the switch test, so this hard error cannot be silenced. It reads
            // BracketsDB[0] and BracketsDB[1], so the schema must hold at least two brackets when
            // the first bracket has no console and does not allow a break.
            if (!schema.BeamDB.IsConsole1 && !schema.BracketsDB[0].AllowBreak) {
                MessageService.Error($"Кронштейн {schema.BracketsDB[0].Text} на второй сверху позиции не" +
                                     $" поддерживает стыковку двух профилей одновременно и " +
                                     $"поэтому операция замены местами его и кронштейна {schema.BracketsDB[1].Text}" +
                                     $" не может быть выполнена.\n" +
                                     $"Выберите другой кронштейн или добавьте консоль и повторите попытку.");
                // After the error the swap is refused. The warning about the weight bracket
                // position below is never reached in this case.
                return false;
            }

            // Past the hard rule, the user may silence the advisory part, and then the swap is
            // allowed at once.
            if (settings.NoWeightBracketPos)
                return true;

            var messageText = "На данный момент ввиду отсутствия однозначной методики StatUs не производит проверку на потерю устойчивости профиля под " +
                              "действием осевой сжимающей нагрузки.\nРекомендуется выбирать верхнюю позицию для несущего кронштейна, особенно при высоких вертикальных нагрузках и для облегчённых " +
                              "систем, либо выполнять расчёт на потерю устойчивости своими силами.\n\nПродолжить?";
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoWeightBracketPos)))) {
                // Any result other than Yes returns false, and the no-show choice is then not
                // stored.
                if (frm.ShowDialog(owner) != DialogResult.Yes)
                    return false;
                if (frm.IsNoShowMore) {
                    settings.NoWeightBracketPos = true;
                    Settings<SettingsWarning>.Save();
                }
            }

            return true;
        }
        
        /// <summary>
        /// Проверяет схему на возможность удаления консоли (логика программы)
        /// </summary>
        public static bool CheckRemoveConsole1(Schema schema)
        {
            // Applies the AllowBreak rule to the top bracket alone, without the IsConsole1
            // condition. It has no owner window and no switch, so the error always shows when the
            // rule fails.
            if (!schema.BracketsDB[0].AllowBreak) {
                MessageService.Error($"Кронштейн {schema.BracketsDB[0].Text} на верхней позиции не" +
                                     $" поддерживает стыковку двух профилей одновременно и " +
                                     $"поэтому операция не может быть выполнена.");
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Сообщить о том, что количество элементов системы можно сократить при помощи параметра 'Фильтр'
        /// </summary>
        public static void ShowFilter(IWin32Window owner)
        {
            // Plain notice; it returns nothing and does not depend on any model data.
            if (settings.NoFilters)
                return;
            
            var message = "Количество отображаемых элементов системы можно ограничить при помощи параметра 'Фильтр' в верхней панели расчёта.\n" +
                          "Применённые фильтры распространяются как к выпадающим спискам, так и в работе оптимизаторов.";
            using (var frm = new MessageForm(message, () => settingShow(nameof(settings.NoFilters)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoFilters = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщить о том, что базу данных можно отправить на почту
        /// </summary>
        public static void ShowSaveSystemStorage(IWin32Window owner)
        {
            // Plain notice shown from the database editor; the only condition is its own switch.
            if (settings.NoSaveSystemStorage)
                return;
            var message = "Если Вы хотите, чтобы Ваши изменения вошли в официальный релиз программы, пришлите файл с базой данных нам на почту " +
                          "info@vendor.example\nДля этого нажмите 'Сохранить базу в файл' в правом меню текущего окна и затем используйте меню" +
                          "\n'Сервис'-> 'Обратная связь'-> 'Написать письмо' в главном окне программы";
            using (var frm = new MessageForm(message, () => settingShow(nameof(settings.NoSaveSystemStorage)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoSaveSystemStorage = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }
        
        /// <summary>
        /// Сообщение о том, что список вставок пустой из-за параметров системы
        /// Не показывать, если задача без вставок
        /// </summary>
        public static void ShowEmptyInsetsList(IWin32Window owner, Model model)
        {
            if (settings.NoEmptyInsetsList)
                return;

            var cData = model.CommonData;

            if (!cData.IsManyBeam)
                return;
            // Insets are counted from the model's InsetsView and the FEM mode from the calculation
            // settings; both feed the choice of text below.
            var haveInsets = model.InsetsView.Any();
            var calcByFem = cData.SettingsCalculation.NeedFem;
            // Silent only when insets exist and FEM is on, which is the case in which the insets
            // themselves can be calculated.
            if (haveInsets && calcByFem)
                return;
            // The missing-insets text wins over the formula-only text. Example: no insets with FEM
            // on gives the missing-insets text, and insets present with FEM off gives the
            // formula-only text.
            var messageText = !haveInsets ? $"В базе данных системы '{cData.SystemDB.Name}' в семействе '{cData.SubSystemDB.Name}' " +
                              $"нет ни одной вставки, поэтому расчёт будет производиться как для многопролётной схемы без расчёта " +
                              $"самих соединителей профилей.\n" +
                              $"Для расчёта прочности самих вставок добавьте их в базу данных для системы " +
                              $"'{model.CommonData.SystemDB.Name}'" :
                              $"Включен режим расчёта только по формулам, в котором невозможно " +
                              $"определить изгибающий момент в положении вставки, поэтому расчёт будет производиться как для многопролётной " +
                              $"схемы без расчёта самих соединителей профилей.\n" +
                              $"Для расчёта прочности самих вставок включите расчёт по методу конечных элементов в меню 'Сервис, Параметры, Расчёт'";
            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoEmptyInsetsList)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoEmptyInsetsList = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщение о том, что для расчёта необходимо включить расчёт методом конечных элементов
        /// </summary>
        public static void ShowNoInset(IWin32Window owner, Model model)
        {
            if (settings.NoCanCalculationInset)
                return;
            
            var cData = model.CommonData;

            if (!cData.IsManyBeam)
                return;
            var haveInsets = model.InsetsView.Any();
            // Shows only for a multi-span scheme that has insets while FEM is off.
            // ShowEmptyInsetsList's second text covers the same case under its own switch, so
            // either can appear independently.
            if (!haveInsets)
                return;
            var calcByFem = cData.SettingsCalculation.NeedFem;
            if (calcByFem)
                return;
            
            var messageText = $"Для расчёта соединителей профиля необходимо включить МКЭ в настройках расчёта" +
                              $"\nв меню 'Сервис, Параметры, Расчёт'";
            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoCanCalculationInset)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoCanCalculationInset = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщение о том, что расположение вставок будет выполняться по автоматическому алгоритму
        /// </summary>
        public static bool IsInsetByHand(IWin32Window owner)
        {
            // With the switch set, manual placement goes ahead without a prompt.
            if (settings.NoInsetByHand)
                return true;

            var message = "Если после расстановки вставок вручную вы будете менять длину или количество пролётов балки, " +
                          "то программа вернёт расположение вставок по автоматическому алгоритму.\n" +
                          "Рекомендуется редактировать расположение вставок уже после завершения редактирования самой балки.\n\n" +
                          "Продолжить?";
            using (var frm = new MessageForm(message,MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoInsetByHand)))) {
                // Any result other than Yes returns false, and the no-show choice is then not
                // stored.
                if (frm.ShowDialog(owner) != DialogResult.Yes)
                    return false;
                if (frm.IsNoShowMore) {
                    settings.NoInsetByHand = true;
                    Settings<SettingsWarning>.Save();
                }
            }
            return true;
        }

        /// <summary>
        /// Сообщение о том, что расположение вставок будет выполняться по автоматическому алгоритму
        /// </summary>
        public static bool IsChangeAfterInsetByHand(IWin32Window owner, Schema schema)
        {
            // Shares NoInsetByHand with IsInsetByHand, so silencing either inset prompt silences
            // both.
            if (settings.NoInsetByHand)
                return true;
            // When automatic placement is already on there are no manual positions to lose, and
            // true is returned silently.
            if (schema.CommonData.SubSystemDB.IsInsetZAuto)
                return true;

            var message = "В схему вручную вносились изменения положений вставок." +
                          "Программа вернёт расположение вставок по автоматическому алгоритму." +
                          "Рекомендуется редактировать расположение вставок уже после завершения " +
                          "редактирования самой балки.\n\n" +
                          "Продолжить?";
            using (var frm = new MessageForm(message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoInsetByHand)))) {
                if (frm.ShowDialog(owner) != DialogResult.Yes)
                    return false;
                // On Yes only, the schema's SubSystemDB is switched back to automatic inset
                // placement before the no-show choice is handled. This changes the shared
                // subsystem object, not a copy local to this call; No or Cancel leave it
                // unchanged.
                schema.CommonData.SubSystemDB.IsInsetZAuto = true;
                if (frm.IsNoShowMore) {
                    settings.NoInsetByHand = true;
                    Settings<SettingsWarning>.Save();
                }
            }

            return true;
        }

        /// <summary>
        /// Сообщение о том, что при загрузке файлов в редакторе оптимизаторов будет редактироваться только этот файл, 
        /// но не настройки в менеджере
        /// </summary>
        public static void ShowLoadFileInEditor(IWin32Window owner)
        {
            // Plain notice; the only condition is its own switch.
            if (settings.NoLoadFileInEditor)
                return;
            var message = "При загрузке файлов в редакторе баз данных будет редактироваться только загруженный файл." +
                          "\nЧтобы применить данные из файла в работе программы, " +
                          "откройте папку с файлом в проводнике Windows и сделайте двойной клик мыши по файлу";
            using (var frm = new MessageForm(message, () => settingShow(nameof(settings.NoLoadFileInEditor)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoLoadFileInEditor = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Предложить изменить несущий кронштейн на опорный по умолчанию при изменении весовых нагрузок
        /// </summary>
        public static bool CheckIsWeightBracketChange(IWin32Window owner)
        {
            if (settings.NoWeightBracketChange)
                return true;

            var messageText = "Текущее действие поменяет назначение кронштейна несущий/опорный.\n " +
                              "Учтите, что расчёт терморасширений игнорируется программой, так как проектировщик должен предусмотреть компенсанцию" +
                              " терморасширений в проекте.\n" +
                              "Для изменения позиции несущего кронштейна можно использовать стрелки ↑ и ↓ на панели справа.\n\nПродолжить?";
            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoWeightBracketChange)))) {
                // Any result other than Yes returns false, and the no-show choice is then not
                // stored.
                if (frm.ShowDialog(owner) != DialogResult.Yes)
                    return false;
                if (frm.IsNoShowMore) {
                    settings.NoWeightBracketChange = true;
                    Settings<SettingsWarning>.Save();
                }
            }

            return true;
        }

        /// <summary>
        /// Предлагает сменить свойство IsBracketMomentZConsole для L-образных кронштейнов
        /// </summary>
        public static void ShowIsBracketMomentZConsole(IWin32Window owner)
        {
            if (settings.NoIsBracketMomentZConsole)
                return;

            // The whole list of calculation parameter groups is read, not only the current entry.
            var scs = Settings<SettingsCalculationList>.Instance.List;
            // A null list gives null names and returns. Otherwise the full names of every group
            // with IsBracketMomentZConsole set are collected, and an empty result also returns.
            var names = scs?.Where(s => s.IsBracketMomentZConsole).Select(s => s.FullName).ToArray();
            if (names == null || !names.Any())
                return;
            
            // Chooses the singular or plural phrasing. Example: groups "A" and "B" become the
            // plural form followed by "A", "B", each quoted and separated by a comma.
            var caption = names.Length > 1 ? $"следующих группах параметров расчёта: \"{string.Join("\", \"", names)}\"" : 
                $"следующей группе параметров расчёта: \"{names[0]}\"";
            var messageText = $"В связи с тем, что в СТО 22594804-002 «Навесные фасадные системы металлические конструкции каркасов и " +
                              $"облицовок. Правила проектирования и расчета» стало принято рассчитывать консоль L-образных кронштейнов на " +
                              $"изгибающий момент от ветровой нагрузки при применении профилей, которые смещают ось ветровой нагрузки " +
                              $"(например, уголки), то рекомендуется поменять этот параметр в {caption}.\n\nЭто можно сделать при помощи" +
                              $" меню «Сервис->Параметры->Расчёт»";
            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoIsBracketMomentZConsole)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoIsBracketMomentZConsole = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Проверка баз данных на предмет их актуальности при запуске
        /// </summary>
        public static void ShowCheckDataBases(IWin32Window owner)
        {
            if (settings.NoCheckDataBases)
                return;
            // Runs only when IsExceptionInReloadSystems is set in the global settings; otherwise
            // nothing is inspected.
            if (!Settings<SettingsGlobal>.Instance.IsExceptionInReloadSystems)
                return;
            var messageText = "";
            // A missing database folder skips the file scan and uses a single-line text.
            if (!Directory.Exists(Constants.SystemsDBDirectoryPath))
                messageText = "Не найдено ни одной базы данных";
            else {
                var updatedFiles = new List<FileInfo>();
                var brokenFiles = new List<FileInfo>();
                // Reference files come from ProgramFilesDirection, filtered by the extension that
                // DocumentInfoSystemDB reports. Each is looked up by name in the systems database
                // folder.
                var files = new DirectoryInfo(Constants.ProgramFilesDirection).GetFiles("*" + new DocumentInfoSystemDB().Ext);
                foreach (var file in files) {
                    var existsFile = new FileInfo(System.IO.Path.Combine(Constants.SystemsDBDirectoryPath, file.Name));
                    if (existsFile.Exists) {
                        // The installed copy counts as outdated when the reference file was
                        // written more than one day later. Example: 3 days newer is listed, while
                        // 12 hours newer is not. A reference file with no installed copy is listed
                        // as absent.
                        if ((file.LastWriteTimeUtc - existsFile.LastWriteTimeUtc).TotalDays > 1)
                            updatedFiles.Add(file);
                    }
                    else brokenFiles.Add(file);
                }
                
                if (updatedFiles.Any()) {
                    messageText += "Следующие базы данных устарели:\n";
                    // Every listed file is loaded again through GetFileName to show its system
                    // name, so each entry costs one deserialisation.
                    foreach (var file in updatedFiles)
                        messageText += GetFileName(file) + "\n";
                }
                if (brokenFiles.Any()) {
                    messageText += "Следующие базы данных отсутствуют:\n";
                    foreach (var file in brokenFiles)
                        messageText += GetFileName(file) + "\n";
                }
                if (updatedFiles.Any() || brokenFiles.Any())
                    messageText += "\nВозможно при установке произошла ошибка при обновлении баз данных.\nОбновить базы данных заново?";
            }

            using (var frm = new MessageForm(messageText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                () => settingShow(nameof(settings.NoCheckDataBases)))) {
                // Yes triggers Engine.ReloadSystems; No or Cancel leave the databases as they are.
                if (frm.ShowDialog(owner) == DialogResult.Yes)
                    Engine.ReloadSystems();
                if (frm.IsNoShowMore) {
                    settings.NoCheckDataBases = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Проверяет поддержку технического регламента по количеству анкеров в кронштейне
        /// </summary>
        public static bool CheckBracketWithOneAnker(IWin32Window owner, Model model, List<string> ids, bool isCheck = true)
        {
            // A subsystem made only of weight brackets has no separate weight brackets to check,
            // so true is returned without filtering.
            if (model.CommonData.SubSystemDB.AreAllWeightBrackets)
                return true;
            // Brackets1View entries are matched by Id against the given list; ids not found are
            // simply absent from the array.
            var brackets = model.Brackets1View.Where(br => ids.Contains(br.Id)).ToArray();
            return CheckBracketWithOneAnker(owner, model.CommonData, brackets, isCheck);
        }

        /// <summary>
        /// Проверяет поддержку технического регламента по количеству анкеров в кронштейне
        /// </summary>
        public static bool CheckBracketWithOneAnker(IWin32Window owner, Schema schema)
        {
            // If IsWeightBrackets holds for every value produced by
            // ArrayService.Range(schema.BracketCount), the check passes without collecting
            // anything.
            if (ArrayService.Range(schema.BracketCount).All(schema.IsWeightBrackets))
                return true;

            // Collects the BracketsDB entries at the positions where IsWeightBrackets holds; the
            // shared check below is always run with isCheck true.
            var weightBrackets = new List<BracketDB>();
            for (var i = 0; i < schema.BracketCount; i++) {
                if (schema.IsWeightBrackets(i)) {
                    weightBrackets.Add(schema.BracketsDB[i]);
                }
            }
            return CheckBracketWithOneAnker(owner, schema.CommonData, weightBrackets.ToArray());
        }

        private static bool CheckBracketWithOneAnker(IWin32Window owner, CommonData cData, BracketDB[] brackets, bool isCheck = true)
        {
            // The skip conditions are tested in order: the switch, an all-weight subsystem, the
            // country resolved by CountryModel.Factory being Canada, and a ceiling scheme.
            if (settings.NoBracketWithOneAnker)
                return true;
            if (cData.SubSystemDB.AreAllWeightBrackets)
                return true;
            if (CountryModel.Factory(cData).Country == MelteRio.Data.Enums.Country.Canada)
                return true;
            if (cData.IsCeiling)
                return true;

            // Only brackets whose AllAnkerCount is exactly 1 are reported; if none remain, the
            // check passes.
            brackets = brackets.Where(br => br.AllAnkerCount == 1).ToArray();
            if (!brackets.Any())
                return true;

            // Each name is taken from NoWidthFullName when it differs from FullName, and Distinct
            // drops repeated names.
            var names = brackets.Select(br => br.NoWidthFullName != br.FullName ? br.NoWidthFullName : br.FullName).Distinct().ToArray();
            // The word ending switches to plural when more than one name is listed, and the
            // closing question is added only when isCheck is true.
            var message = $"Согласно п.9.1.1 СП 522.1325800.2023 \"Системы фасадные навесные вентилируемые. Правила проектирования, производства работ и эксплуатации\"" +
                          $"\nнесущие кронштейны в данном случае следует крепить не менее чем двумя анкерами.\nРекомендуется использовать вместо кронштейн{(names.Length > 1 ? "ов" : "а")} " +
                          $"{string.Join(",", names)} кронштейн с двумя и более анкерами.\n\n{(isCheck ? "Продолжить?": "")}";
            // With isCheck false the form offers only OK; with isCheck true it offers Yes, No and
            // Cancel.
            using (var frm = new MessageForm(message,  isCheck ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoBracketWithOneAnker)))) {
                // The method returns true only when the dialog result is Yes; the no-show choice
                // is stored only on that path.
                if (frm.ShowDialog(owner) != DialogResult.Yes)
                    return false;
                if (frm.IsNoShowMore) {
                    settings.NoBracketWithOneAnker = true;
                    Settings<SettingsWarning>.Save();
                }
            }
            
            return true;
        }
        
        /// <summary>
        /// Проверяет необходимоcть учета гололедной нагрузки при высоте более 100м
        /// </summary>
        public static DialogResult CheckIceMore100m(IWin32Window owner, CommonData cData, double height)
        {
            // Every early exit returns No, which the caller receives exactly as if the user had
            // declined the ice check.
            if (settings.NoIsIce)
                return DialogResult.No;
            // A prompt is only useful while ice loads are off; any other IceMode returns No.
            if (cData.IceData.Mode != IceMode.Off)
                return DialogResult.No;

            // Exactly 100 returns No, while anything above asks. Example: a height of 120 with ice
            // off prompts, provided the country's CalculationLoads include the Ice flag.
            if (height <= 100)
                return DialogResult.No;
            if (!CountryModel.Factory(cData).CalculationLoads.HasFlag(Load.Ice))
                return DialogResult.No;

            var message = "Согласно п.12.1 СП 20.13330.2016 \"Нагрузки и воздействия\"\n" +
                "для вентилируемых фасадов, расположенных на высоте более 100 м, необходимо учитывать гололедные нагрузки.\n\n" +
                "Добавить проверку с учётом гололедной нагрузки?";
            using (var frm = new MessageForm(message, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoIsIce))
                )) {
                // The user's answer is returned unchanged after the no-show choice is stored, so
                // No is returned both on refusal and when skipped.
                var r = frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoIsIce = true;
                    Settings<SettingsWarning>.Save();
                }
                return r;
            }
        }

        /// <summary>
        /// Возвращает имя файла для БД
        /// </summary>
        internal static string GetFileName(FileInfo file)
        {
            // Deserialises the whole file as a DBStorage and returns the Name of its first system,
            // or null when it holds none.
            var b = BinarySerializer.Load<DBStorage>(file.FullName);
            return b.SystemsDB.FirstOrDefault()?.Name;
        }
        
        /// <summary>
        /// Проверяет по введённым данным, что выбрано понятие кассеты
        /// </summary>
        public static void ShowCassetteWeight(IWin32Window owner, CommonData cData)
        {
            if (settings.NoCassetteWeight)
                return;
            
            // Case-insensitive search of the facing name for the cassette word stem; a facing
            // without it returns silently.
            if (cData.FacingDB.Text.IndexOf("кассет", StringComparison.OrdinalIgnoreCase) < 0)
                return;
            
            var message =$"При расчёте весовой нагрузки от кассет необходимо учитывать вес бортов и вес каркаса.\n\nУзнать подробнее?";
            using (var frm = new MessageForm(message, MessageBoxButtons.YesNo, MessageBoxIcon.Information, () => settingShow(nameof(settings.NoCassetteWeight)))) {
                // Yes opens the facing-weight page built from WebService.UrlHttps. The no-show
                // choice is stored independently of the answer.
                if (frm.ShowDialog(owner) == DialogResult.Yes) {
                    Process.Start(WebService.UrlHttps + "/KnowledgeBase/DecorWeight#Cassette");
                }
                if (frm.IsNoShowMore) {
                    settings.NoCassetteWeight = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Показывает сообщение о том, что установлено сразу несколько версий StatUs
        /// </summary>
        public static void ShowManyStatUsInstall(IWin32Window owner)
        {
            if (settings.NoManyStatUsInstall)
                return;

            var installs = ComputerInfo.GetStatUsInstall();
            // Zero or one install found is treated as normal, and nothing is shown.
            if (installs.Count <= 1)
                return;
            
            var messageText = $"На компьютере обнаружены две и более различные версии приложения StatUs.\n" +
                              $"Для нормальной работы приложения рекомендуется использовать только одну версию.\n\n" +
                              $"Удалите, пожалуйста, все версии кроме одной, в которой Вы собираетесь работать.";
            using (var frm = new MessageForm(messageText, MessageBoxIcon.Warning, () => settingShow(nameof(settings.NoManyStatUsInstall)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoManyStatUsInstall = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщение о том, что калькулятор редукции в экспериментальном режиме
        /// </summary>
        public static void ShowStartReducedCalculator(IWin32Window owner)
        {
            // Plain notice shown when the reduction calculator starts; the only condition is its
            // own switch.
            if (settings.NoStartReducedCalculator)
                return;

            var messageText =
                "Калькулятор редукции на данный момент работает в экспериментальном режиме.\n" +
                "К сожалению, ещё не решены все вопросы, связанные с расчётом редукции.\n\n" +
                "На данный момент известно следующее:\n\n" +
                "\t -Есть достаточно высокая сходимость при расчёте редукции в состоянии, когда в сечении профиля достигнуто напряжение, равное по модулю расчётному сопротивлению. В расчётах можно использовать данные по редукции сечений, полученные таким способом.\n\n" +
                "\t -Использовать промежуточные результаты редукции сечения необоснованно.\n\n" +
                "\t -Теория о том, что профиль работает полным сечением вплоть до местной потери устойчивости пока в процессе анализа.\n\n" +
                "\t -Результаты отечественных испытаний сверялись с расчётами в одну итерацию, и СП522 было разработано именно под одну итерацию.\n\n" +
                "\t -Не рекомендуется брать в расчёт результаты редукции с осевым растяжением и осевым сжатием, потому что совместное действие осевой силы и изгибающего момента не исследовалось, кроме того эффект от растяжения не такой значительный, так как наихудший случай приходится на середину нижнего пролёта балки.\n\n";

            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoStartReducedCalculator)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoStartReducedCalculator = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщение о применении сейсмики на сложных фасадах при повышенном уровне ответственности
        /// </summary>
        public static void ShowSeismicResponsibility(IWin32Window owner, CommonData cData)
        {
            if (settings.NoSeismicResponsibility)
                return;
            // An Off seismic mode means no seismic analysis, so both seismic notes stay silent.
            if (cData.SeismicData.Mode == SeismicMode.Off)
                return;
            // Only objects of increased responsibility get this note; ResponsibilityData decides
            // that case.
            if (!cData.ResponsibilityData.IsResponsibility)
                return;

            var messageText =
                "Согласно п.6.20.2 СП 14.13330.2018 расчет на сейсмические воздействия элементов навесных фасадных систем зданий и сооружений повышенного уровня ответственности и всех объектов при углах поля облицовки к горизонтальной поверхности светопрозрачных плоскостей превышающих 45 градусов следует выполнять как для сложного конструктивно-планировочного решения, на основе анализа отклика в узлах крепления к несущему каркасу, с учетом п. 5.2.1. Во всех остальных случаях допускается применять упрощенные правила расчета, приведенные в пункте 6.20.7.";
            using (var frm = new MessageForm(messageText, () => settingShow(nameof(settings.NoSeismicResponsibility)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoSeismicResponsibility = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщение о применении сейсмики поверхностей ячеистого бетона
        /// </summary>
        public static void ShowSeismicAnker(IWin32Window owner, CommonData cData)
        {
            if (settings.NoSeismicAnker)
                return;
            if (cData.SeismicData.Mode == SeismicMode.Off)
                return;

            // Anker1 is always included, and Anker2 is added only when the two bracket rows
            // differ; null anchors are removed before the wall check.
            var ankers = new List<Anker> {cData.Anker1};
            if (!cData.IsSameBrackets) {
                ankers.Add(cData.Anker2);
            }
            ankers = ankers.Where(a => a != null).ToList();
            // An anchor matches when its wall text, lower-cased, contains the stem that the
            // message text uses for cellular concrete; no match returns silently.
            if (!ankers.Any(a => a.WallText.ToLower().Contains("ячеист")))
                return;
            var messageText =
                "Согласно п. 6.20.11 СП 14.13330.2018. Изменение 2\n\"не допускается установка анкерного крепежа в наружные ограждающие " +
                "стены, выполненные из каменных материалов, легких и ячеистобетонных блоков плотностью ниже 800 кг/м3\".";
            
            using (var frm = new MessageForm(messageText, MessageBoxIcon.Warning, () => settingShow(nameof(settings.NoSeismicAnker)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoSeismicAnker = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }

        /// <summary>
        /// Сообщение о рекомендации применение шага кронштейнов не более 0.3м, если применяются консоли
        /// горизонтального профиля на многопролетной схеме
        /// </summary>
        public static void ShowBetweenFloorHorProfileSpanLimit(IWin32Window owner, CommonData cData)
        {
            if (settings.NoBetweenFloorHorProfileSpanLimit)
                return;

            // Only between-floor console schemes are concerned; other ConsoleProfile values
            // return.
            if (cData.ConsolesVProfile != ConsoleProfile.BetweenFloor)
                return;
            
            // Requires horizontal profiles in mode HP1 or HP2; any other HProfilesMode returns.
            if (cData.HasHProfile != HProfilesMode.HP2 && cData.HasHProfile != HProfilesMode.HP1)
                return;

            // Steps of 0.3 or less meet the recommendation. Example: 0.3 returns silently, while
            // 0.4 shows the advice.
            if (cData.StepHBrackets1 <= 0.3)
                return;
            
            var message =
                "В межэтажных горизонтально-вертикальных системах ввиду большой сосредоточенной нагрузки на горизонтальный профиль увеличивается риск кручения профиля, который не поддаётся расчётам.\n\n" +
                "В связи с этим, шаг кронштейнов на перекрытиях рекомендуется принимать не более 0.3м.";
            
            using (var frm = new MessageForm(message, MessageBoxIcon.Warning, 
                () => settingShow(nameof(settings.NoBetweenFloorHorProfileSpanLimit)))) {
                frm.ShowDialog(owner);
                if (frm.IsNoShowMore) {
                    settings.NoBetweenFloorHorProfileSpanLimit = true;
                    Settings<SettingsWarning>.Save();
                }
            }
        }
    }
}
