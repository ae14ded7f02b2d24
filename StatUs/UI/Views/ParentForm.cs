/*
 * Main window of a tabbed calculation editor. It holds a home page with recent files, training
 * videos and a license panel, one tab per open calculation file, and a final "+" page. The
 * constructor wires tab, menu and settings events, builds the home page, and leaves file opening
 * to the first Shown event. Settings changes go through Reload into ReloadGlobal, which refreshes
 * the title colour, the license items and the recent files. Tab switches and form edits go through
 * RebuildAsync into Rebuild, which recomputes menu state, the title and the undo lists from
 * SelectedForm. Closing one file, all files or the window runs TryCloseSelectedForm once per tab,
 * with the static isClosing flag holding back deferred rebuilds meanwhile.
 */
using Common.Data.Input;
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Services;
using MelteRio.BL.Web;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Market;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Controls;
using StatUs.UI.Services;
using StatUs.UI.Views.Data_base;
using StatUs.UI.Views.Settings;
using MelteRio.UI.Settings.Export;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using FrmEditMain = StatUs.UI.Views.Data_base.FrmDataBaseEditor;
using RecentFileControl = StatUs.UI.Controls.CtrlRecentFile;
using RecentFilesManager = StatUs.UI.Services.RecentFilesService;
using WorkFormTabPage = MelteRio.Controls.FTabPage;

namespace StatUs.UI.Views
    {
    /// <summary>
    /// Holds no calculation data itself. Each file lives in an IWorkForm inside a WorkFormTabPage
    /// of tcWorkForm, and most handlers work on whichever tab is selected. Errors in handlers are
    /// caught locally and passed to Error rather than thrown to the caller.
    /// </summary>
    public class ParentForm : Form
        {
        /// <summary>
        /// The home page and the "+" page are always present. Page counts in this class are
        /// compared against this number of fixed tabs.
        /// </summary>
        private const Int32 TAB_COUNT_NO_FILES = 2;
        /// <summary>
        /// Static and shared, so every ParentForm instance uses the same file manager.
        /// </summary>
        private static readonly FileManager fileManager = new FileManager(new DocumentInfoCalculationFile());
        /// <summary>
        /// Readonly, so its value is fixed once construction ends. When true, Rebuild shows miDebug
        /// and appends the login and computer name to the window title.
        /// </summary>
        private readonly Boolean isDebug;
        /// <summary>
        /// Starts true and becomes false only after the expiry dialog returns Yes. The early
        /// returns in CheckExpireDate (flag off, unparsable date, out of range, demo) all leave it
        /// true, so the next license-related reload checks again.
        /// </summary>
        private Boolean isFirstExpireDate = true;
        /// <summary>
        /// Static, so every ParentForm shares it. miCloseAllFile_Click and parentForm_FormClosing
        /// set it, and RebuildAsync returns at once while it is true.
        /// </summary>
        private static bool isClosing = false;
        /// <summary>
        /// Static and only ever set to true, in ParentForm_FormClosed. Reload reads it before
        /// running any action.
        /// </summary>
        private static bool isClosed = false;
        /// <summary>
        /// Comes straight from the tab control. Rebuild, RebuildFileButtons and
        /// TryCloseSelectedForm take null to mean that the home or "+" page is selected.
        /// </summary>
        private IWorkForm SelectedForm => tcWorkForm.SelectedForm;

        /// <summary>
        /// Win32 LockWindowUpdate: a window handle suspends drawing of that window, IntPtr.Zero
        /// releases the lock, and a nonzero result means success. Only the wrapper below calls it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern Boolean NativeLockWindowUpdate(IntPtr hWndLock);

        // Without user32 (Mono) the window just paints while it is rebuilt.
        private static Boolean LockWindowUpdate(IntPtr hWndLock)
            {
            // A P/Invoke target is bound on its first call, so a missing library or entry point
            // shows up here as an exception and not when the class loads.
            try
                {
                return NativeLockWindowUpdate(hWndLock);
                }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
                {
                // False is the same result a failed native call gives. RebuildRecentFiles ignores
                // the return value either way, so the rebuild goes ahead unlocked.
                return false;
                }
            }

        /// <summary>
        /// The Shown handler captures filePaths and opens them after the window first appears. Null
        /// is allowed because OpenFiles returns at once on null.
        /// </summary>
        public ParentForm(String[] filePaths)
            {
            try
                {
                // InitializeComponent creates the controls and attaches the designer handlers. A
                // failure is reported and construction goes on to the steps below.
                InitializeComponent();
                }
            catch (Exception ex)
                {
                Error(ex);
                }

            // The UpdateControlService is created on the form and disposed when the constructor
            // ends, so it spans all the setup steps below.
            using (new UpdateControlService(this))
                {
                // Files are opened and warnings shown only after the window is visible, so their
                // dialogs have a shown owner and Reload finds a created handle. A null argument
                // makes ReloadGlobal refresh every part.
                Shown += (s, e) =>
                          {
                          try
                              {
                              ReloadGlobal();
                              // Runs after ReloadGlobal has set the title and license state.
                              // ShowWarningsAfterLoad then runs with the tabs for the passed files
                              // already created.
                              OpenFiles(filePaths);
                              ShowWarningsAfterLoad();
                              }
                          catch (Exception ex)
                              {
                              Error(ex);
                              }
                          };

                // e carries the old and new settings. It is passed down to ReloadGlobal so that
                // only the parts whose values changed are refreshed.
                Settings<SettingsGlobal>.Instance.Reloaded += (s, e) =>
                  {
                  // Reload drops the call when the window has no handle yet or has closed. It
                  // reports any exception from the lambda through Error.
                  Reload(() =>
                      {
                      // Reloaded can be raised from code that is not on the UI thread. Invoke
                      // marshals the control updates onto it.
                      this.Invoke((Action)(() =>
                              {
                              ReloadGlobal(e);
                              }));
                      });
                  };

                // Each startup step has its own try, so one failing part does not stop the rest of
                // the window from loading.
                try
                    {
                    // These three loaders share one try. If one of them throws, the loaders after
                    // it in this block do not run, and the rest of the constructor still goes
                    // ahead.
                    LoadTabControl();
                    LoadOpenFile();
                    LoadUndo();
                    }
                catch (Exception ex)
                    {
                    Error(ex);
                    }

                // LoadVideo catches its own errors, so it needs no try here.
                LoadVideo();

                // Changes to the recent-files list rebuild both drop-down menus and the grouped
                // panels on the home page.
                RecentFilesManager.Changed += (s, e) => RebuildRecentFiles();

                try
                    {
                    // At this point only the home and "+" pages exist and SelectedForm is null.
                    // This Rebuild therefore disables the file buttons and sets the title with no
                    // file name.
                    Rebuild();
                    }
                catch (Exception ex)
                    {
                    Error(ex);
                    }

                try
                    {
                    RebuildRecentFiles();
                    }
                catch (Exception ex)
                    {
                    Error(ex);
                    }

                try
                    {
                    // UpdateChecker.GetNewVersion returns its result directly, so the version
                    // check runs on the UI thread during construction.
                    CheckNewVersion();
                    }
                catch (Exception ex)
                    {
                    Error(ex);
                    }
                }
            }

        #region Init
        /// <summary>
        /// The "+" page creates a file, the context menu clones one, and the tab close button
        /// closes the selected one. The selection change also triggers the deferred Rebuild.
        /// </summary>
        private void LoadTabControl()
            {
            // Each of these handlers is attached after InitializeComponent has already attached
            // tcWorkForm_SelectedIndexChanged. On a tab switch the form activation therefore runs
            // before RebuildAsync.
            tcWorkForm.CreatingPage += NewFile;
            tcWorkForm.CloningPage += CloneWorkForm;
            // RebuildAsync defers Rebuild until the selection change has been handled, and it is
            // skipped while isClosing is set.
            tcWorkForm.SelectedIndexChanged += RebuildAsync;

            tcWorkForm.ClosingPage += (s, e) =>
                {
                // The Boolean result is discarded. A cancelled save prompt just leaves the tab
                // open.
                TryCloseSelectedForm();
                };
            }

        private void LoadVideo()
            {
            try
                {
                // Engine.GetVideos returns one array with both categories. Each LoadVideoPanel
                // call below filters it with AddVideo.
                StatUsVideo[] videos = Engine.GetVideos();

                // Program is added to pnVideoMain first and Theory second, so the groups sit in
                // that order among pnVideoMain's controls.
                LoadVideoPanel(videos, VideoCategory.Program);
                LoadVideoPanel(videos, VideoCategory.Theory);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        /// Builds or reorders one category's group. Only pnVideoGroup decides isNew, so the sort
        /// handlers pass back all four controls from the first call. A later call finds the buttons
        /// ready and only moves panels.
        /// </summary>
        private void LoadVideoPanel(StatUsVideo[] videos,
            VideoCategory category,
            TableLayoutPanel pnVideoGroup = null,
            Label lbTitle = null,
            Button btSortByNumber = null,
            Button btSortByDate = null)
            {
            // The first call creates the group and its buttons. Sort clicks call again with those
            // controls and only reorder the existing video panels.
            Boolean isNew = pnVideoGroup == null;

            // Both click handlers capture settings. Calling Reload on it is how the chosen sort
            // order is stored.
            var settings = Settings<SettingsGlobal>.Instance;
            // Each category has its own sort flag, so the two groups can be sorted differently.
            Boolean isSortByDate = category == VideoCategory.Program
                ? settings.IsSortVideoProgramByDate
                : settings.IsSortVideoTheoryByDate;

            if (isNew)
                {
                // 230 by 450 is only the starting size. AutoSize with GrowAndShrink lets the table
                // fit the rows actually added.
                pnVideoGroup = new TableLayoutPanel()
                    {
                        Dock = DockStyle.Right,
                        Size = new Size(230, 450),
                        AutoScroll = false,
                        AutoSize = true,
                        AutoSizeMode = AutoSizeMode.GrowAndShrink,
                        ColumnCount = 3
                    };

                pnVideoMain.Controls.Add(pnVideoGroup);

                // The title takes the remaining width, and the two sort buttons size to their
                // images. Video panels span all three columns.
                pnVideoGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                pnVideoGroup.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                pnVideoGroup.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

                // Only VideoCategory.Program gets the first title and tooltip. Any other category
                // value takes the second pair through the ternary.
                lbTitle = new Label()
                    {
                        Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204))),
                        ForeColor = Color.Gainsboro,
                        Size = new Size(150, 30),
                        AutoSize = true,
                        Text = category == VideoCategory.Program ? "О программе" : "Теория  "
                        };
                ttip.SetToolTip(lbTitle, category == VideoCategory.Program ? "Обучающий курс по приложению StatUs" : "Курс видеоуроков о теории расчёта несущей способности вентфасадов");
                pnVideoGroup.Controls.Add(lbTitle);

                // The title was added first, so with ColumnCount 3 the two sort buttons fill the
                // second and third cells of the first row.
                btSortByNumber = new Button()
                    {
                        Size = new Size(25, 25),
                        FlatStyle = FlatStyle.Flat,
                        Image = Properties.Resources.SortByNumber
                        };

                btSortByDate = new Button()
                    {
                        Size = new Size(25, 25),
                        FlatStyle = FlatStyle.Flat,
                        Image = Properties.Resources.SortByDate
                        };

                // A flat button with zero border and a grey hover colour blends into the dark
                // panel until the pointer is over it.
                btSortByNumber.FlatAppearance.MouseOverBackColor = Color.FromArgb(100, 100, 100);
                btSortByNumber.FlatAppearance.BorderSize = 0;

                ttip.SetToolTip(btSortByNumber, "Отсортировать по рекомендуемому порядку просмотра");
                btSortByNumber.Click += (s, e) =>
                  {
                      // The copy is changed and passed to Reload, which raises Reloaded.
                      // isSortByDate is read again when the panel is rebuilt.
                      SettingsGlobal newSettings = Settings<SettingsGlobal>.CopyInstance;
                      if (category == VideoCategory.Program)
                      {
                          newSettings.IsSortVideoProgramByDate = false;
                      }
                      else
                      {
                          newSettings.IsSortVideoTheoryByDate = false;
                      }

                      // Reload raises Reloaded, and the constructor's handler then runs
                      // ReloadGlobal. The sort flags match none of its conditions, so only this
                      // group's panels change.
                      settings.Reload(newSettings);
                      // The created controls are passed back, so isNew is false and no second
                      // group, title or button pair is added.
                      LoadVideoPanel(videos, category, pnVideoGroup, lbTitle, btSortByNumber, btSortByDate);
                  };

                btSortByDate.FlatAppearance.MouseOverBackColor = Color.FromArgb(100, 100, 100);
                btSortByDate.FlatAppearance.BorderSize = 0;
                
                ttip.SetToolTip(btSortByDate, "Отсортировать по дате выхода видео");
                btSortByDate.Click += (s, e) =>
                    {
                      SettingsGlobal newSettings = Settings<SettingsGlobal>.CopyInstance;
                      if (category == VideoCategory.Program)
                      {
                          newSettings.IsSortVideoProgramByDate = true;
                      }
                      else
                      {
                          newSettings.IsSortVideoTheoryByDate = true;
                      }

                      // Same as the number handler, with the flag set to true.
                      settings.Reload(newSettings);
                      LoadVideoPanel(videos, category, pnVideoGroup, lbTitle, btSortByNumber, btSortByDate);
                  };

                // The buttons are added after the title, so video panels added later start on the
                // second row.
                pnVideoGroup.Controls.Add(btSortByNumber);
                pnVideoGroup.Controls.Add(btSortByDate);
                }

            // The active sort button is shown darker and the other blends into the panel.
            btSortByNumber.BackColor = isSortByDate ? pnVideoGroup.BackColor : Color.FromArgb(75, 75, 75);
            btSortByDate.BackColor = isSortByDate ? Color.FromArgb(75, 75, 75) : pnVideoGroup.BackColor;


            if (isSortByDate)
                {
                
                // By date shows newest first. By number keeps the order returned by
                // Engine.GetVideos.
                var selectedVideo = videos.OrderByDescending(v => v.CreateDate).ToArray();

                foreach (StatUsVideo video in selectedVideo)
                    {
                    AddVideo(video);
                    }
                }
            else
                {
                // No copy is made here. The array is walked in the order Engine.GetVideos returned
                // it.
                var selectedVideo = videos;

                foreach (StatUsVideo video in selectedVideo)
                    {
                    AddVideo(video);
                    }
                }

            // Captures category, isNew and pnVideoGroup from the enclosing call. On the first call
            // it creates a panel for each video of the category. On later calls it only moves the
            // existing panel whose Video equals the given one.
            void AddVideo(StatUsVideo video)
                {
                // Both groups receive the full list, so each keeps only its own category.
                if (video.Category != category)
                    return;

                if (isNew)
                    {
                    // With a span of three columns each VideosPanel takes a full row under the
                    // header.
                    VideosPanel panelVideos = new VideosPanel(video);
                    pnVideoGroup.Controls.Add(panelVideos);
                    pnVideoGroup.SetColumnSpan(panelVideos, 3);

                    // Only panels in this group are updated. Hovering a Program video leaves the
                    // focus marks in the Theory group as they were.
                    panelVideos.EnterMouse += (s, e) =>
                        {
                        foreach (var panel in pnVideoGroup.Controls)
                            {
                            VideosPanel panelLeave = panel as VideosPanel;

                            if (panelLeave != null)
                                {
                                panelLeave.IsFocused = s.Equals(panel);
                                }
                            }

                        tcWorkForm.TabPages[0].Select();
                        };
                    }
                else
                    {
                    foreach (var control in pnVideoGroup.Controls)
                        {
                        VideosPanel panel = control as VideosPanel;

                        // If no panel's Video equals the video, nothing is moved and that video is
                        // skipped.
                        if (panel != null && panel.Video.Equals(video))
                            {
                            // SendToBack moves the panel to the end of the Controls collection,
                            // which is also the TableLayoutPanel's layout order. Moving every
                            // matching panel in display order leaves them in that order after the
                            // title and the two sort buttons. No panels are created or removed on
                            // this path.
                            panel.SendToBack();
                            break;
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// btOpenFile is a split button. Its main part opens the file dialog and its arrow lists
        /// recent files. Tag holds the drop-down state as a boxed Boolean.
        /// </summary>
        private void LoadOpenFile()
            {
            btOpenFile.DropDownOpening += (s, e) => { btOpenFile.Tag = false; };
            // Closing the drop-down resets Tag to true, so the next plain click opens the dialog
            // again.
            btOpenFile.DropDownClosed += (s, e) => { btOpenFile.Tag = true; };
            btOpenFile.Click += (s, e) =>
                {
                // Tag is false only while the drop-down is open. Clicks that happen while recent
                // files are shown therefore do not also open the file dialog. Tag is null before
                // the first drop-down, and with no recent items the button always opens the
                // dialog.
                if (btOpenFile.Tag == null || (Boolean)btOpenFile.Tag || !btOpenFile.HasDropDownItems)
                    {
                    OpenFile_Click(s, e);
                    }
                };
            }

        /// <summary>
        /// Same Tag pattern as LoadOpenFile, applied to both split buttons separately, so each
        /// keeps its own drop-down state.
        /// </summary>
        private void LoadUndo()
            {
            btUndo.DropDownOpening += (s, e) => { btUndo.Tag = false; };
            btUndo.DropDownClosed += (s, e) => { btUndo.Tag = true; };

            btRedo.DropDownOpening += (s, e) => { btRedo.Tag = false; };
            btRedo.DropDownClosed += (s, e) => { btRedo.Tag = true; };

            btUndo.Click += (s, e) =>
                {
                // Same drop-down guard as for the open button, so picking an entry from the list
                // does not also run a single undo.
                if (btUndo.Tag == null || (Boolean)btUndo.Tag)
                    {
                    // A plain click steps back or forward by one. Several steps come from
                    // btUndo_DropDownItemClicked and btRedo_DropDownItemClicked.
                    Undo();
                    }
                };

            btRedo.Click += (s, e) =>
                {
                if (btRedo.Tag == null || (Boolean)btRedo.Tag)
                    {
                    Redo();
                    }
                };
            }

        /// <summary>
        ///     Показывает предупреждения, если есть условия
        /// </summary>
        private void ShowWarningsAfterLoad()
            {
            WarningService.ShowIsBracketMomentZConsole(this);
            }
        #endregion

        #region Rebuilder
        /// <summary>
        ///     Перестраивает контроллы на события, описанные в аргументах и перестраивает внешний вид 
        /// </summary>
        /// <param name="actions">Действия для событий, которые необходимо перестроить</param>
        private void Reload(params Action[] actions)
            {
            // Invoke needs a window handle. Reloads that arrive before the handle exists are
            // dropped, and Shown performs a full ReloadGlobal later anyway.
            if (!IsHandleCreated)
                {
                return;
                }

            // The settings singleton keeps raising Reloaded after this window has closed. Invoking
            // on the closed form would fail, so late reloads are ignored.
            if (isClosed)
                {
                return;
                }

            // Actions run in the order given, each in its own try, so one that throws does not
            // stop the next. Null entries are skipped.
            foreach (Action action in actions)
                {
                try
                    {
                    if (action != null)
                        {
                        action.Invoke();
                        }
                    }
                catch (Exception ex)
                    {
                    Error(ex);
                    }
                }            
            }
        #endregion

        #region Global
        /// <summary>
        ///     Перестраивает контроллы после изменения настроек из SettingsGlobal
        /// </summary>
        /// <param name="e">Старое и новое значение</param>
        private void ReloadGlobal(Settings<SettingsGlobal>.SettingsReloadEventArgs e = null)
            {
            try
                {
                // Title, register items and the license panel depend only on these three values. A
                // null argument means "refresh everything".
                if (e == null
                    || e.OldSettings.IsSuccessLicense != e.NewSettings.IsSuccessLicense
                    || e.OldSettings.LicenseStatus != e.NewSettings.LicenseStatus
                    || e.OldSettings.WebError != e.NewSettings.WebError
                    )
                    {
                    // ReloadTitle also calls Rebuild, so the window text, the license suffix and
                    // the file buttons refresh together with the background colour.
                    ReloadTitle();
                    // ReloadRegisterComputer ends with CheckExpireDate, so a license change can
                    // show the expiry dialog from here.
                    ReloadRegisterComputer();
                    ReloadLicenseProblem();
                    }

                // Changing IncognitoSystems reloads the data layer and the recent-file entries
                // that show system names.
                if (e != null && e.OldSettings.IncognitoSystems != e.NewSettings.IncognitoSystems)
                    {
                    Dal.Reload();
                    RebuildRecentFiles();
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        ///     Перестраивает заголовок окна
        /// </summary>
        private void ReloadTitle()
            {
            // A red background flags a failed license. The designer starts the form red until the
            // first reload.
            BackColor = Settings<SettingsGlobal>.Instance.IsSuccessLicense
                ? Color.FromArgb(40, 40, 40)
                : Color.FromArgb(170, 0, 0);
            // Rebuild recomputes Text with the license message, so it has to follow any change of
            // license state.
            Rebuild();
            }

        /// <summary>
        ///     Отображает (или скрывает) действие регистрации компьютера
        /// </summary>
        private void ReloadRegisterComputer()
            {
            try
                {
                SettingsGlobal settings = Settings<SettingsGlobal>.Instance;
                // The register item is shown only while NotFoundComputer is set. The delete item is
                // shown only while a computer id is stored.
                miRegisterComp.Visible = settings.LicenseStatus.HasFlag(LicenseStatus.NotFoundComputer);
                // miDeleteComp_Click sets ComputerId to null, which hides this item on the
                // following reload.
                miDeleteComp.Visible = !String.IsNullOrEmpty(settings.ComputerId);
                // Runs inside this try, so an error in the expiry check is reported the same way
                // as one from the visibility updates.
                CheckExpireDate();
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        ///     Перестраивает контроллы по проверке лицензии, делает их видимыми или невидимыми
        /// </summary>
        private void ReloadLicenseProblem()
            {
            if (!Settings<SettingsGlobal>.Instance.IsSuccessLicense)
                {
                // Rebuild runs before Visible is set, so the panel is filled for the current
                // status before it appears.
                licenseProblemControl.Rebuild();
                licenseProblemControl.Visible = true;
                }
            else
                {
                licenseProblemControl.Visible = false;
                }
            }

        /// <summary>
        ///     Проверяет дату окончания лицензии и сообщает о необходимости, если прошло достаточно времени
        /// </summary>
        private void CheckExpireDate()
            {
            // Handed to MessageForm as an extra action that opens SettingsForm built with the
            // given section name.
            void SettingShow() => new SettingsForm("Предупреждения").ShowDialog();

            // Reached on every license-related settings reload, so this flag limits the dialog to
            // once per session.
            if (!isFirstExpireDate)
                return;

            // NoExpireDate is the "don't show again" flag that this method sets further down.
            if (Settings<SettingsMessages>.Instance.NoExpireDate)
                return;

            // An empty or unparsable ExpireDate skips the warning and leaves isFirstExpireDate
            // true.
            if (!DateTime.TryParse(Settings<SettingsGlobal>.Instance.ExpireDate, out DateTime date))
                return;

            // TotalDays is fractional and turns negative once the date has passed. For example, 36
            // hours ahead gives 1.5 before rounding.
            Double days = (date - DateTime.Now).TotalDays;
            days = days.Round();

            // A warning is shown only when 0 to 7 whole days remain after rounding. An already
            // expired date, or one further away, shows nothing.
            if (days > 7 || days < 0)
                return;

            // A demo edition with 0 days left after rounding is not warned.
            if (Settings<SettingsGlobal>.Instance.Edition == Edition.Demo && days < 1)
                return;

            // The format {days:N0} prints the rounded count without decimals. SettingShow lets the
            // dialog open the settings from its own button.
            using (var frm = new MessageForm(
                $"\nДо окончания лицензии осталось дней: {days:N0}\n\n",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning,
                SettingShow))
                {
                // Only a Yes result records "don't show again" and turns the check off for this
                // session. Any other result leaves isFirstExpireDate true, so the next settings
                // reload checks again.
                if (frm.ShowDialog(this) != DialogResult.Yes)
                    return;

                // IsNoShowMore is read only after a Yes result, so ticking it and closing another
                // way saves nothing.
                if (frm.IsNoShowMore)
                    {
                    Settings<SettingsMessages>.Instance.NoExpireDate = true;
                    Settings<SettingsMessages>.Save();
                    }
                }

            isFirstExpireDate = false;
            }

        /// <summary>
        ///     Проверяет наличие новой версии
        /// </summary>
        private void CheckNewVersion()
            {
            try
                {
                // GetEntryAssembly can be null when the process was started from unmanaged code.
                // The ?. operators then give a null version.
                Version currentVersion = Assembly.GetEntryAssembly()?.GetName().Version;
                // A null result means no newer version exists. Nothing below runs, and btUpdate
                // stays hidden as the designer set it.
                MelteRioApplication newVersionStatus = UpdateChecker.GetNewVersion(Application.ProductName, currentVersion);

                if (newVersionStatus != null)
                    {
                    // The tooltip names the version found. Clicking the button opens the version
                    // history page through miHistory_Click.
                    btUpdate.ToolTipText = "Доступно обновление.\nСкачать версию " + newVersionStatus.Version;
                    // Subscribed only here, when an update exists. This method runs once from the
                    // constructor, so the handler is attached at most once.
                    btUpdate.Click += miHistory_Click;
                    btUpdate.Visible = true;

                    // The tray icon is created only when an update exists and uses this window's
                    // icon. Setting Visible to true places it in the notification area at once.
                    NotifyIcon notify = new NotifyIcon
                        {
                        BalloonTipTitle = Application.ProductName,
                        Text = "Доступна новая версия " + Application.ProductName + " " + newVersionStatus.Version,
                        BalloonTipText = "Доступна новая версия " + newVersionStatus.Version + "\nЧтобы узнать подробности нажмите здесь",
                        BalloonTipIcon = ToolTipIcon.Info,
                        Icon = Icon,
                        Visible = true
                        };
                    // The balloon stays for up to 120 * 1000 ms = 2 minutes. Clicking the tray
                    // icon shows it again.
                    notify.Click += (s, e) => notify.ShowBalloonTip(120 * 1000);

                    // Only Major.Minor.Build goes into the link. The revision number is left out,
                    // in the same format miHistory_Click uses.
                    String nowVersionText = $"{currentVersion.Major}.{currentVersion.Minor}.{currentVersion.Build}";
                    // Clicking the balloon opens the history page for the running version in the
                    // default browser, at the download anchor.
                    notify.BalloonTipClicked += (s, e) => Process.Start(WebService.ServerUrl + "/Support/History?version=" + nowVersionText + "#download");

                    // Without hiding and disposing, the tray icon would remain visible after the
                    // process ends until the mouse passes over it.
                    Application.ApplicationExit += (s, e) =>
                        {
                        notify.Visible = false;
                        notify.Dispose();
                        };

                    // This is the Windows Forms timer, so Tick runs on the UI thread. It fires
                    // once, 5 seconds after startup, then disables and disposes itself.
                    var timer = new Timer
                        {
                        Interval = 5000 // 5 seconds     
                        };
                        
                    timer.Tick += (s, e) =>
                        {
                        notify.ShowBalloonTip(120 * 1000);
                        timer.Enabled = false;
                        timer.Dispose();
                        };

                    // The timer starts only after its Tick handler is attached. The first tick, 5
                    // seconds later, shows the balloon.
                    timer.Enabled = true;
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        /// Subscribed to tab selection changes, to each WorkForm's Rebuilded event and called from
        /// NewFile. It is async void to fit the EventHandler signature, so its exceptions must be
        /// caught inside because none can reach a caller.
        /// </summary>
        private async void RebuildAsync(Object sender, EventArgs e)
            {
            try
                {
                // Set during "close all" and application exit, where every removed page switches
                // the selection. Rebuild is then called once explicitly instead.
                if (isClosing)
                    {
                    return;
                    }

                // The background task blocks in Invoke until the UI thread is free. Rebuild
                // therefore runs after the current event (for example, a tab switch) has finished.
                // Any exception from Rebuild comes back through the await and is reported by the
                // catch below.
                await Task.Factory.StartNew(() => this.Invoke((Action)Rebuild));
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        ///     Перестраивает интерфейс в зависимости от выбранного открытого файла
        /// </summary>
        private void Rebuild()
            {
            // Set before the early return, so debug visibility applies even when the tab control
            // is not ready.
            miDebug.Visible = isDebug;

            // Fewer than the home and "+" pages means the tab control is not built, so nothing
            // below applies.
            if (tcWorkForm.TabCount < 2)
                return;

            RebuildFileButtons();

            // The map is built on every call. Each key gives the suffix for the window title, and
            // Ok gives an empty suffix.
            var messages = new Dictionary<LicenseStatus, String>
                {
                [LicenseStatus.Ok] = "",
                [LicenseStatus.NoLicense] = " [Программа не активирована]",
                [LicenseStatus.NotFoundComputer] = " [Компьютер не добавлен в систему лицензирования]",
                [LicenseStatus.ExceededUsersLimit] = " [Количество активных пользователей превышает максимально допустимое]",
                [LicenseStatus.LicenseExpired] = " [Срок действия лицензии закончился]",
                [LicenseStatus.SessionFinalized] = " [Сессия работы в программе была завершена]",
                [LicenseStatus.SessionFinalizedByAdmin] = " [Сессия работы в программе была завершена администратором группы]",
                [LicenseStatus.CriticalBug] = " [В текущей версии обнаружены критические ошибки]"
                };

            SettingsGlobal settings = Settings<SettingsGlobal>.Instance;
            LicenseStatus licenseStatus = settings.LicenseStatus;
            // A missing internet connection overrides any license status. LicenseStatus is used as
            // flags (HasFlag, |=), so a combined value is not a dictionary key and falls back to
            // the server message. For example, NoLicense | NotFoundComputer shows "[Не удалось
            // установить соединение с сервером]".
            String licenseMessage = !settings.IsWebConnect
                ? " [Отсутствует подключение к интернету]"
                : messages.ContainsKey(licenseStatus) ? messages[licenseStatus] : " [Не удалось установить соединение с сервером]";

            // When status is None (empty text) but the license still failed, the title must not
            // look normal, so the server message is used.
            if (!settings.IsSuccessLicense && StringMethods.IsEmpty(licenseMessage))
                {
                licenseMessage = " [Не удалось установить соединение с сервером]";
                }

            // SelectedForm is null on the home and "+" pages. The title then shows only the
            // program name and the license suffix.
            if (SelectedForm == null)
                {
                // Both buttons are turned off together in one chained assignment.
                btUndo.Enabled = btRedo.Enabled = false;

                Text = "StatUs" + licenseMessage;
                }
            else
                {
                // The cast takes it as given that a non-null SelectedForm means the selected tab
                // is a WorkFormTabPage.
                RebuildTabText((WorkFormTabPage)tcWorkForm.SelectedTab);

                // With status Ok and a working connection the suffix is empty, so the title is
                // just the file text, a dash and the program name.
                Text = SelectedForm.Text + " - StatUs" + licenseMessage;

                RebuildUndo();
                }

            if (isDebug)
                {
                // In debug mode the title also gets the login and the computer name, separated by
                // a bar.
                Text = Text + " " + settings.Login + " | " + settings.ComputerName;
                }

            // SystemManufacturer holds an id that is looked up in Dal.DBStorage.SystemsDB.
            String systemManufacturer = settings.SystemManufacturer;

            if (StringMethods.NoEmpty(systemManufacturer))
                {
                // If the manufacturer id is not found, the item is hidden and the name part of its
                // text is left empty.
                SystemDB systemDB = Dal.DBStorage.SystemsDB.GetById(systemManufacturer);
                miSystemDB.Visible = systemDB != null;
                miSystemDB.Text = "База данных системы " + systemDB?.Name;
                }
            else
                {
                miSystemDB.Visible = false;
                }

            // Shown only while a file is selected. The text is still built when none is, and then
            // ends in empty quotes.
            miFileDB.Visible = SelectedForm != null;
            miFileDB.Text = "База данных для файла '" + SelectedForm?.Text + "'";
            }

        /// <summary>
        ///     Перестраивает кнопки, связанные с файлами
        /// </summary>
        private void RebuildFileButtons()
            {
            // Each file-dependent action has copies in the menu, the tab context menu and the
            // toolbar. All copies are set from this one flag so they match.
            Boolean isSelectWorkForm = SelectedForm != null;

            cmiCloseFile.Enabled = miCloseFile.Enabled = isSelectWorkForm;

            miCloneFile.Enabled =
            cmiCloneFile.Enabled = isSelectWorkForm;

            miSaveAs.Enabled =
            miSave.Enabled =
            btSaveAsFile.Enabled =
            btSaveFile.Enabled =
            miSaveAsFile.Enabled =
            miSaveFile.Enabled = isSelectWorkForm;

            // Only files opened from disk have a folder. New and cloned forms have no path yet.
            miOpenFolderWithFile.Enabled = isSelectWorkForm // проверяем, что есть открытый файл 
                                           && SelectedForm.FileCategory == FileCategory.Open; // расчетный

            // More than two pages means at least one file tab besides home and "+".
            miCloseAllFile.Enabled = tcWorkForm.TabCount > 2;

            // Save-all depends on every tab, not only the selected one, so it has its own scan.
            RebuildSaveAllFiles();

            // When nothing is selected, the fixed word in the literal takes the place of the file
            // name in the save tooltips.
            var fileName = isSelectWorkForm ? SelectedForm.FileName : "файл";
            miSaveFile.ToolTipText = btSaveFile.ToolTipText = miSave.ToolTipText = "Сохранить " + fileName;
            miSaveAsFile.ToolTipText = miSaveAs.ToolTipText = btSaveAsFile.ToolTipText
                      = "Сохранить  " + fileName + " как...";
            }

        /// <summary>
        ///     Перестраивает кнопку "Сохранить все файлы"
        /// </summary>
        private void RebuildSaveAllFiles()
            {
            // Stops at the first tab that needs saving. With no file tabs nothing matches and both
            // controls are disabled.
            foreach (TabPage tabPage in tcWorkForm.TabPages)
                {
                WorkFormTabPage tabWorkForm = tabPage as WorkFormTabPage;

                // New and cloned forms count as unsaved even when unchanged, because they have
                // never been written to disk.
                if (tabWorkForm != null && (!tabWorkForm.Form.IsFileSaved || tabWorkForm.Form.FileCategory != FileCategory.Open))
                    {
                    btSaveAllFiles.Enabled =
                    miSaveAllFiles.Enabled = true;
                    return;
                    }
                }

            btSaveAllFiles.Enabled =
            miSaveAllFiles.Enabled = false;
            }

        /// <summary>
        ///     Перестраивает контроллы, связанные с вкладками открытых файлов
        /// </summary>
        private static void RebuildTabText(WorkFormTabPage page)
            {
            // Rebuild calls this only for the selected tab, and SaveAllFiles_Click calls it for
            // each tab that saved. Any other tab's "*" updates when that tab is next selected.
            IWorkForm workForm = page.Form;

            // A trailing "*" marks unsaved changes. SaveAllFiles_Click refreshes this only for
            // tabs that actually saved.
            if (workForm.IsFileSaved)
                {
                page.Text = workForm.Text;
                }
            else
                {
                page.Text = workForm.Text + "*";
                }
            }

        private void RebuildRecentFiles()
            {
            // LockWindowUpdate stops the whole window from painting while the menus and groups are
            // rebuilt. The finally block must unlock with IntPtr.Zero, even on error, or the
            // window stays frozen. Windows allows only one locked window at a time.
            try
                {
                // Захват паинта
                LockWindowUpdate(Handle);

                // Для меню
                RebuildRecentFilesItems(btOpenFile);
                // The toolbar split button and the File menu item get the same list. Each item
                // takes its host's BackColor.
                RebuildRecentFilesItems(miOpenFile);

                // Для главной страницы
                using (new UpdateControlService(tpHome))
                    {
                    // Files.Any decides between the group panels and the placeholder label. In the
                    // empty case the groups are hidden, not cleared.
                    if (RecentFilesManager.Files.Any())
                        {
                        using (new UpdateControlService(pnRecentMain))
                            {
                            // Pinned files appear only in this group. Every dated group below
                            // excludes them.
                            FillRecentFiles("Закрепленные", pnRecentFixed, f => f.Fixed);

                            // Day differences are measured from the next midnight, not from now.
                            // Anything changed today gives Days 0 and anything changed yesterday
                            // gives Days 1, whatever the time of day. For example, a file changed
                            // today at 10:00 is 14 hours before the reference, so Days is 0.
                            DateTime today = DateTime.Now.Date.AddDays(1);

                            FillRecentFiles("Сегодня", pnRecentToday, f => (today - f.ChangeDate).Days == 0 && !f.Fixed);
                            FillRecentFiles("Вчера", pnRecentYesterday, f => (today - f.ChangeDate).Days == 1 && !f.Fixed);

                            // Worked example: on a Friday, today is Saturday 00:00, DayOfWeek is 6
                            // and diffThisweek is 6 - 2 = 4. "This week" then takes Days 2 to 4,
                            // which is Monday to Wednesday, because Thursday (Days 1) is
                            // "yesterday" and Friday (Days 0) is "today".
                            Int32 diffThisweek = (today.AddDays(-1).DayOfWeek == 0 ? 7 : (Int32)today.DayOfWeek) - 2;
                            // On a Sunday the day before the reference is Sunday, so the first
                            // branch gives 7 and diffThisweek is 5. This week then takes Days 2 to
                            // 5.
                            FillRecentFiles("На этой неделе", pnRecentThisWeek, f => (today - f.ChangeDate).Days <= diffThisweek && (today - f.ChangeDate).Days > 1 && !f.Fixed);

                            // On a Monday diffThisweek is 2 - 2 = 0, so the this-week group is
                            // empty and last week takes Days 2 to 7.
                            Int32 diffLastweek = diffThisweek + 7;
                            // "Last week" is the seven days before this week's range. The Days > 1
                            // check keeps yesterday out when diffThisweek is small.
                            FillRecentFiles("На прошлой неделе", pnRecentLastWeek, f => (today - f.ChangeDate).Days <= diffLastweek && (today - f.ChangeDate).Days > diffThisweek && (today - f.ChangeDate).Days > 1 && !f.Fixed);

                            // Everything older than last week's range, except pinned files.
                            FillRecentFiles("Совсем давно", pnRecentLong, f => (today - f.ChangeDate).Days > diffLastweek && !f.Fixed);

                            // The group panel and the label both fill the same area of tpHome.
                            // Visible together with BringToFront decides which one is seen.
                            pnRecentMain.Visible = true;
                            lbNoRecentFiles.Visible = false;
                            pnRecentMain.BringToFront();
                            }
                        }
                    else
                        {
                        pnRecentMain.Visible = false;
                        lbNoRecentFiles.Visible = true;
                        lbNoRecentFiles.BringToFront();
                        }
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            finally
                {
                // Удаление захвата паинта
                LockWindowUpdate(IntPtr.Zero);
                }
            }

        // Заполнение контрола группы недавних расчетов
        private void FillRecentFiles(String header, Panel panel, Func<RecentFile, Boolean> predicate)
            {
            // Контролы отображения, по одному на каждого представления
            Panel[] panelsRecent;
            // Collected so the header's OpeningControls can hand over exactly this group's entry
            // controls.
            List<RecentFileControl> filePanels;

            // Оптимизация переключения контролов
            using (new UpdateControlService(panel))
                {
                // Clearing first means a group with no matching files ends up empty, with no
                // header.
                panel.Controls.Clear();

                // predicate picks the group. Sorting by ChangeDate descending puts the newest file
                // at index 0.
                RecentFile[] usedFiles = RecentFilesManager.Files.Where(predicate).OrderByDescending(f => f.ChangeDate).ToArray();

                if (usedFiles.Any())
                    {
                    // All six group panels are captured so a hover in one group can clear the
                    // focus marks in the others.
                    panelsRecent = new[] { pnRecentFixed, pnRecentToday, pnRecentYesterday, pnRecentThisWeek, pnRecentLastWeek, pnRecentLong };
                    filePanels = new List<RecentFileControl>();

                    // With Dock = Top, the control added last sits highest. Files are therefore
                    // added oldest first so the newest shows on top, and the header is added after
                    // all of them so it sits above the group.
                    for (Int32 i = usedFiles.Length - 1; i > -1; i--)
                        {
                        RecentFile file = usedFiles[i];

                        // file is a new local on each pass, so every handler below acts on its own
                        // entry's path.
                        RecentFileControl filePanel = new RecentFileControl(file)
                            {
                            Dock = DockStyle.Top
                            };

                        // Если мышка вошла в панельку на текущей странице, выделить все, кроме выбранной
                        filePanel.EnterMouse += (s, em) =>
                            {
                            // Hover highlighting spans all six groups, so only one entry is marked
                            // across the page.
                            foreach (var panelRecent in panelsRecent)
                                {
                                foreach (var panelRecentControl in panelRecent.Controls)
                                    {
                                    RecentFileControl panelLeave = panelRecentControl as RecentFileControl;

                                    if (panelLeave != null)
                                        {
                                        panelLeave.IsFocused = s.Equals(panelRecentControl);
                                        }
                                    }
                                }

                            // Отображение страницы с файлами
                            tcWorkForm.TabPages[0].Select();
                            };

                        // Обработка событий

                        // По клику - открыть
                        filePanel.Click += (s, ec) => OpenFiles(new[] { file.FilePath });

                        // По клику на крест - удалить из недавних
                        filePanel.CloseClick += (s, ec) =>
                            {
                                // Only the entry with this path is removed from the recent list.
                                // Nothing here touches the file itself.
                                RecentFilesManager.TryRemove(file.FilePath);
                            };
                        
                        // По клику на кнопку закрепления - закрепить или открепить
                        filePanel.FixedClick += (s, ec) =>
                            {
                            // Pinning moves the entry to another group, so the whole page is
                            // rebuilt, not just this panel.
                            file.Fixed = !file.Fixed;
                            // The toggled Fixed flag is saved before the page is rebuilt from the
                            // list.
                            RecentFilesManager.Save();
                            RebuildRecentFiles();
                            };

                        panel.Controls.Add(filePanel);
                        filePanels.Add(filePanel);                        
                        }

                    // The header is an FButton with OpenOnClick. OpeningControls returns a fresh
                    // array of this group's entries whenever the header asks for it.
                    FButton fheader = new FButton
                        {
                        AutoSize = true,
                        Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204))),
                        ForeColor = Color.Gainsboro,
                        Location = new Point(0, 0),
                        Margin = new Padding(3),
                        Padding = new Padding(3),
                        Size = new Size(229, 30),
                        TextAlign = ContentAlignment.MiddleLeft,
                        Dock = DockStyle.Top,
                        Text = header,
                        BorderStyle = BorderStyle.None,
                        IsButton = true,
                        OpenOnClick = true,
                        OpeningControls = () => filePanels.ToArray()
                        };
                    
                    // Добавить заголовок к панельке
                    panel.Controls.Add(fheader);
                    }
                }
            }

        /// <summary>
        /// Rebuilt from scratch on every call. Clear drops the old items before the two passes add
        /// the new ones.
        /// </summary>
        private void RebuildRecentFilesItems(ToolStripDropDownItem button)
            {
            var items = button.DropDownItems;
            items.Clear();

            // Pinned files are listed first, then the rest. Each list is walked from its end, so
            // later entries in RecentFilesManager.Files appear higher.
            for (Int32 i = RecentFilesManager.Files.Count - 1; i > -1; i--)
                {
                RecentFile file = RecentFilesManager.Files[i];

                if (!file.Fixed)
                    {
                    continue;
                    }

                // Uses the host button's BackColor so the items match the control they drop from.
                items.Add(CreateRecentFilesItem(file, button.BackColor));
                }

            for (Int32 i = RecentFilesManager.Files.Count - 1; i > -1; i--)
                {
                RecentFile file = RecentFilesManager.Files[i];

                if (file.Fixed)
                    {
                    continue;
                    }

                items.Add(CreateRecentFilesItem(file, button.BackColor));
                }
            }

        private FToolStripMenuItem CreateRecentFilesItem(RecentFile file, Color backColor)
            {
            // The family line is left out of the tooltip when SubSystemText is exactly "-".
            FToolStripMenuItem toolStripMenuItem = new FToolStripMenuItem
                {
                Text = file.FileText,
                DefaultForeColore = Color.Gainsboro,
                BackColor = backColor,
                ToolTipText = $"{file.FilePath}\n Объект: {file.NameObject}\n Облицовка: {file.Facing}\n Система: {file.SystemText}"
                    + (file.SubSystemText != "-" ? $"\n Семейство: {file.SubSystemText}" : String.Empty)
                    + $"\n Отчетов: {file.ReportCount}\n Изменен: {file.ChangeDate}"
                };

            toolStripMenuItem.Click += (s, e) =>
                {
                // Goes through OpenFiles, so duplicate and missing-file checks apply here as well.
                OpenFiles(new[] { file.FilePath });
                };

            return toolStripMenuItem;
            }

        private void RebuildUndo()
            {
            // Called only from Rebuild, and only when SelectedForm is not null.
            btUndo.Enabled = SelectedForm.CanUndo;
            btRedo.Enabled = SelectedForm.CanRedo;

            RebuildUndoButton(btUndo, SelectedForm.UndoItems);
            RebuildUndoButton(btRedo, SelectedForm.RedoItems);
            }

        /// <summary>
        /// Items are added in the order of the array. The click handlers take index 0 as the
        /// nearest step.
        /// </summary>
        private static void RebuildUndoButton(ToolStripSplitButton button, String[] items)
            {
            button.DropDownItems.Clear();

            foreach (String item in items)
                {
                var mi = new ToolStripMenuItem
                    {
                    Text = item,
                    BackColor = SystemColors.Control
                    };

                // The index is looked up at hover time with IndexOf. The item's position is
                // therefore read from the list as it stands when the pointer enters.
                mi.MouseEnter += (s, e) => SelectUndoItems(button, button.DropDownItems.IndexOf(mi));

                button.DropDownItems.Add(mi);
                }
            }

        private static void SelectUndoItems(ToolStripSplitButton button, Int32 index)
            {
            foreach (var item in button.DropDownItems)
                {
                ToolStripMenuItem mi = (ToolStripMenuItem)item;

                // Items up to and including the hovered index are highlighted, because clicking
                // item k undoes or redoes k + 1 steps. Hovering the third entry marks three
                // entries.
                if (button.DropDownItems.IndexOf(mi) > index)
                    {
                    mi.BackColor = SystemColors.Control;
                    }
                else
                    {
                    mi.BackColor = Color.FromArgb(213, 234, 255);
                    }
                }
            }

        /// <summary>
        /// Creates a WorkForm, connects its events to this window and adds its tab with CreatePage.
        /// Callers then open a file into it, build it from data, or leave it empty.
        /// </summary>
        private IWorkForm ShowNewForm(String text, FileCategory fileCategory)
            {
            WorkForm workForm = new WorkForm(text, fileCategory);

            // Edits inside the form come back as Rebuilded, and RebuildAsync then refreshes the
            // title, the "*" and the undo lists.
            workForm.Rebuilded += RebuildAsync;

            // Each "add to other file" request asks the user for a target. A null target, from a
            // cancelled dialog or an error, means nothing is added.
            workForm.AddingReportToOtherFile += (s, r) => GetOtherFormToAddingReport()?.AddReport(r);
            workForm.AddingTopReportToOtherFile += (s, r) => GetOtherFormToAddingReport()?.AddTopReport(r);
            workForm.AddingUnderWindowReportToOtherFile += (s, r) => GetOtherFormToAddingReport()?.AddUnderWindowReport(r);

            workForm.CalculatingFromSchemaToNewFile += CalculateFromSchemaToNewFile;

            workForm.DuplicateFormConflictReport += DuplicateFormConflictReport;

            tcWorkForm.CreatePage(workForm);

            // Runs for each tab this class creates: new, opened or cloned.
            WarningService.ShowCanChangeEditionInDemo(this);

            return workForm;
            }
        #endregion

        #region Click button menus
        private void NewFile(object sender, EventArgs e)
            {
            try
                {
                // Starts at the base text plus 1 and counts up past names already used by open
                // tabs.
                var text = GetTextToNewFile("Расчет", FileCategory.New);

                ShowNewForm(text, FileCategory.New);

                // Refreshes the buttons and the title for the new tab through the same deferred
                // path as a tab switch.
                RebuildAsync(this, EventArgs.Empty);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void OpenFile_Click(object sender, EventArgs e)
            {
            try
                {
                // The shared FileManager shows the dialog. Its result can hold several paths of
                // different file types.
                var filePaths = fileManager.GetOpeningFilePathsByDialog();

                OpenFiles(filePaths);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miOpenFolderWithFile_Click(Object sender, EventArgs e)
            {
            try
                {
                // /select opens a new Explorer window with the file highlighted.
                var info = new ProcessStartInfo
                {
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Normal,
                    FileName = "explorer",
                    Arguments = $"/n, /select, \"{SelectedForm.FileName}\""
                };
                // FileName is the full path here, because the item is enabled only for files
                // opened from disk.
                var process = new Process {StartInfo = info};
                process.Start();
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        /// Entry point for the Shown handler, drag and drop, recent-file entries and the open
        /// dialog.
        /// </summary>
        public void OpenFiles(String[] filePaths)
            {
            // A null array comes from a cancelled open dialog and does nothing.
            if (filePaths == null)
                return;

            try
                {
                // Paths are sorted by extension. Each calculation file opens in its own tab, all
                // system databases go in one call, and only the first settings file is used.
                String[] calculationConfigurationFiles = filePaths.Where(p => Path.GetExtension(p) == new DocumentInfoCalculationFile().Ext).ToArray();

                foreach (var filePath in calculationConfigurationFiles)
                    {
                    OpenCalculationFile(filePath);
                    }

                String[] systemDBFiles = filePaths.Where(p => Path.GetExtension(p) == new DocumentInfoSystemDB().Ext).ToArray();

                // проверка и добавление новых или обновление существующих баз данных производителей систем
                if (systemDBFiles.Any())
                    {
                    new SystemDBManager().AddSystemsDB(systemDBFiles);
                    }

                String filePathSettingsFile = filePaths.FirstOrDefault(p => Path.GetExtension(p) == new DocumentInfoSettings().Ext);

                if (String.IsNullOrEmpty(filePathSettingsFile))
                    {
                    return;
                    }

                // The settings file path is passed to ExportSettingsForm, which is shown modal and
                // disposed afterwards.
                using (var frm = new ExportSettingsForm(filePathSettingsFile))
                    {
                    frm.ShowDialog(this);
                    }
                }
            catch (Exception ex)
                {
                // Any failure reports all paths of the batch together.
                BugService.ReportByOpenFile(this, ex, filePaths);
                }
            }

        /// <summary>
        /// Opens one calculation file into a new tab and keeps the recent list in step with the
        /// outcome. Success adds the entry, each error closes the tab again, and some errors also
        /// remove the entry.
        /// </summary>
        private void OpenCalculationFile(String filePath)
            {
            // The match is an exact path comparison. A duplicate shows a message instead of
            // opening a second tab.
            if (IsFileOpened(filePath))
                {
                return;
                }

            // A moved recent file (shown greyed) is not opened: the serializer gives no file for it.
            if (!System.IO.File.Exists(filePath))
                {
                // A missing file returns without a message and without touching the recent list.
                return;
                }

            IWorkForm workForm = null;

            try
                {
                // The tab exists before the file is read, so every catch below must close it
                // again. workForm stays null if creating the tab itself failed.
                workForm = ShowNewForm(filePath, FileCategory.Open);

                // OpenFile can throw any of the exception types caught below. Each catch closes
                // the half-built tab first.
                workForm.OpenFile(filePath);

                // Only a successful open is recorded as recent.
                RecentFilesManager.Add(workForm.GetRecentFile());
                }
            catch (System.IO.IOException ex)
                {
                tcWorkForm.TryClosePageOnError(workForm);

                MessageService.Error(ex.Message);

                // For this one HResult the entry stays in the recent list. Every other IOException
                // removes it.
                if (ex.HResult != -2147024864)
                    {
                    RecentFilesManager.TryRemove(filePath);
                    }
                }
            catch (MelteRio.BL.InvalidDataException ex)
                {
                tcWorkForm.TryClosePageOnError(workForm);

                // Invalid data keeps the recent entry and shows only the exception's message.
                MessageService.Error(ex.Message);
                }
            catch (LicenseException ex)
                {
                tcWorkForm.TryClosePageOnError(workForm);

                // License problems keep the recent entry. The fixed activation text comes with the
                // exception.
                MessageService.Error("Необходима активация приложения", ex);
                }
            catch (VersionException ex)
                {
                tcWorkForm.TryClosePageOnError(workForm);
                // A file made by a newer version is dropped from the recent list. Invalid data,
                // license and access errors keep the entry.
                RecentFilesManager.TryRemove(filePath);

                String message = $"Файл '{filePath}' не может быть открыт, так как он создан в более новой версии.\n";
                // MinVersion is read from the exception's Data dictionary. If it is absent, that
                // part of the message is empty.
                message += $"Для открытия необходима версия не ниже {ex.Data["MinVersion"]}.\n";
                message += "Вы можете скачать последнюю версию приложения с официального сайта www.calcapp.example\n";
                message += "После обновления все настройки и лицензии сохраняются.\n\n";
                message += "Перейти на сайт www.calcapp.example?";

                // Only a Yes answer opens the site. Any other answer just ends the handler.
                DialogResult resultMbox = MessageService.Question(message);

                if (resultMbox == DialogResult.Yes)
                    {
                    GoToUrl(WebService.ServerUrl);
                    }
                }
            catch (UnauthorizedAccessException ex)
                {
                tcWorkForm.TryClosePageOnError(workForm);

                MessageService.Error("Ошибка при открытии файла:\n\n" + ex.Message + "\n\n" +
                    "Попробуйте сохранить файл в доступную для редактирования папку и повторить попытку.");
                }
            catch (Exception ex)
                {
                tcWorkForm.TryClosePageOnError(workForm);

                // Unexpected errors are reported with this one path, and the entry is dropped from
                // the recent list.
                BugService.ReportByOpenFile(this, ex, new[] { filePath });

                RecentFilesManager.TryRemove(filePath);
                }
            }

        private Boolean IsFileOpened(String filePath)
            {
            foreach (TabPage page in tcWorkForm.TabPages)
                {
                WorkFormTabPage workPage = page as WorkFormTabPage;

                if (workPage != null && filePath == workPage.Form.FileName)
                    {
                    // The message is shown here, so callers only need the Boolean.
                    MessageService.Message($"Файл \"{filePath}\" уже открыт.");
                    return true;
                    }
                }

            return false;
            }

        private void SaveFile_Click(Object sender, EventArgs e)
            {
            try
                {
                // Saving goes through the shared FileManager. The Boolean result is not used here.
                fileManager.TrySaveFile(SelectedForm);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void SaveAsFile_Click(Object sender, EventArgs e)
            {
            try
                {
                // Same as SaveFile_Click, but always through the "save as" path of the
                // FileManager.
                fileManager.TrySaveAsFile(SelectedForm);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void SaveAllFiles_Click(Object sender, EventArgs e)
            {
            try
                {
                // Every page is visited. Home and "+" fail the cast and are skipped.
                foreach (object item in tcWorkForm.TabPages)
                    {
                    WorkFormTabPage workFormTabPage = item as WorkFormTabPage;

                    // The tab text is refreshed only when the save succeeded. A declined or failed
                    // save keeps the "*".
                    if (workFormTabPage != null && fileManager.TrySaveFile(workFormTabPage.Form))
                        {
                        RebuildTabText(workFormTabPage);
                        }
                    }                    
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void CloneWorkForm(Object sender, EventArgs e)
            {
            try
                {
                // The clone is built from the current file's data under a new unused name.
                StatUsFile statUsFile = SelectedForm.GetFile();
                // Cloning Расчет1 gives Расчет1(1), or Расчет1(2) if that name is already taken.
                String text = GetTextToNewFile(SelectedForm.Text, FileCategory.Clone);

                // Build fills the new tab from the file data read just before.
                ShowNewForm(text, FileCategory.Clone).Build(statUsFile);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        /// Opens a new cloned tab that keeps the current file's data but carries at most one schema
        /// and one top schema, the ones given in e.
        /// </summary>
        private void DuplicateFormConflictReport(Object sender, DuplicateEventArgs e)
            {
            try
                {
                StatUsFile statUsFile = SelectedForm.GetFile();

                // The copy keeps only the given schema or top schema. A null value leaves that
                // list empty.
                statUsFile.Reports.Clear();

                if (e.Schema != null)
                    {
                    statUsFile.Reports.Add(e.Schema);
                    }

                statUsFile.TopReports.Clear();

                if (e.TopSchema != null)
                    {
                    statUsFile.TopReports.Add(e.TopSchema);
                    }

                String text = GetTextToNewFile(SelectedForm.Text, FileCategory.Clone);

                ShowNewForm(text, FileCategory.Clone).Build(statUsFile);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void CalculateFromSchemaToNewFile(Object sender, Schema schema)
            {
            try
                {
                // Everything except CommonData comes from the currently selected file.
                StatUsFile statUsFile = SelectedForm.GetFile();

                // The new file takes the schema's common data in place of the current file's.
                statUsFile.CommonData = schema.CommonData;

                String text = GetTextToNewFile(SelectedForm.Text, FileCategory.Clone);

                ShowNewForm(text, FileCategory.Clone).Build(statUsFile);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miCloseFile_Click(Object sender, EventArgs e)
            {
            // Uses the same close path as the tab's own close button.
            TryCloseSelectedForm();
            }

        private void miCloseAllFile_Click(Object sender, EventArgs e)
            {
            // Suppresses RebuildAsync while the loop switches tabs. The finally block clears the
            // flag on every exit path.
            isClosing = true;
            try
                {
                // The loop runs from the last file tab down to index 0 and never reaches the "+"
                // page. At index 0 (home) SelectedForm is null, so TryCloseSelectedForm returns
                // true without closing anything.
                for (Int32 i = tcWorkForm.TabCount - 2; i > -1; i--)
                    {
                    // Example with home, two files and "+" (TabCount 4): i runs 2, 1, 0. Closing
                    // the file at 2 selects index 1, i = 1 closes the other file, and i = 0 is
                    // home.
                    tcWorkForm.SelectedIndex = i;

                    if (!TryCloseSelectedForm())
                        {
                        // A cancelled save stops the loop. The remaining tabs stay open, and the
                        // explicit Rebuild refreshes the buttons that the suppressed RebuildAsync
                        // skipped.
                        Rebuild();
                        isClosing = false;
                        return;
                        }
                    }

                Rebuild();
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            finally
                {
                isClosing = false;
                }
            }

        /// <summary>
        /// Returns true when the selected tab was closed or there was nothing to close. Returns
        /// false only when the save prompt was cancelled.
        /// </summary>
        private Boolean TryCloseSelectedForm()
            {
            try
                {
                if (SelectedForm == null)
                    {
                    return true;
                    }

                // False means the user cancelled the save prompt. The tab stays open and callers
                // stop closing.
                if (!fileManager.TrySaveFileOnClosing(SelectedForm))
                    {
                    return false;
                    }

                // Called before the page is removed, while SelectedForm still points at this form.
                SelectedForm.WorkForm_FormClosed();

                // Three pages means home, this file and "+", so this is the last open file. Only
                // then is the control visibility state written to it.
                if (tcWorkForm.TabCount == 3)
                    {
                    SelectedForm.SaveVisibleControlStateToFile();
                    }

                // After removal, SelectedForm follows whatever page the tab control selects next.
                tcWorkForm.CloseSelectedPage();

                // После закрытия вкладки выделяем первый файл
                // 2 - с учетом "стартовой страницы"
                if (tcWorkForm.TabCount > 2)
                    tcWorkForm.SelectedIndex = 1;

                return true;
                }
            catch (Exception ex)
                {
                Error(ex);

                // Even when the close fails with an error, the page is removed and true is
                // returned. A faulty tab therefore cannot stop "close all" or application exit.
                SelectedForm.WorkForm_FormClosed();
                // The form is notified and the page removed as on the normal path.
                tcWorkForm.CloseSelectedPage();

                if (tcWorkForm.TabCount > 2)
                    tcWorkForm.SelectedIndex = 1;

                return true;
                }
            }

        /// <summary>
        ///     Получить неиспользуемое название файла
        /// </summary>
        /// <param name="baseText">Базовое название</param>
        private String GetTextToNewFile(String baseText, FileCategory fileCategory)
            {
            // i is incremented inside the interpolation on each pass, so every retry tries the
            // next number.
            Int32 i = 1;
            String newFormText;
            Boolean isSameFile;

            do
                {
                isSameFile = false;
                // New files get a plain number and clones get it in brackets, counting up until no
                // open tab uses the text. Example: with "Расчет1" open, a new file becomes
                // "Расчет2". A clone of "Расчет1" becomes "Расчет1(1)", and a clone of that
                // becomes "Расчет1(1)(1)".
                newFormText = baseText + (fileCategory == FileCategory.Clone ? $"({i++})" : $"{i++}");

                // The match is against the form's Text, not the tab text, so a trailing "*" on a
                // tab does not affect it.
                foreach (object item in tcWorkForm.TabPages)
                    {
                    WorkFormTabPage workFormTabPage = item as WorkFormTabPage;

                    if (workFormTabPage != null && workFormTabPage.Form.Text == newFormText)
                        {
                        isSameFile = true;
                        break;
                        }
                    }
                }
            while (isSameFile);

            return newFormText;
            }
        #endregion

        #region Drag and drop
        private void parentForm_DragDrop(object sender, DragEventArgs e)
            {
            try
                {
                // The form and the tab control share this handler. as gives null for drops that
                // are not files.
                String[] files = e.Data.GetData(DataFormats.FileDrop) as String[];

                if (files != null)
                    {
                    OpenFiles(files);
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void parentForm_DragEnter(object sender, DragEventArgs e)
            {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                String[] files = e.Data.GetData(DataFormats.FileDrop) as String[];

                if (files != null)
                    {
                    // fileManager.DocumentInfo is the calculation-file info the static FileManager
                    // was created with.
                    String calcExtension = fileManager.DocumentInfo.Ext;

                    // The drop is accepted only when at least one calculation file is present
                    // (extension compared case-insensitively). Otherwise Effect stays None.
                    if (files.Any(p => String.Equals(Path.GetExtension(p), calcExtension, StringComparison.CurrentCultureIgnoreCase)))
                        {
                        e.Effect = DragDropEffects.Copy;
                        }
                    }
                }
            }
        #endregion

        #region Undo/Redo
        private void Undo()
            {
            try
                {
                // Always one step. Longer jumps come from the drop-down list.
                SelectedForm.Undo(1);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void Redo()
            {
            try
                {
                SelectedForm.Redo(1);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void btUndo_DropDownItemClicked(Object sender, ToolStripItemClickedEventArgs e)
            {
            try
                {
                // Items are listed nearest step first, so index 0 means one step and index 2 means
                // three.
                Int32 steps = btUndo.DropDownItems.IndexOf(e.ClickedItem) + 1;

                SelectedForm.Undo(steps);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void btRedo_DropDownItemClicked(Object sender, ToolStripItemClickedEventArgs e)
            {
            try
                {
                // Same mapping as for undo: index 0 means one step.
                Int32 steps = btRedo.DropDownItems.IndexOf(e.ClickedItem) + 1;

                SelectedForm.Redo(steps);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }
        #endregion

        #region Shortcuts
        /// <summary>
        /// ProcessCmdKey calls this for Ctrl+Z and Ctrl+W. The designer also attaches it to KeyDown
        /// with KeyPreview on.
        /// </summary>
        private void parentForm_KeyDown(Object sender, KeyEventArgs e)
            {
            try
                {
                if (e.Control && e.KeyCode == Keys.W)
                    {
                    // Ctrl+W cycles forward through home and the file tabs, skipping "+" at the
                    // last index. With home, three files and "+" (five pages), it cycles through
                    // indices 0 to 3.
                    if (tcWorkForm.SelectedIndex < tcWorkForm.TabCount - 2)
                        tcWorkForm.SelectedIndex++;
                    else
                        tcWorkForm.SelectedIndex = 0;
                    }

                // Shift tells the two Ctrl+Z variants apart: without it the step is undone, with
                // it the step is redone.
                if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
                    {
                    SelectedForm.Undo(1);
                    }

                if (e.Control && e.Shift && e.KeyCode == Keys.Z)
                    {
                    SelectedForm.Redo(1);
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        /// The shortcuts act here, before the focused control sees them: a text box would run its own undo on
        /// the text just set. The key goes no further, so no flag is left that swallows the characters
        /// typed after it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
            var e = new KeyEventArgs(keyData);
            // && binds tighter than ||, so this reads "not Ctrl, or neither Z nor W". Every other
            // key goes to the base handling.
            if (!e.Control || e.KeyCode != Keys.Z && e.KeyCode != Keys.W)
                return base.ProcessCmdKey(ref msg, keyData);
            // Ctrl+Shift+Z also gets here, since keyData keeps the Shift modifier that
            // KeyEventArgs exposes.
            parentForm_KeyDown(this, e);
            return true;
            }
        #endregion

        private void parentForm_FormClosing(Object sender, FormClosingEventArgs e)
            {
            // Set before the loop so that each tab switch and close does not queue its own
            // RebuildAsync.
            isClosing = true;
            try
                {
                // The number of file tabs is read once, because every successful close removes a
                // page and TabCount shrinks. After each close the first file is selected, so the
                // next pass works on the next remaining file.
                for (Int32 i = 0, tabCount = tcWorkForm.TabCount - 2; i < tabCount; i++)
                    {
                    // From the home page the first file is selected, or nothing would be closed.
                    if (SelectedForm == null)
                        tcWorkForm.SelectedIndex = 1;

                    // Example with home selected, two files and "+": tabCount is 2. The first pass
                    // selects and closes file A, which selects index 1, file B, and the second
                    // pass closes B.
                    if (!TryCloseSelectedForm())
                        {
                        Rebuild();
                        // One refused tab cancels the whole exit. Rebuild restores the buttons
                        // because async rebuilds were suppressed.
                        e.Cancel = true;
                        isClosing = false;
                        return;
                        }
                    }
                }
            catch (Exception ex)
                {
                // An exception does not set Cancel, so the window still closes.
                Error(ex);
                isClosing = false;
                }
            }
            
        private void ParentForm_FormClosed(Object sender, FormClosedEventArgs e)
            {
            try
                {
                // Set first so that settings reloads arriving during shutdown are ignored by
                // Reload.
                isClosed = true;
                // Runs inside the same try as the cleanup, so an exception here skips the temp
                // directory removal and is reported.
                WebService.Close();
                DirectoryInfo removedForTempDirecory = new DirectoryInfo(Dal.TempDirectoryPath); // директория создается при сохранении файла на веб
                if (removedForTempDirecory.Exists)
                    {
                    // Each file is deleted on its own, so one locked file does not stop the
                    // others.
                    foreach (FileInfo file in removedForTempDirecory.GetFiles("*"))
                        {
                        try
                            {
                            System.IO.File.Delete(file.FullName);
                            }
                        catch
                            {
                            // В случае возникновения ошибки этот файл просто не удастся удалить
                            }
                        }
                    try
                        {
                        // DirectoryInfo.Delete without recursion fails if any file could not be
                        // removed. That failure is ignored.
                        removedForTempDirecory.Delete();
                        }
                    catch
                        {
                        // Молчим. По очистке во временный каталог по выходу можно не сообщать
                        }
                    }

                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miExit_Click(Object sender, EventArgs e)
            {
            // Close goes through FormClosing, so unsaved files get the same prompts as when the
            // window's close button is used.
            Close();
            }

        #region Передать в другой файл
        /// <summary>
        /// Asks which file should receive a report and returns it. Dialog index 0 creates a new
        /// clone, higher indices pick another open file, and a cancel or an error gives null.
        /// </summary>
        private IWorkForm GetOtherFormToAddingReport()
            {
            try
                {
                var list = new List<IWorkForm>();
                var listTabText = new List<String>();

                foreach (TabPage item in tcWorkForm.TabPages)
                    {
                    WorkFormTabPage workFormTabPage = item as WorkFormTabPage;

                    if (workFormTabPage != null)
                        {
                        // Forms and titles are added in tab order, so equal indices refer to the
                        // same tab.
                        list.Add(workFormTabPage.Form);
                        listTabText.Add(workFormTabPage.Form.Text);
                        }
                    }

                // The two lists stay parallel only if the same entry is removed from each.
                list.Remove(SelectedForm);
                listTabText.Remove(SelectedForm.Text);

                // The dialog gets only the titles. The chosen index is mapped back to list below.
                using (var frmAddReport = new AddSchemaToOtherReportForm(listTabText))
                    {
                    if (frmAddReport.ShowDialog(this) == DialogResult.OK)
                        {
                        // In the dialog, index 0 means "new file": a copy of the current file with
                        // its reports cleared receives the report.
                        if (frmAddReport.IndexOfForm == 0)
                            {
                            StatUsFile statUsFile = SelectedForm.GetFile();

                            statUsFile.Reports.Clear();
                            statUsFile.TopReports.Clear();

                            String text = GetTextToNewFile(SelectedForm.Text, FileCategory.Clone);

                            IWorkForm newWorkForm = ShowNewForm(text, FileCategory.Clone);
                            // The new empty clone is returned, so the caller's report goes into
                            // it.
                            newWorkForm.Build(statUsFile);

                            return newWorkForm;
                            }

                        // Dialog indices from 1 map to list entries from 0, because the dialog has
                        // the extra "new file" entry first.
                        if (frmAddReport.IndexOfForm > 0)
                            {
                            return list[frmAddReport.IndexOfForm - 1];
                            }
                        }

                    // A cancelled dialog returns null, and callers skip adding the report.
                    return null;
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                return null;
                }
            }

        private void tcWorkForm_SelectedIndexChanged(object sender, EventArgs e)
            {
            // Tells the newly selected form it became active. Nothing happens on home or "+".
            SelectedForm?.WorkForm_Activated(this, e);
            }
        #endregion

        #region Debug

        private void miDebug_Click(object sender, EventArgs e)
            {
            try
                {
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        ///     Регистрирует компьютер на сервере и получает лицензию
        /// </summary>
        private void miRegisterComp_Click(Object sender, EventArgs e)
            {
            try
                {
                // Only exceptions are handled here. The registration itself is left to WebService.
                WebService.RegisterComputer();
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miDeleteComp_Click(Object sender, EventArgs e)
            {
            try
                {
                if (MessageService.Question("Вы действительно хотите удалить связь этого компьютера с системой лицензирования?\nЛицензия, присвоенная компьютеру, также будет безвозвратно удалена.") == DialogResult.Yes)
                    {
                    // A copy is changed, so the live instance changes only through Reload.
                    SettingsGlobal settings = Settings<SettingsGlobal>.CopyInstance;
                    settings.ComputerId = null;
                    settings.RegistrationCode = null;
                    // Setting NotFoundComputer makes the reload below raise Reloaded with a changed
                    // status, so ReloadGlobal shows the register item again.
                    settings.LicenseStatus |= LicenseStatus.NotFoundComputer;
                    Settings<SettingsGlobal>.Instance.Reload(settings);
                    // The success message is shown after Reload has applied the cleared id and
                    // code.
                    MessageService.Message("Связь компьютера с системой лицензирования и лицензия, присвоенная компьютеру, были успешно удалены.");
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miFinalizeSession_Click(object sender, EventArgs e)
            {
            try
                {
                // On success the user is told to leave the application. On failure they are asked
                // whether to retry.
                if (WebService.TryFinalizeSession())
                    {
                    MessageService.Message("Сеанс успешно завершен.\nРекомендуется выйти из приложения.");
                    }
                else
                    {
                    if (MessageService.Question("Не удалось завершить сеанс.\nПовторить попытку?") == DialogResult.Yes)
                        {
                        // Retries recursively for as long as the user keeps answering Yes.
                        miFinalizeSession_Click(sender, e);
                        }
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }
        #endregion

        #region DB
        private void miSystemDB_Click(object sender, EventArgs e)
            {
            try
                {
                var systemManufacturer = Settings<SettingsGlobal>.Instance.SystemManufacturer;

                if (StringMethods.IsEmpty(systemManufacturer))
                    {
                    MessageService.Error("У Вас нет доступа к просмотру баз данных");
                    Close();
                    }

                // Each manufacturer's database lives in SystemsDBDirectoryPath as its id plus the
                // system database extension.
                String filePath = Path.Combine(Dal.SystemsDBDirectoryPath, systemManufacturer + new DocumentInfoSystemDB().Ext);
                // Loads the manufacturer's database file as a DBStorage for the editor.
                var storage = BinarySerializer.Load<DBStorage>(filePath);

                // The title uses the manufacturer's name from the loaded storage. Dal.DBStorage is
                // passed as the second storage.
                using (var frm = new FrmEditMain("Действующая база данных " + storage.SystemsDB.GetById(Settings<SettingsGlobal>.Instance.SystemManufacturer).Name, storage, Dal.DBStorage))
                    {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                        // After saving, the data layer and all filters must reload so open forms
                        // see the edited values.
                        Dal.Reload();
                        FilterService.ReloadAll();
                        }
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miUserDB_Click(object sender, EventArgs e)
            {
            try
                {
                // The user database is loaded from its own file. After OK only Dal reloads,
                // without the FilterService reload done for system databases.
                var storage = BinarySerializer.Load<DBStorage>(Dal.UserDBFilePath);

                using (var frm = new FrmEditMain("Моя база данных для всех расчётов", storage, Dal.DBStorage))
                    {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                        Dal.Reload();
                        }
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miFileDB_Click(object sender, EventArgs e)
            {
            try
                {
                // рабочая копия
                var storage = BinarySerializer.DeepCopy(SelectedForm.GetDBStorage());
                var userDB = BinarySerializer.Load<DBStorage>(Dal.UserDBFilePath);

                // The working copy is edited against the global and user databases combined. The
                // file's own storage changes only on OK.
                using (var frm = new FrmEditMain($"База данных для файла '{SelectedForm.Text}'", storage, Dal.DBStorage + userDB))
                    {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                        // The form gets the edited storage only on OK. Since the editor worked on
                        // a deep copy, Cancel leaves the file's storage as it was.
                        SelectedForm.ReloadStorage(frm.Storage);
                        }
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miDefaultDB_Click(object sender, EventArgs e)
            {
            try
                {
                // The defaults come from Dal, and the form is shown modal and then disposed.
                var storage = Dal.GetDefaultStorage();

                // A null reference storage opens the editor read-only, and the result is ignored.
                using (var frm = new FrmEditMain("Значения по умолчанию (только для чтения)", storage, null))
                    {
                    frm.ShowDialog(this);
                    }                
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void miSystemDBToDefault_Click(object sender, EventArgs e)
            {
            try
                {
                // версия на момент установки
                Version version = Assembly.GetEntryAssembly()?.GetName().Version;
                // Formatted as "v Major.Minor.Build" for the confirmation text.
                var sVersion = $"v {version.Major}.{version.Minor}.{version.Build}";

                if (MessageService.Question($"Все базы данных производителей систем будут возвращены в исходное состояние на момент установки программы StatUs версии {sVersion}.\n\nПродолжить?")
                    != DialogResult.Yes)
                    {
                    return;
                    }

                // Systems are reset first and then the data layer reloads, so it picks up the
                // restored files.
                Engine.ReloadSystems();
                Dal.Reload();

                MessageService.Message("Все базы данных производителей систем возвращены в исходное состояние");
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }
        #endregion

        #region Tools
        /// <summary>
        ///     Открывает форму настроек
        /// </summary>
        private void miSettings_Click(Object sender, EventArgs e)
            {
            // GoToForm shows SettingsForm modal and reports any error.
            GoToForm<SettingsForm>();
            }

        private void MiExportSettings_Click(Object sender, EventArgs e)
            {
            GoToForm<ExportSettingsForm>();
            }

        private void MiHowActivate_Click(object sender, EventArgs e)
        {
            GoToUrl(WebService.ServerUrl + "/Video/Activation");
        }

        private void miAccount_Click(Object sender, EventArgs e)
            {
            // Site paths are added to WebService.ServerUrl, so these links follow the configured
            // server.
            GoToUrl(WebService.ServerUrl + "/Home/Index");
            }

        private void miWebsite_Click(Object sender, EventArgs e)
            {
            GoToUrl(WebService.ServerUrl);
            }

        private void miMail_Click(Object sender, EventArgs e)
            {
            // A mailto link goes through the same shell launch as the web links.
            GoToUrl("mailto:info@calcapp.example");
            }

        private void miBug_Click(object sender, EventArgs e)
            {
            // The selected file's data is attached when a file tab is active. On home or "+" null
            // is passed.
            BugService.ReportByHand(this, SelectedForm?.GetFile());
            }

        private void miVK_Click(Object sender, EventArgs e)
            {
            GoToUrl("https://vk.com/club_calcapp_example");
            }

        private void miYouTube_Click(Object sender, EventArgs e)
            {
            GoToUrl("https://www.youtube.com/channel/CHANNEL_ID");
            }
        
        private void miInstagram_Click(Object sender, EventArgs e)
            {
            GoToUrl("https://www.instagram.com/calcappteam_example/");
            }
        #endregion

        #region Help
        private void miHelp_Click(Object sender, EventArgs e)
            {
            GoToUrl(WebService.ServerUrl + "/Help/Index");
            }

        private void miFAQ_Click(Object sender, EventArgs e)
            {
            GoToUrl(WebService.ServerUrl + "/Support/Faq");
            }

        private void miVideo_Click(Object sender, EventArgs e)
            {
            GoToUrl(WebService.ServerUrl + "/Video/Index");
            }

        private void miHistory_Click(Object sender, EventArgs e)
            {
            Version version = Assembly.GetEntryAssembly()?.GetName().Version;
            // Uses the same Major.Minor.Build format as the update balloon link.
            var sVersion = $"{version.Major}.{version.Minor}.{version.Build}";

            GoToUrl(WebService.ServerUrl + "/Support/History?version=" + sVersion);
            }

        private void miKnowledgeBase_Click(Object sender, EventArgs e)
            {
            GoToUrl(WebService.ServerUrl + "/KnowledgeBase/Index");
            }

        private void miAboutProgram_Click(Object sender, EventArgs e)
            {
            GoToForm<AboutProgramForm>();
            }

        private void btSearchInHelp_Click(object sender, EventArgs e)
            {
            SearchInHelp();
            }

        private void tbHelp_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                // Enter arrives in KeyPress as a carriage return, so it searches like the button
                // does.
                if (e.KeyChar == '\r')
                    {
                    SearchInHelp();
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void SearchInHelp()
            {
            // The box holds its placeholder text when nothing was typed, so nothing is searched.
            if (tbHelp.Text == tbHelp.PlaceholderText)
                {
                return;
                }

            // Words are joined with "&" in the query string.
            String helpText = tbHelp.Text.Replace(' ', '&');
            // Spaces in the typed text were replaced with "&" just above, before it is put into
            // the query.
            GoToUrl("https://www.calcapp.example/Help/Search?searchid=SEARCH_ID&text=" + helpText + "&web=0");
            }
        #endregion

        #region Вспомогательные методы
        /// <summary>
        ///     Переходит по ссылке
        /// </summary>
        private void GoToUrl(String url)
            {
            // Any failure to start the handler, such as no registered program, is reported through
            // Error.
            try
                {
                // Process.Start with a URL or mailto link goes through the shell, which opens the
                // default handler.
                Process.Start(url);
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        private void GoToForm<T>() where T : Form, new()
            {
            try
                {
                // Forms are modal and disposed on return. T needs a parameterless constructor.
                using (var form = new T())
                    {
                    // ShowDialog with this window as owner keeps the form modal to the main
                    // window.
                    form.ShowDialog(this);
                    }
                }
            catch (Exception ex)
                {
                Error(ex);
                }
            }

        /// <summary>
        ///     Уведомляет об ошибке
        /// </summary>
        /// <param name="ex">Информация об ошибке</param>
        private void Error(Exception ex)
            {
            // Most handlers in this class send their exceptions here, with this window passed to
            // BugService.
            BugService.Report(this, ex);
            }
        #endregion

        #region Designer
        /// <summary>
        /// Holds designer components such as the context menu and the tooltip. Dispose releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip MenuMain;
        private FToolStripMenuItem miAboutProgram;
        private FToolStripMenuItem migFile;
        private FToolStripMenuItem miNewFile;
        private FToolStripMenuItem miOpenFile;
        private FToolStripMenuItem miSaveFile;
        private FToolStripMenuItem miExit;
        private FToolStripMenuItem migTools;
        private FToolStripMenuItem miSettings;
        private FToolStripMenuItem migHelp;
        internal FToolStripMenuItem miSaveAsFile;
        /// <summary>
        /// Context menu of the tab control. Its clone, close and save items are enabled from the
        /// same flag as the File menu copies.
        /// </summary>
        private ContextMenuStrip cMenuTab;
        private FToolStripMenuItem cmiNewFile;
        private FToolStripMenuItem cmiOpenFile;
        private FToolStripMenuItem cmiCloseFile;
        private FToolStripMenuItem cmiCloneFile;
        /// <summary>
        /// A split button, so LoadOpenFile uses Tag to tell main-part clicks from drop-down use.
        /// </summary>
        private ToolStripSplitButton btOpenFile;
        private FToolStripMenuItem btSaveFile;
        private FToolStripMenuItem btSaveAsFile;
        /// <summary>
        /// Split button whose list is rebuilt by RebuildUndoButton. Enabled follows
        /// SelectedForm.CanUndo.
        /// </summary>
        private ToolStripSplitButton btUndo;
        private FToolStripMenuItem btSaveAllFiles;
        /// <summary>
        /// Home sits at index 0, file tabs follow, and "+" is last. Index checks throughout the
        /// class rely on this layout.
        /// </summary>
        private FTabControl tcWorkForm;
        private ToolStripSplitButton btRedo;
        private FToolStripMenuItem miSaveAllFiles;
        private FToolStripMenuItem miCloseFile;
        private FToolStripMenuItem btNewFile;
        private FToolStripMenuItem miCloneFile;
        private FToolStripMenuItem miActivation;
        private FToolStripMenuItem miHelp;
        /// <summary>
        /// Shared tooltip provider, used for the video titles and sort buttons created at run time.
        /// </summary>
        private ToolTip ttip;
        private FToolStripMenuItem miUserDB;
        private FToolStripMenuItem miCloseAllFile;
        private FToolStripMenuItem miFeedBack;
        private FToolStripMenuItem miMail;
        private FToolStripMenuItem miVK;
        private FToolStripMenuItem miYouTube;
        private FToolStripMenuItem miInstagram;
        private FToolStripMenuItem miWebsite;
        private FToolStripMenuItem miHistory;
        private FToolStripMenuItem miKnowledgeBase;
        private FToolStripMenuItem miFAQ;
        private FToolStripMenuItem miVideo;
        /// <summary>
        /// Visible only while LicenseStatus has the NotFoundComputer flag.
        /// </summary>
        private FToolStripMenuItem miRegisterComp;
        /// <summary>
        /// Visible only while a ComputerId is stored.
        /// </summary>
        private FToolStripMenuItem miDeleteComp;
        private FToolStripMenuItem miAccount;
        private FToolStripMenuItem miOpenFolderWithFile;
        private FToolStripMenuItem miSave;
        private FToolStripMenuItem miSaveAs;
        /// <summary>
        /// Hidden until CheckNewVersion finds an update. Only then does it get its click handler.
        /// </summary>
        private FToolStripMenuItem btUpdate;
        private FToolStripMenuItem btSerchInHelp;
        /// <summary>
        /// Its Text starts equal to PlaceholderText, which is how SearchInHelp recognises an empty
        /// box.
        /// </summary>
        private ToolStripTextBoxPlaceholder tbHelp;
        private FToolStripMenuItem miExportSettings;
        private FToolStripMenuItem miHowActivate;
        /// <summary>
        /// Shown only when isDebug is true, as set on each Rebuild.
        /// </summary>
        private FToolStripMenuItem miDebug;
        private FToolStripMenuItem miFinalizeSession;
        private FToolStripMenuItem miBug;
        private TabPage tpHome;
        /// <summary>
        /// The "+" page. Selecting it raises CreatingPage, which runs NewFile.
        /// </summary>
        private TabPage tpNewFile;
        /// <summary>
        /// Right-docked flow panel that receives the two video groups built by LoadVideoPanel.
        /// </summary>
        private FlowLayoutPanel pnVideoMain;
        private LicenseProblemControl licenseProblemControl;
        /// <summary>
        /// The six group panels inside are docked to the top in reverse add order, so Fixed sits
        /// highest, then Today, Yesterday, this week, last week and Long.
        /// </summary>
        private Panel pnRecentMain;
        private Panel pnRecentThisWeek;
        private Panel pnRecentYesterday;
        private Panel pnRecentToday;
        private Panel pnRecentFixed;
        private Panel pnRecentLong;
        private Panel pnRecentLastWeek;
        private Label lbNoRecentFiles;
        /// <summary>
        /// Shown only when the settings name a manufacturer found in the systems database. Rebuild
        /// sets its text.
        /// </summary>
        private FToolStripMenuItem miSystemDB;
        /// <summary>
        /// Shown only while a file is selected. Rebuild puts the file's text into its label.
        /// </summary>
        private FToolStripMenuItem miFileDB;
        private FToolStripMenuItem miSystemDBToDefault;
        private FToolStripMenuItem miDefaultDB;
        private FToolStripMenuItem migDataBase;

        /// <summary>
        /// Disposes the designer components and then the form itself.
        /// </summary>
        protected override void Dispose(Boolean disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose();
                }

            base.Dispose(disposing);
            }

        /// <summary>
        /// Designer-built layout. The form starts red and maximised with KeyPreview on, and both
        /// the form and the tab control accept dropped files through the same two handlers.
        /// </summary>
        private void InitializeComponent()
            {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParentForm));
            cMenuTab = new ContextMenuStrip(components);
            cmiNewFile = new FToolStripMenuItem();
            cmiOpenFile = new FToolStripMenuItem();
            miOpenFolderWithFile = new FToolStripMenuItem();
            miSave = new FToolStripMenuItem();
            miSaveAs = new FToolStripMenuItem();
            cmiCloneFile = new FToolStripMenuItem();
            cmiCloseFile = new FToolStripMenuItem();
            MenuMain = new MenuStrip();
            migFile = new FToolStripMenuItem();
            miNewFile = new FToolStripMenuItem();
            miOpenFile = new FToolStripMenuItem();
            miSaveFile = new FToolStripMenuItem();
            miSaveAsFile = new FToolStripMenuItem();
            miSaveAllFiles = new FToolStripMenuItem();
            miCloneFile = new FToolStripMenuItem();
            miCloseFile = new FToolStripMenuItem();
            miCloseAllFile = new FToolStripMenuItem();
            miExit = new FToolStripMenuItem();
            migDataBase = new FToolStripMenuItem();
            miFileDB = new FToolStripMenuItem();
            miUserDB = new FToolStripMenuItem();
            miSystemDB = new FToolStripMenuItem();
            miDefaultDB = new FToolStripMenuItem();
            miSystemDBToDefault = new FToolStripMenuItem();
            migTools = new FToolStripMenuItem();
            miActivation = new FToolStripMenuItem();
            miHowActivate = new FToolStripMenuItem();
            miRegisterComp = new FToolStripMenuItem();
            miDeleteComp = new FToolStripMenuItem();
            miFinalizeSession = new FToolStripMenuItem();
            miFeedBack = new FToolStripMenuItem();
            miAccount = new FToolStripMenuItem();
            miWebsite = new FToolStripMenuItem();
            miMail = new FToolStripMenuItem();
            miBug = new FToolStripMenuItem();
            miVK = new FToolStripMenuItem();
            miYouTube = new FToolStripMenuItem();
            miInstagram = new FToolStripMenuItem();
            miSettings = new FToolStripMenuItem();
            miExportSettings = new FToolStripMenuItem();
            migHelp = new FToolStripMenuItem();
            miHelp = new FToolStripMenuItem();
            miFAQ = new FToolStripMenuItem();
            miVideo = new FToolStripMenuItem();
            miHistory = new FToolStripMenuItem();
            miKnowledgeBase = new FToolStripMenuItem();
            miAboutProgram = new FToolStripMenuItem();
            btNewFile = new FToolStripMenuItem();
            btOpenFile = new ToolStripSplitButton();
            btSaveFile = new FToolStripMenuItem();
            btSaveAsFile = new FToolStripMenuItem();
            btSaveAllFiles = new FToolStripMenuItem();
            btUndo = new ToolStripSplitButton();
            btRedo = new ToolStripSplitButton();
            btSerchInHelp = new FToolStripMenuItem();
            miDebug = new FToolStripMenuItem();
            tbHelp = new ToolStripTextBoxPlaceholder();
            btUpdate = new FToolStripMenuItem();
            ttip = new ToolTip(components);
            tcWorkForm = new FTabControl();
            tpHome = new TabPage();
            lbNoRecentFiles = new Label();
            pnRecentMain = new Panel();
            pnRecentLong = new Panel();
            pnRecentLastWeek = new Panel();
            pnRecentThisWeek = new Panel();
            pnRecentYesterday = new Panel();
            pnRecentToday = new Panel();
            pnRecentFixed = new Panel();
            licenseProblemControl = new LicenseProblemControl();
            pnVideoMain = new FlowLayoutPanel();
            tpNewFile = new TabPage();
            cMenuTab.SuspendLayout();
            MenuMain.SuspendLayout();
            tcWorkForm.SuspendLayout();
            tpHome.SuspendLayout();
            pnRecentMain.SuspendLayout();
            SuspendLayout();
            // 
            // cMenuTab
            // 
            cMenuTab.ImageScalingSize = new Size(24, 24);
            cMenuTab.Items.AddRange(new ToolStripItem[] { cmiNewFile, cmiOpenFile, miOpenFolderWithFile, miSave, miSaveAs, cmiCloneFile, cmiCloseFile });
            cMenuTab.Name = "contextMenuTab";
            cMenuTab.Size = new Size(222, 158);
            // 
            // cmiNewFile
            // 
            cmiNewFile.DefaultForeColore = Color.Empty;
            cmiNewFile.Image = Properties.Resources.NewFileIcon;
            cmiNewFile.ImageScaling = ToolStripItemImageScaling.None;
            cmiNewFile.ImageTransparentColor = Color.Black;
            cmiNewFile.Name = "cmiNewFile";
            cmiNewFile.ShortcutKeys = Keys.Control | Keys.N;
            cmiNewFile.Size = new Size(221, 22);
            cmiNewFile.Text = "&Новый расчет";
            cmiNewFile.ToolTipText = "Создать новый расчет";
            cmiNewFile.Click += NewFile;
            // 
            // cmiOpenFile
            // 
            cmiOpenFile.DefaultForeColore = Color.Empty;
            cmiOpenFile.Image = Properties.Resources.OpenFileIcon;
            cmiOpenFile.ImageScaling = ToolStripItemImageScaling.None;
            cmiOpenFile.Name = "cmiOpenFile";
            cmiOpenFile.Size = new Size(221, 22);
            cmiOpenFile.Text = "Открыть расчет";
            cmiOpenFile.ToolTipText = "Открыть расчет";
            cmiOpenFile.Click += OpenFile_Click;
            // 
            // miOpenFolderWithFile
            // 
            miOpenFolderWithFile.DefaultForeColore = Color.Empty;
            miOpenFolderWithFile.Enabled = false;
            miOpenFolderWithFile.Image = Properties.Resources.OpenFolderIcon;
            miOpenFolderWithFile.ImageScaling = ToolStripItemImageScaling.None;
            miOpenFolderWithFile.Name = "miOpenFolderWithFile";
            miOpenFolderWithFile.Size = new Size(221, 22);
            miOpenFolderWithFile.Text = "Открыть папку с расчетом";
            miOpenFolderWithFile.ToolTipText = "Открыть папку с текущим расчетом";
            miOpenFolderWithFile.Click += miOpenFolderWithFile_Click;
            // 
            // miSave
            // 
            miSave.DefaultForeColore = Color.Empty;
            miSave.Enabled = false;
            miSave.Image = Properties.Resources.SaveFileIcon;
            miSave.ImageScaling = ToolStripItemImageScaling.None;
            miSave.Name = "miSave";
            miSave.Size = new Size(221, 22);
            miSave.Text = "Сохранить";
            miSave.ToolTipText = "Сохранить расчет";
            miSave.Click += SaveFile_Click;
            // 
            // miSaveAs
            // 
            miSaveAs.DefaultForeColore = Color.Empty;
            miSaveAs.Enabled = false;
            miSaveAs.Image = Properties.Resources.SaveAsFileIcon;
            miSaveAs.ImageScaling = ToolStripItemImageScaling.None;
            miSaveAs.Name = "miSaveAs";
            miSaveAs.Size = new Size(221, 22);
            miSaveAs.Text = "Сохранить как";
            miSaveAs.ToolTipText = "Сохранить файл как";
            miSaveAs.Click += SaveAsFile_Click;
            // 
            // cmiCloneFile
            // 
            cmiCloneFile.DefaultForeColore = Color.Empty;
            cmiCloneFile.Enabled = false;
            cmiCloneFile.Image = Properties.Resources.CloneFileIcon;
            cmiCloneFile.ImageScaling = ToolStripItemImageScaling.None;
            cmiCloneFile.Name = "cmiCloneFile";
            cmiCloneFile.Size = new Size(221, 22);
            cmiCloneFile.Text = "Дублировать";
            cmiCloneFile.ToolTipText = "Создать копию текущего расчета справа от активной вкладки";
            cmiCloneFile.Click += CloneWorkForm;
            // 
            // cmiCloseFile
            // 
            cmiCloseFile.DefaultForeColore = Color.Empty;
            cmiCloseFile.Enabled = false;
            cmiCloseFile.Image = Properties.Resources.CloseFileIcon;
            cmiCloseFile.ImageScaling = ToolStripItemImageScaling.None;
            cmiCloseFile.Name = "cmiCloseFile";
            cmiCloseFile.Size = new Size(221, 22);
            cmiCloseFile.Text = "Закрыть расчет";
            cmiCloseFile.ToolTipText = "Закрыть текущий расчет";
            cmiCloseFile.Click += miCloseFile_Click;
            // 
            // MenuMain
            // 
            MenuMain.BackColor = Color.Transparent;
            MenuMain.BackgroundImageLayout = ImageLayout.Stretch;
            MenuMain.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(204)));
            MenuMain.ImageScalingSize = new Size(24, 24);
            MenuMain.Items.AddRange(new ToolStripItem[] { migFile, migDataBase, migTools, migHelp, btNewFile, btOpenFile, btSaveFile, btSaveAsFile, btSaveAllFiles, btUndo, btRedo, btSerchInHelp, miDebug, tbHelp, btUpdate });
            MenuMain.Location = new Point(0, 0);
            MenuMain.Name = "MenuMain";
            MenuMain.Padding = new Padding(7, 2, 0, 2);
            MenuMain.ShowItemToolTips = true;
            MenuMain.Size = new Size(1346, 27);
            MenuMain.TabIndex = 0;
            MenuMain.Text = "MenuStrip";
            // 
            // migFile
            // 
            migFile.DefaultForeColore = Color.Gainsboro;
            migFile.DropDownItems.AddRange(new ToolStripItem[] { miNewFile, miOpenFile, miSaveFile, miSaveAsFile, miSaveAllFiles, miCloneFile, miCloseFile, miCloseAllFile, miExit });
            migFile.ForeColor = Color.Gainsboro;
            migFile.ImageTransparentColor = SystemColors.ActiveBorder;
            migFile.Name = "migFile";
            migFile.Size = new Size(51, 23);
            migFile.Text = "&Файл";
            // 
            // miNewFile
            // 
            miNewFile.BackColor = Color.FromArgb(40, 40, 40);
            miNewFile.DefaultForeColore = Color.Gainsboro;
            miNewFile.ForeColor = Color.Gainsboro;
            miNewFile.Image = Properties.Resources.NewFileIcon;
            miNewFile.ImageScaling = ToolStripItemImageScaling.None;
            miNewFile.ImageTransparentColor = Color.Black;
            miNewFile.Name = "miNewFile";
            miNewFile.ShortcutKeys = Keys.Control | Keys.N;
            miNewFile.Size = new Size(202, 22);
            miNewFile.Text = "&Создать";
            miNewFile.Click += NewFile;
            // 
            // miOpenFile
            // 
            miOpenFile.BackColor = Color.FromArgb(40, 40, 40);
            miOpenFile.DefaultForeColore = Color.Gainsboro;
            miOpenFile.ForeColor = Color.Gainsboro;
            miOpenFile.Image = Properties.Resources.OpenFileIcon;
            miOpenFile.ImageScaling = ToolStripItemImageScaling.None;
            miOpenFile.ImageTransparentColor = Color.Black;
            miOpenFile.Name = "miOpenFile";
            miOpenFile.ShortcutKeys = Keys.Control | Keys.O;
            miOpenFile.Size = new Size(202, 22);
            miOpenFile.Text = "&Открыть";
            miOpenFile.Click += OpenFile_Click;
            // 
            // miSaveFile
            // 
            miSaveFile.BackColor = Color.FromArgb(40, 40, 40);
            miSaveFile.DefaultForeColore = Color.Gainsboro;
            miSaveFile.Enabled = false;
            miSaveFile.ForeColor = Color.Gainsboro;
            miSaveFile.Image = Properties.Resources.SaveFileIcon;
            miSaveFile.ImageScaling = ToolStripItemImageScaling.None;
            miSaveFile.ImageTransparentColor = Color.Black;
            miSaveFile.Name = "miSaveFile";
            miSaveFile.ShortcutKeys = Keys.Control | Keys.S;
            miSaveFile.Size = new Size(202, 22);
            miSaveFile.Text = "&Сохранить";
            miSaveFile.Click += SaveFile_Click;
            // 
            // miSaveAsFile
            // 
            miSaveAsFile.BackColor = Color.FromArgb(40, 40, 40);
            miSaveAsFile.DefaultForeColore = Color.Gainsboro;
            miSaveAsFile.Enabled = false;
            miSaveAsFile.ForeColor = Color.Gainsboro;
            miSaveAsFile.Image = Properties.Resources.SaveAsFileIcon;
            miSaveAsFile.ImageScaling = ToolStripItemImageScaling.None;
            miSaveAsFile.Name = "miSaveAsFile";
            miSaveAsFile.Size = new Size(202, 22);
            miSaveAsFile.Text = "Сохранить &как";
            miSaveAsFile.Click += SaveAsFile_Click;
            // 
            // miSaveAllFiles
            // 
            miSaveAllFiles.BackColor = Color.FromArgb(40, 40, 40);
            miSaveAllFiles.DefaultForeColore = Color.Gainsboro;
            miSaveAllFiles.Enabled = false;
            miSaveAllFiles.ForeColor = Color.Gainsboro;
            miSaveAllFiles.Image = Properties.Resources.SaveAllFilesIcon;
            miSaveAllFiles.ImageScaling = ToolStripItemImageScaling.None;
            miSaveAllFiles.Name = "miSaveAllFiles";
            miSaveAllFiles.Size = new Size(202, 22);
            miSaveAllFiles.Text = "Сохранить все";
            miSaveAllFiles.Click += SaveAllFiles_Click;
            // 
            // miCloneFile
            // 
            miCloneFile.BackColor = Color.FromArgb(40, 40, 40);
            miCloneFile.DefaultForeColore = Color.Gainsboro;
            miCloneFile.ForeColor = Color.Gainsboro;
            miCloneFile.Image = Properties.Resources.CloneFileIcon;
            miCloneFile.ImageScaling = ToolStripItemImageScaling.None;
            miCloneFile.Name = "miCloneFile";
            miCloneFile.Size = new Size(202, 22);
            miCloneFile.Text = "Дублировать";
            miCloneFile.Click += CloneWorkForm;
            // 
            // miCloseFile
            // 
            miCloseFile.BackColor = Color.FromArgb(40, 40, 40);
            miCloseFile.DefaultForeColore = Color.Gainsboro;
            miCloseFile.ForeColor = Color.Gainsboro;
            miCloseFile.Image = Properties.Resources.CloseFileIcon;
            miCloseFile.ImageScaling = ToolStripItemImageScaling.None;
            miCloseFile.Name = "miCloseFile";
            miCloseFile.Size = new Size(202, 22);
            miCloseFile.Text = "Закрыть расчет";
            miCloseFile.Click += miCloseFile_Click;
            // 
            // miCloseAllFile
            // 
            miCloseAllFile.BackColor = Color.FromArgb(40, 40, 40);
            miCloseAllFile.DefaultForeColore = Color.Gainsboro;
            miCloseAllFile.ForeColor = Color.Gainsboro;
            miCloseAllFile.Image = Properties.Resources.CloseAll;
            miCloseAllFile.ImageScaling = ToolStripItemImageScaling.None;
            miCloseAllFile.Name = "miCloseAllFile";
            miCloseAllFile.Size = new Size(202, 22);
            miCloseAllFile.Text = "Закрыть все расчеты";
            miCloseAllFile.Click += miCloseAllFile_Click;
            // 
            // miExit
            // 
            miExit.BackColor = Color.FromArgb(40, 40, 40);
            miExit.DefaultForeColore = Color.Gainsboro;
            miExit.ForeColor = Color.Gainsboro;
            miExit.Name = "miExit";
            miExit.Size = new Size(202, 22);
            miExit.Text = "В&ыход";
            miExit.Click += miExit_Click;
            // 
            // migDataBase
            // 
            migDataBase.DefaultForeColore = Color.Gainsboro;
            migDataBase.DropDownItems.AddRange(new ToolStripItem[] { miFileDB, miUserDB, miSystemDB, miDefaultDB, miSystemDBToDefault });
            migDataBase.ForeColor = Color.Gainsboro;
            migDataBase.Name = "migDataBase";
            migDataBase.Size = new Size(97, 23);
            migDataBase.Text = "&Базы данных";
            // 
            // miFileDB
            // 
            miFileDB.BackColor = Color.FromArgb(40, 40, 40);
            miFileDB.DefaultForeColore = Color.Gainsboro;
            miFileDB.ForeColor = Color.Gainsboro;
            miFileDB.ImageScaling = ToolStripItemImageScaling.None;
            miFileDB.Name = "miFileDB";
            miFileDB.Size = new Size(344, 22);
            miFileDB.Text = "&База данных для файла";
            miFileDB.Click += miFileDB_Click;
            // 
            // miUserDB
            // 
            miUserDB.BackColor = Color.FromArgb(40, 40, 40);
            miUserDB.DefaultForeColore = Color.Gainsboro;
            miUserDB.ForeColor = Color.Gainsboro;
            miUserDB.ImageScaling = ToolStripItemImageScaling.None;
            miUserDB.Name = "miUserDB";
            miUserDB.Size = new Size(344, 22);
            miUserDB.Text = "&Моя база данных для всех расчётов";
            miUserDB.Click += miUserDB_Click;
            // 
            // miSystemDB
            // 
            miSystemDB.BackColor = Color.FromArgb(40, 40, 40);
            miSystemDB.DefaultForeColore = Color.Gainsboro;
            miSystemDB.ForeColor = Color.Gainsboro;
            miSystemDB.ImageScaling = ToolStripItemImageScaling.None;
            miSystemDB.Name = "miSystemDB";
            miSystemDB.Size = new Size(344, 22);
            miSystemDB.Text = "&База данных системы";
            miSystemDB.Click += miSystemDB_Click;
            // 
            // miDefaultDB
            // 
            miDefaultDB.BackColor = Color.FromArgb(40, 40, 40);
            miDefaultDB.DefaultForeColore = Color.Gainsboro;
            miDefaultDB.ForeColor = Color.Gainsboro;
            miDefaultDB.ImageScaling = ToolStripItemImageScaling.None;
            miDefaultDB.Name = "miDefaultDB";
            miDefaultDB.Size = new Size(344, 22);
            miDefaultDB.Text = "&Значения по умолчанию (только для чтения)";
            miDefaultDB.Click += miDefaultDB_Click;
            // 
            // miSystemDBToDefault
            // 
            miSystemDBToDefault.BackColor = Color.FromArgb(40, 40, 40);
            miSystemDBToDefault.DefaultForeColore = Color.Gainsboro;
            miSystemDBToDefault.ForeColor = Color.Gainsboro;
            miSystemDBToDefault.Image = Properties.Resources.UndoIcon;
            miSystemDBToDefault.ImageScaling = ToolStripItemImageScaling.None;
            miSystemDBToDefault.Name = "miSystemDBToDefault";
            miSystemDBToDefault.Size = new Size(344, 22);
            miSystemDBToDefault.Text = "&Вернуть базы данных систем по умолчанию";
            miSystemDBToDefault.Click += miSystemDBToDefault_Click;
            // 
            // migTools
            // 
            migTools.DefaultForeColore = Color.Gainsboro;
            migTools.DropDownItems.AddRange(new ToolStripItem[] { miActivation, miFeedBack, miSettings, miExportSettings });
            migTools.ForeColor = Color.Gainsboro;
            migTools.Name = "migTools";
            migTools.Size = new Size(62, 23);
            migTools.Text = "&Сервис";
            // 
            // miActivation
            // 
            miActivation.BackColor = Color.FromArgb(40, 40, 40);
            miActivation.DefaultForeColore = Color.Gainsboro;
            miActivation.DropDownItems.AddRange(new ToolStripItem[] { miHowActivate, miRegisterComp, miDeleteComp, miFinalizeSession });
            miActivation.ForeColor = Color.Gainsboro;
            miActivation.Image = Properties.Resources.KeyIcon;
            miActivation.ImageScaling = ToolStripItemImageScaling.None;
            miActivation.Name = "miActivation";
            miActivation.Size = new Size(320, 22);
            miActivation.Text = "&Активация";
            // 
            // miHowActivate
            // 
            miHowActivate.BackColor = Color.FromArgb(40, 40, 40);
            miHowActivate.DefaultForeColore = Color.Gainsboro;
            miHowActivate.ForeColor = Color.Gainsboro;
            miHowActivate.Image = Properties.Resources.HelpIcon;
            miHowActivate.ImageScaling = ToolStripItemImageScaling.None;
            miHowActivate.Name = "miHowActivate";
            miHowActivate.Size = new Size(393, 22);
            miHowActivate.Text = "Как активировать StatUs";
            miHowActivate.Click += MiHowActivate_Click;
            // 
            // miRegisterComp
            // 
            miRegisterComp.BackColor = Color.FromArgb(40, 40, 40);
            miRegisterComp.DefaultForeColore = Color.Gainsboro;
            miRegisterComp.ForeColor = Color.Gainsboro;
            miRegisterComp.ImageScaling = ToolStripItemImageScaling.None;
            miRegisterComp.Name = "miRegisterComp";
            miRegisterComp.Size = new Size(393, 22);
            miRegisterComp.Text = "Добавить этот компьютер в систему лицензирования";
            miRegisterComp.Click += miRegisterComp_Click;
            // 
            // miDeleteComp
            // 
            miDeleteComp.BackColor = Color.FromArgb(40, 40, 40);
            miDeleteComp.DefaultForeColore = Color.Gainsboro;
            miDeleteComp.ForeColor = Color.Gainsboro;
            miDeleteComp.ImageScaling = ToolStripItemImageScaling.None;
            miDeleteComp.Name = "miDeleteComp";
            miDeleteComp.Size = new Size(393, 22);
            miDeleteComp.Text = "Удалить этот компьютер из системы лицензирования";
            miDeleteComp.Click += miDeleteComp_Click;
            // 
            // miFinalizeSession
            // 
            miFinalizeSession.BackColor = Color.FromArgb(40, 40, 40);
            miFinalizeSession.DefaultForeColore = Color.Gainsboro;
            miFinalizeSession.ForeColor = Color.Gainsboro;
            miFinalizeSession.ImageScaling = ToolStripItemImageScaling.None;
            miFinalizeSession.Name = "miFinalizeSession";
            miFinalizeSession.Size = new Size(393, 22);
            miFinalizeSession.Text = "Принудительно завершить сеанс";
            miFinalizeSession.ToolTipText = "Требуется при возникновении проблем с выходом из программы";
            miFinalizeSession.Click += miFinalizeSession_Click;
            // 
            // miFeedBack
            // 
            miFeedBack.BackColor = Color.FromArgb(40, 40, 40);
            miFeedBack.DefaultForeColore = Color.Gainsboro;
            miFeedBack.DropDownItems.AddRange(new ToolStripItem[] { miAccount, miWebsite, miMail, miBug, miVK, miYouTube, miInstagram });
            miFeedBack.ForeColor = Color.Gainsboro;
            miFeedBack.Image = Properties.Resources.Mail;
            miFeedBack.ImageScaling = ToolStripItemImageScaling.None;
            miFeedBack.Name = "miFeedBack";
            miFeedBack.Size = new Size(320, 22);
            miFeedBack.Text = "&Обратная связь";
            // 
            // miAccount
            // 
            miAccount.BackColor = Color.FromArgb(40, 40, 40);
            miAccount.DefaultForeColore = Color.Gainsboro;
            miAccount.ForeColor = Color.Gainsboro;
            miAccount.Image = (Image)resources.GetObject("miAccount.Image");
            miAccount.ImageScaling = ToolStripItemImageScaling.None;
            miAccount.Name = "miAccount";
            miAccount.Size = new Size(310, 22);
            miAccount.Text = "&Личный кабинет";
            miAccount.Click += miAccount_Click;
            // 
            // miWebsite
            // 
            miWebsite.BackColor = Color.FromArgb(40, 40, 40);
            miWebsite.DefaultForeColore = Color.Gainsboro;
            miWebsite.ForeColor = Color.Gainsboro;
            miWebsite.Image = Properties.Resources.www;
            miWebsite.ImageScaling = ToolStripItemImageScaling.None;
            miWebsite.Name = "miWebsite";
            miWebsite.Size = new Size(310, 22);
            miWebsite.Text = "&Перейти на сайт www.calcapp.example";
            miWebsite.Click += miWebsite_Click;
            // 
            // miMail
            // 
            miMail.BackColor = Color.FromArgb(40, 40, 40);
            miMail.DefaultForeColore = Color.Gainsboro;
            miMail.ForeColor = Color.Gainsboro;
            miMail.Image = Properties.Resources.Mail;
            miMail.ImageScaling = ToolStripItemImageScaling.None;
            miMail.Name = "miMail";
            miMail.Size = new Size(310, 22);
            miMail.Text = "&Написать письмо";
            miMail.Click += miMail_Click;
            // 
            // miBug
            // 
            miBug.BackColor = Color.FromArgb(40, 40, 40);
            miBug.DefaultForeColore = Color.Gainsboro;
            miBug.ForeColor = Color.Gainsboro;
            miBug.Image = Properties.Resources.Bug_16;
            miBug.ImageScaling = ToolStripItemImageScaling.None;
            miBug.Name = "miBug";
            miBug.Size = new Size(310, 22);
            miBug.Text = "&Сообщить об ошибке";
            miBug.Click += miBug_Click;
            // 
            // miVK
            // 
            miVK.BackColor = Color.FromArgb(40, 40, 40);
            miVK.DefaultForeColore = Color.Gainsboro;
            miVK.ForeColor = Color.Gainsboro;
            miVK.Image = Properties.Resources.VK;
            miVK.ImageScaling = ToolStripItemImageScaling.None;
            miVK.Name = "miVK";
            miVK.Size = new Size(310, 22);
            miVK.Text = "&Посетить группу в VK";
            miVK.Click += miVK_Click;
            // 
            // miYouTube
            // 
            miYouTube.BackColor = Color.FromArgb(40, 40, 40);
            miYouTube.DefaultForeColore = Color.Gainsboro;
            miYouTube.ForeColor = Color.Gainsboro;
            miYouTube.Image = Properties.Resources.YouTube;
            miYouTube.ImageScaling = ToolStripItemImageScaling.None;
            miYouTube.Name = "miYouTube";
            miYouTube.Size = new Size(310, 22);
            miYouTube.Text = "&Посетить канал YouTube";
            miYouTube.Click += miYouTube_Click;
            // 
            // miInstagram
            // 
            miInstagram.BackColor = Color.FromArgb(40, 40, 40);
            miInstagram.DefaultForeColore = Color.Gainsboro;
            miInstagram.ForeColor = Color.Gainsboro;
            miInstagram.Image = Properties.Resources.Instagram;
            miInstagram.ImageScaling = ToolStripItemImageScaling.None;
            miInstagram.Name = "miInstagram";
            miInstagram.Size = new Size(310, 22);
            miInstagram.Text = "&Instagram";
            miInstagram.Visible = false;
            miInstagram.Click += miInstagram_Click;
            // 
            // miSettings
            // 
            miSettings.BackColor = Color.FromArgb(40, 40, 40);
            miSettings.DefaultForeColore = Color.Gainsboro;
            miSettings.ForeColor = Color.Gainsboro;
            miSettings.Image = Properties.Resources.SettingsIcon;
            miSettings.ImageScaling = ToolStripItemImageScaling.None;
            miSettings.Name = "miSettings";
            miSettings.Size = new Size(320, 22);
            miSettings.Text = "&Параметры";
            miSettings.Click += miSettings_Click;
            // 
            // miExportSettings
            // 
            miExportSettings.BackColor = Color.FromArgb(40, 40, 40);
            miExportSettings.DefaultForeColore = Color.Gainsboro;
            miExportSettings.ForeColor = Color.Gainsboro;
            miExportSettings.Image = Properties.Resources.ExportSettings16;
            miExportSettings.ImageScaling = ToolStripItemImageScaling.None;
            miExportSettings.Name = "miExportSettings";
            miExportSettings.Size = new Size(320, 22);
            miExportSettings.Text = "&Экспорт и Импорт настроек и баз данных";
            miExportSettings.Visible = false;
            miExportSettings.Click += MiExportSettings_Click;
            // 
            // migHelp
            // 
            migHelp.DefaultForeColore = Color.Gainsboro;
            migHelp.DropDownItems.AddRange(new ToolStripItem[] { miHelp, miFAQ, miVideo, miHistory, miKnowledgeBase, miAboutProgram });
            migHelp.ForeColor = Color.Gainsboro;
            migHelp.Name = "migHelp";
            migHelp.Size = new Size(73, 23);
            migHelp.Text = "&Справка ";
            // 
            // miHelp
            // 
            miHelp.BackColor = Color.FromArgb(40, 40, 40);
            miHelp.DefaultForeColore = Color.Gainsboro;
            miHelp.ForeColor = Color.Gainsboro;
            miHelp.Image = Properties.Resources.HelpIcon;
            miHelp.ImageScaling = ToolStripItemImageScaling.None;
            miHelp.Name = "miHelp";
            miHelp.ShortcutKeys = Keys.F1;
            miHelp.Size = new Size(169, 22);
            miHelp.Text = "&Справка";
            miHelp.Click += miHelp_Click;
            // 
            // miFAQ
            // 
            miFAQ.BackColor = Color.FromArgb(40, 40, 40);
            miFAQ.DefaultForeColore = Color.Gainsboro;
            miFAQ.ForeColor = Color.Gainsboro;
            miFAQ.Image = Properties.Resources.Faq;
            miFAQ.ImageScaling = ToolStripItemImageScaling.None;
            miFAQ.Name = "miFAQ";
            miFAQ.Size = new Size(169, 22);
            miFAQ.Text = "&FAQ";
            miFAQ.Click += miFAQ_Click;
            // 
            // miVideo
            // 
            miVideo.BackColor = Color.FromArgb(40, 40, 40);
            miVideo.DefaultForeColore = Color.Gainsboro;
            miVideo.ForeColor = Color.Gainsboro;
            miVideo.Image = Properties.Resources.YouTube;
            miVideo.ImageScaling = ToolStripItemImageScaling.None;
            miVideo.Name = "miVideo";
            miVideo.Size = new Size(169, 22);
            miVideo.Text = "&Видео";
            miVideo.Click += miVideo_Click;
            // 
            // miHistory
            // 
            miHistory.BackColor = Color.FromArgb(40, 40, 40);
            miHistory.DefaultForeColore = Color.Gainsboro;
            miHistory.ForeColor = Color.Gainsboro;
            miHistory.Image = Properties.Resources.History16;
            miHistory.ImageScaling = ToolStripItemImageScaling.None;
            miHistory.Name = "miHistory";
            miHistory.Size = new Size(169, 22);
            miHistory.Text = "&История версий";
            miHistory.Click += miHistory_Click;
            // 
            // miKnowledgeBase
            // 
            miKnowledgeBase.BackColor = Color.FromArgb(40, 40, 40);
            miKnowledgeBase.DefaultForeColore = Color.Gainsboro;
            miKnowledgeBase.ForeColor = Color.Gainsboro;
            miKnowledgeBase.Image = Properties.Resources.KnowledgeBase;
            miKnowledgeBase.ImageScaling = ToolStripItemImageScaling.None;
            miKnowledgeBase.Name = "miKnowledgeBase";
            miKnowledgeBase.Size = new Size(169, 22);
            miKnowledgeBase.Text = "&База знаний";
            miKnowledgeBase.Click += miKnowledgeBase_Click;
            // 
            // miAboutProgram
            // 
            miAboutProgram.BackColor = Color.FromArgb(40, 40, 40);
            miAboutProgram.DefaultForeColore = Color.Gainsboro;
            miAboutProgram.ForeColor = Color.Gainsboro;
            miAboutProgram.Image = Properties.Resources.InfoIcon;
            miAboutProgram.ImageScaling = ToolStripItemImageScaling.None;
            miAboutProgram.Name = "miAboutProgram";
            miAboutProgram.Size = new Size(169, 22);
            miAboutProgram.Text = "&О программе";
            miAboutProgram.Click += miAboutProgram_Click;
            // 
            // btNewFile
            // 
            btNewFile.AutoToolTip = true;
            btNewFile.DefaultForeColore = Color.Empty;
            btNewFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btNewFile.Image = Properties.Resources.NewFileIcon;
            btNewFile.ImageScaling = ToolStripItemImageScaling.None;
            btNewFile.Name = "btNewFile";
            btNewFile.Padding = new Padding(1);
            btNewFile.Size = new Size(22, 23);
            btNewFile.Text = "Новый расчет";
            btNewFile.ToolTipText = "Новый расчет";
            btNewFile.Click += NewFile;
            // 
            // btOpenFile
            // 
            btOpenFile.BackColor = Color.FromArgb(50, 50, 50);
            btOpenFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btOpenFile.Image = Properties.Resources.OpenFileIcon;
            btOpenFile.ImageScaling = ToolStripItemImageScaling.None;
            btOpenFile.Name = "btOpenFile";
            btOpenFile.Padding = new Padding(1);
            btOpenFile.Size = new Size(34, 20);
            btOpenFile.Text = "Открыть файл";
            btOpenFile.ToolTipText = "Открыть файл";
            // 
            // btSaveFile
            // 
            btSaveFile.AutoToolTip = true;
            btSaveFile.DefaultForeColore = Color.Empty;
            btSaveFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btSaveFile.Enabled = false;
            btSaveFile.Image = Properties.Resources.SaveFileIcon;
            btSaveFile.ImageScaling = ToolStripItemImageScaling.None;
            btSaveFile.Name = "btSaveFile";
            btSaveFile.Padding = new Padding(1);
            btSaveFile.Size = new Size(22, 23);
            btSaveFile.Text = "Сохранить файл";
            btSaveFile.ToolTipText = "Сохранить файл";
            btSaveFile.Click += SaveFile_Click;
            // 
            // btSaveAsFile
            // 
            btSaveAsFile.AutoToolTip = true;
            btSaveAsFile.DefaultForeColore = Color.Empty;
            btSaveAsFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btSaveAsFile.Enabled = false;
            btSaveAsFile.Image = Properties.Resources.SaveAsFileIcon;
            btSaveAsFile.ImageScaling = ToolStripItemImageScaling.None;
            btSaveAsFile.Name = "btSaveAsFile";
            btSaveAsFile.Padding = new Padding(1);
            btSaveAsFile.Size = new Size(22, 23);
            btSaveAsFile.Text = "Сохранить файл как";
            btSaveAsFile.ToolTipText = "Сохранить файл как";
            btSaveAsFile.Click += SaveAsFile_Click;
            // 
            // btSaveAllFiles
            // 
            btSaveAllFiles.AutoToolTip = true;
            btSaveAllFiles.DefaultForeColore = Color.Empty;
            btSaveAllFiles.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btSaveAllFiles.Enabled = false;
            btSaveAllFiles.Image = Properties.Resources.SaveAllFilesIcon;
            btSaveAllFiles.ImageScaling = ToolStripItemImageScaling.None;
            btSaveAllFiles.Name = "btSaveAllFiles";
            btSaveAllFiles.Padding = new Padding(1);
            btSaveAllFiles.Size = new Size(22, 23);
            btSaveAllFiles.Text = "Сохранить все файлы";
            btSaveAllFiles.ToolTipText = "Сохранить все файлы";
            btSaveAllFiles.Click += SaveAllFiles_Click;
            // 
            // btUndo
            // 
            btUndo.BackColor = Color.FromArgb(50, 50, 50);
            btUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btUndo.Enabled = false;
            btUndo.Image = Properties.Resources.UndoIcon;
            btUndo.ImageScaling = ToolStripItemImageScaling.None;
            btUndo.Name = "btUndo";
            btUndo.Padding = new Padding(1);
            btUndo.Size = new Size(34, 20);
            btUndo.ToolTipText = "Отменить действие";
            btUndo.DropDownItemClicked += btUndo_DropDownItemClicked;
            // 
            // btRedo
            // 
            btRedo.BackColor = Color.FromArgb(50, 50, 50);
            btRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btRedo.Enabled = false;
            btRedo.Image = Properties.Resources.RedoIcon;
            btRedo.ImageScaling = ToolStripItemImageScaling.None;
            btRedo.Name = "btRedo";
            btRedo.Padding = new Padding(1);
            btRedo.Size = new Size(34, 20);
            btRedo.ToolTipText = "Повторить действие";
            btRedo.DropDownItemClicked += btRedo_DropDownItemClicked;
            // 
            // btSerchInHelp
            // 
            btSerchInHelp.Alignment = ToolStripItemAlignment.Right;
            btSerchInHelp.BackColor = Color.Transparent;
            btSerchInHelp.DefaultForeColore = Color.Empty;
            btSerchInHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btSerchInHelp.Image = Properties.Resources.SearchIcon;
            btSerchInHelp.ImageScaling = ToolStripItemImageScaling.None;
            btSerchInHelp.Name = "btSerchInHelp";
            btSerchInHelp.Padding = new Padding(0);
            btSerchInHelp.Size = new Size(20, 23);
            btSerchInHelp.Text = "Искать";
            btSerchInHelp.ToolTipText = "Искать текст по справке";
            btSerchInHelp.Click += btSearchInHelp_Click;
            // 
            // miDebug
            // 
            miDebug.DefaultForeColore = Color.Gainsboro;
            miDebug.ForeColor = Color.Gainsboro;
            miDebug.Name = "miDebug";
            miDebug.Size = new Size(55, 24);
            miDebug.Text = "debug";
            miDebug.Visible = false;
            miDebug.Click += miDebug_Click;
            // 
            // tbHelp
            // 
            tbHelp.Alignment = ToolStripItemAlignment.Right;
            tbHelp.BackColor = Color.FromArgb(55, 55, 55);
            tbHelp.Font = new Font("Segoe UI", 9F);
            tbHelp.ForeColor = Color.DarkGray;
            tbHelp.Name = "tbHelp";
            tbHelp.PlaceholderText = "Поиск по справке";
            tbHelp.Size = new Size(300, 23);
            tbHelp.Text = "Поиск по справке";
            tbHelp.TextInputColor = Color.White;
            tbHelp.ToolTipText = "Введите текст для получения справки и нажмите кнопку поиска справа";
            tbHelp.KeyPress += tbHelp_KeyPress;
            // 
            // btUpdate
            // 
            btUpdate.Alignment = ToolStripItemAlignment.Right;
            btUpdate.BackColor = Color.Transparent;
            btUpdate.DefaultForeColore = Color.Empty;
            btUpdate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btUpdate.Image = Properties.Resources.Download24;
            btUpdate.ImageScaling = ToolStripItemImageScaling.None;
            btUpdate.Name = "btUpdate";
            btUpdate.Padding = new Padding(0);
            btUpdate.Size = new Size(24, 24);
            btUpdate.Text = "Скачать";
            btUpdate.Visible = false;
            // 
            // tcWorkForm
            // 
            tcWorkForm.AllowDrop = true;
            tcWorkForm.ContextMenuStrip = cMenuTab;
            tcWorkForm.Controls.Add(tpHome);
            tcWorkForm.Controls.Add(tpNewFile);
            tcWorkForm.Dock = DockStyle.Fill;
            tcWorkForm.IsFileControl = true;
            tcWorkForm.ItemSize = new Size(0, 24);
            tcWorkForm.Location = new Point(0, 27);
            tcWorkForm.Margin = new Padding(0);
            tcWorkForm.MyBackColor = Color.FromArgb(40, 40, 40);
            tcWorkForm.Name = "tcWorkForm";
            tcWorkForm.Padding = new Point(0, 0);
            tcWorkForm.SelectedIndex = 0;
            tcWorkForm.ShowToolTips = true;
            tcWorkForm.Size = new Size(1346, 845);
            tcWorkForm.TabIndex = 4;
            tcWorkForm.SelectedIndexChanged += tcWorkForm_SelectedIndexChanged;
            tcWorkForm.DragDrop += parentForm_DragDrop;
            tcWorkForm.DragEnter += parentForm_DragEnter;
            // 
            // tpHome
            // 
            tpHome.BackColor = Color.FromArgb(50, 50, 50);
            tpHome.Controls.Add(lbNoRecentFiles);
            tpHome.Controls.Add(pnRecentMain);
            tpHome.Controls.Add(licenseProblemControl);
            tpHome.Controls.Add(pnVideoMain);
            tpHome.Location = new Point(4, 25);
            tpHome.Margin = new Padding(0);
            tpHome.Name = "tpHome";
            tpHome.Size = new Size(1338, 816);
            tpHome.TabIndex = 0;
            tpHome.ToolTipText = "На начальную страницу";
            // 
            // lbNoRecentFiles
            // 
            lbNoRecentFiles.Dock = DockStyle.Fill;
            lbNoRecentFiles.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
            lbNoRecentFiles.ForeColor = Color.Gainsboro;
            lbNoRecentFiles.Location = new Point(0, 592);
            lbNoRecentFiles.Name = "lbNoRecentFiles";
            lbNoRecentFiles.Size = new Size(858, 224);
            lbNoRecentFiles.TabIndex = 3;
            lbNoRecentFiles.Text = "Здесь скоро появятся Ваши файлы";
            lbNoRecentFiles.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnRecentMain
            // 
            pnRecentMain.AutoScroll = true;
            pnRecentMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnRecentMain.Controls.Add(pnRecentLong);
            pnRecentMain.Controls.Add(pnRecentLastWeek);
            pnRecentMain.Controls.Add(pnRecentThisWeek);
            pnRecentMain.Controls.Add(pnRecentYesterday);
            pnRecentMain.Controls.Add(pnRecentToday);
            pnRecentMain.Controls.Add(pnRecentFixed);
            pnRecentMain.Dock = DockStyle.Fill;
            pnRecentMain.Location = new Point(0, 592);
            pnRecentMain.Margin = new Padding(0);
            pnRecentMain.Name = "pnRecentMain";
            pnRecentMain.Size = new Size(858, 224);
            pnRecentMain.TabIndex = 2;
            // 
            // pnRecentLong
            // 
            pnRecentLong.AutoSize = true;
            pnRecentLong.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnRecentLong.Dock = DockStyle.Top;
            pnRecentLong.Location = new Point(0, 0);
            pnRecentLong.Margin = new Padding(0);
            pnRecentLong.Name = "pnRecentLong";
            pnRecentLong.Size = new Size(858, 0);
            pnRecentLong.TabIndex = 3;
            // 
            // pnRecentLastWeek
            // 
            pnRecentLastWeek.AutoSize = true;
            pnRecentLastWeek.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnRecentLastWeek.Dock = DockStyle.Top;
            pnRecentLastWeek.Location = new Point(0, 0);
            pnRecentLastWeek.Margin = new Padding(0);
            pnRecentLastWeek.Name = "pnRecentLastWeek";
            pnRecentLastWeek.Size = new Size(858, 0);
            pnRecentLastWeek.TabIndex = 2;
            // 
            // pnRecentThisWeek
            // 
            pnRecentThisWeek.AutoSize = true;
            pnRecentThisWeek.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnRecentThisWeek.Dock = DockStyle.Top;
            pnRecentThisWeek.Location = new Point(0, 0);
            pnRecentThisWeek.Margin = new Padding(0);
            pnRecentThisWeek.Name = "pnRecentThisWeek";
            pnRecentThisWeek.Size = new Size(858, 0);
            pnRecentThisWeek.TabIndex = 1;
            // 
            // pnRecentYesterday
            // 
            pnRecentYesterday.AutoSize = true;
            pnRecentYesterday.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnRecentYesterday.Dock = DockStyle.Top;
            pnRecentYesterday.Location = new Point(0, 0);
            pnRecentYesterday.Margin = new Padding(0);
            pnRecentYesterday.Name = "pnRecentYesterday";
            pnRecentYesterday.Size = new Size(858, 0);
            pnRecentYesterday.TabIndex = 1;
            // 
            // pnRecentToday
            // 
            pnRecentToday.AutoSize = true;
            pnRecentToday.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnRecentToday.Dock = DockStyle.Top;
            pnRecentToday.Location = new Point(0, 0);
            pnRecentToday.Margin = new Padding(0);
            pnRecentToday.Name = "pnRecentToday";
            pnRecentToday.Size = new Size(858, 0);
            pnRecentToday.TabIndex = 1;
            // 
            // pnRecentFixed
            // 
            pnRecentFixed.AutoSize = true;
            pnRecentFixed.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnRecentFixed.Dock = DockStyle.Top;
            pnRecentFixed.Location = new Point(0, 0);
            pnRecentFixed.Margin = new Padding(0);
            pnRecentFixed.Name = "pnRecentFixed";
            pnRecentFixed.Size = new Size(858, 0);
            pnRecentFixed.TabIndex = 0;
            // 
            // licenseProblemControl
            // 
            licenseProblemControl.AutoSize = true;
            licenseProblemControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            licenseProblemControl.BackColor = Color.FromArgb(50, 50, 50);
            licenseProblemControl.Dock = DockStyle.Top;
            licenseProblemControl.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(204)));
            licenseProblemControl.ForeColor = Color.Gainsboro;
            licenseProblemControl.Location = new Point(0, 0);
            licenseProblemControl.Margin = new Padding(0);
            licenseProblemControl.Name = "licenseProblemControl";
            licenseProblemControl.Size = new Size(858, 592);
            licenseProblemControl.TabIndex = 1;
            // 
            // pnVideoMain
            // 
            pnVideoMain.AutoScroll = true;
            pnVideoMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnVideoMain.Dock = DockStyle.Right;
            pnVideoMain.Location = new Point(858, 0);
            pnVideoMain.Margin = new Padding(0);
            pnVideoMain.Name = "pnVideoMain";
            pnVideoMain.Size = new Size(480, 816);
            pnVideoMain.TabIndex = 0;
            // 
            // tpNewFile
            // 
            tpNewFile.BackColor = Color.FromArgb(50, 50, 50);
            tpNewFile.Location = new Point(4, 25);
            tpNewFile.Name = "tpNewFile";
            tpNewFile.Padding = new Padding(3);
            tpNewFile.Size = new Size(1338, 816);
            tpNewFile.TabIndex = 1;
            tpNewFile.Text = "    +";
            tpNewFile.ToolTipText = "Создать новый расчет";
            // 
            // ParentForm
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(170, 0, 0);
            ClientSize = new Size(1346, 872);
            Controls.Add(tcWorkForm);
            Controls.Add(MenuMain);
            DoubleBuffered = true;
            Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(204)));
            ForeColor = Color.Black;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = MenuMain;
            Margin = new Padding(3, 4, 3, 4);
            Name = "ParentForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "StatUs";
            WindowState = FormWindowState.Maximized;
            FormClosing += parentForm_FormClosing;
            FormClosed += ParentForm_FormClosed;
            DragDrop += parentForm_DragDrop;
            DragEnter += parentForm_DragEnter;
            KeyDown += parentForm_KeyDown;
            cMenuTab.ResumeLayout(false);
            MenuMain.ResumeLayout(false);
            MenuMain.PerformLayout();
            tcWorkForm.ResumeLayout(false);
            tpHome.ResumeLayout(false);
            tpHome.PerformLayout();
            pnRecentMain.ResumeLayout(false);
            pnRecentMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
            }
        #endregion
        }
    }
