/*
 * Runs the application's main window, a tab control in which each calculation file gets its own
 * tab next to a fixed home page and a "+" page, with menus and toolbar buttons that act on the
 * selected tab. The constructor may show a splash while the engine loads, then builds the designer
 * layout, wires up events and fills the home page's video columns and recent-file lists; opening
 * the files passed in and showing warnings wait for the Shown event. Files reach tabs through
 * OpenFiles, then OpenCalculationFile, then ShowNewForm, and leave through TryCloseSelectedForm,
 * which close-all and window closing call in loops. The static fileManager, the isClosing and
 * isClosed flags and the global settings singleton are shared by every handler. Settings changes
 * reach ReloadGlobal, and selection or content changes reach Rebuild, which recomputes the title,
 * button states and undo lists.
 */
using Common.Data.Input;
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Services;
using MelteRio.BL.Web;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Attributes;
using MelteRio.Data.Dal;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Market;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Controls;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using StatUs.UI.Services.Warning;
using StatUs.UI.Views.Data_base;
using StatUs.UI.Views.Reduction;
using StatUs.UI.Views.Settings;
using StatUs.UI.Views.Settings.Export;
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

namespace StatUs.UI.Views;

/// <summary>
/// All designer-generated layout sits in InitializeComponent at the end of this class; every
/// hand-written handler reports its failures through Error rather than letting them escape.
/// </summary>
public class FrmParent : Form
{
    /// <summary>
    /// Counts the two tabs that never hold a file, the home page and the "+" page added in
    /// InitializeComponent, so TabCount minus this is the number of open files; for example, 5 tabs
    /// means 3 files.
    /// </summary>
    const int TAB_COUNT_NO_FILES = 2;

    /// <summary>
    /// One static instance for the calculation-file type, used by the open dialog, save, save-as,
    /// save-all and save-on-close, so every tab goes through the same manager.
    /// </summary>
    static readonly FileManager fileManager = new(new DocumentInfoCalculationFile());

    /// <summary>
    /// Set while a batch close runs (close-all or window closing); RebuildAsync checks it, so the
    /// tab switches made by those loops do not each queue a rebuild.
    /// </summary>
    static bool isClosing = false;
    /// <summary>
    /// Set once in ParentForm_FormClosed; Reload checks it, so a settings change arriving after the
    /// window closed does not touch its controls.
    /// </summary>
    static bool isClosed = false;

    private System.ComponentModel.IContainer components = null;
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
    private ContextMenuStrip cMenuTab;
    private FToolStripMenuItem cmiNewFile;
    private FToolStripMenuItem cmiOpenFile;
    private FToolStripMenuItem cmiCloseFile;
    private FToolStripMenuItem cmiCloneFile;
    /// <summary>
    /// Split button whose Tag holds the drop-down state that LoadOpenFile uses to decide whether a
    /// click opens the file dialog.
    /// </summary>
    private ToolStripSplitButton btOpenFile;
    private FToolStripMenuItem btSaveFile;
    private FToolStripMenuItem btSaveAsFile;
    private ToolStripSplitButton btUndo;
    private FToolStripMenuItem btSaveAllFiles;
    private FTabControl tcWorkForm;
    private ToolStripSplitButton btRedo;
    private FToolStripMenuItem miSaveAllFiles;
    private FToolStripMenuItem miCloseFile;
    private FToolStripMenuItem btNewFile;
    private FToolStripMenuItem miCloneFile;
    private FToolStripMenuItem miActivation;
    private FToolStripMenuItem miHelp;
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
    private FToolStripMenuItem miRegisterComp;
    private FToolStripMenuItem miDeleteComp;
    private FToolStripMenuItem miAccount;
    private FToolStripMenuItem miOpenFolderWithFile;
    private FToolStripMenuItem miSave;
    private FToolStripMenuItem miSaveAs;
    /// <summary>
    /// Hidden until CheckNewVersion finds a newer release; it then gets the version-history click
    /// handler.
    /// </summary>
    private FToolStripMenuItem btUpdate;
    private FToolStripMenuItem btSerchInHelp;
    private ToolStripTextBoxPlaceholder tbHelp;
    private FToolStripMenuItem miExportSettings;
    private FToolStripMenuItem miHowActivate;
    private FToolStripMenuItem miDebug;
    private FToolStripMenuItem miFinalizeSession;
    private FToolStripMenuItem miBug;
    private TabPage tpHome;
    private TabPage tpNewFile;
    private FlowLayoutPanel pnVideoMain;
    private CtrlLicenseProblem ctrlLicenseProblem;
    private Panel pnRecentMain;
    private Panel pnRecentThisWeek;
    private Panel pnRecentYesterday;
    private Panel pnRecentToday;
    private Panel pnRecentFixed;
    private Panel pnRecentLong;
    private Panel pnRecentLastWeek;
    private Label lbNoRecentFiles;
    private FToolStripMenuItem miSystemDB;
    private FToolStripMenuItem miFileDB;
    private FToolStripMenuItem miExportDateBase;
    private FToolStripMenuItem miSystemDBToDefault;
    private FToolStripMenuItem miDefaultDB;
    private FToolStripMenuItem migDataBase;
    private FToolStripMenuItem miReportsServiceEditor;
    private FToolStripMenuItem miServiceEditors;
    private FToolStripMenuItem miTopReportsServiceEditor;
    private FToolStripMenuItem miUnderWindowsReportsServiceEditor;
    private Panel pnSearchRecentFile;
    private TextBoxPlaceholder tbSearchRecentFile;
    private Button btSearchRecentFile;
    private Panel pnRecentMain1;
    private Button btSearchRecentFileClear;
    private FToolStripMenuItem miReductionCalculator;
    private FToolStripMenuItem miDownloadLastVersion;

    /// <summary>
    /// Win32 call that stops repainting of the given window until it is called again with
    /// IntPtr.Zero, which is why every caller unlocks in a finally block; only one window can be
    /// locked at a time.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
    private static extern bool LockWindowUpdate(IntPtr hWndLock);

    /// <summary>
    /// Form of the selected tab; when it is null the code treats the selection as having no file,
    /// so most handlers test it before acting.
    /// </summary>
    IWorkForm SelectedForm => tcWorkForm.SelectedForm;

    /// <summary>
    /// Builds the window in a fixed order, with each stage in its own try so that a failure is
    /// reported through Error and the next stage still runs. The filePaths are opened only in the
    /// Shown handler, once the window exists on screen.
    /// </summary>
    public FrmParent(string[] filePaths)
    {
        try
        {
            // An empty systems list is taken as the engine not being loaded yet: a splash dialog
            // blocks here while Engine.Init runs on the thread pool.
            if (!Dal.DBStorage.SystemsDB.Any())
                using (var form = new FrmAboutProgram())
                {
                    form.InitScreenSaver();
                    // Subscribed before Init starts so the Loaded event cannot be missed; Invoke
                    // runs the close on the splash form's thread, which lets ShowDialog return and
                    // the using block dispose the splash.
                    Engine.Loaded += (s, e) => form.Invoke(() => form.Close());
                    Task.Run(Engine.Init);
                    form.ShowDialog();
                }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
        try
        {
            // Must run before any stage below, because they all attach to or fill controls created
            // here.
            InitializeComponent();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
        using (new UpdateControlService(this))
        {
            // Calling ReloadGlobal with no arguments refreshes the title, license menus and
            // license panel in full; after that, command-line files open and startup warnings
            // appear over a visible window.
            Shown += (s, e) =>
            {
                try
                {
                    ReloadGlobal();
                    OpenFiles(filePaths);
                    ShowWarningsAfterLoad();
                }
                catch (Exception ex)
                {
                    Error(ex);
                }
            };
            // Every later settings change goes through Reload, which drops it if the handle is not
            // created or the form has closed; Invoke runs ReloadGlobal on the form's UI thread
            // whichever thread raises the event.
            Settings<SettingsGlobal>.Instance.Reloaded += (s, e) => Reload(() => Invoke(() => ReloadGlobal(e)));
            try
            {
                // Event wiring for the tab control and split buttons; these three must follow
                // InitializeComponent and are grouped under one try, so a failure in one skips the
                // rest.
                LoadTabControl();
                LoadOpenFile();
                LoadUndo();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            LoadVideo();
            // Any change in the recent-files store redraws both drop-down menus and all home-page
            // groups.
            RecentFilesService.Changed += (s, e) => RebuildRecentFiles();
            try { Rebuild(); }
            catch (Exception ex)
            {
                Error(ex);
            }
            try { RebuildRecentFiles(); }
            catch (Exception ex)
            {
                Error(ex);
            }
            // Runs synchronously inside the constructor, so its web lookup happens before the
            // window is first shown; any failure only reaches Error.
            try { CheckNewVersion(); }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }

    /// <summary>
    /// Connects the tab control's own page commands to this form: creating goes to NewFile, cloning
    /// to CloneWorkForm and a close request to TryCloseSelectedForm. Every selection change also
    /// queues RebuildAsync, in addition to the tcWorkForm_SelectedIndexChanged handler added by the
    /// designer.
    /// </summary>
    void LoadTabControl()
    {
        tcWorkForm.CreatingPage += NewFile;
        tcWorkForm.CloningPage += CloneWorkForm;
        tcWorkForm.SelectedIndexChanged += RebuildAsync;
        tcWorkForm.ClosingPage += (s, e) => TryCloseSelectedForm();
    }

    /// <summary>
    /// Reads the video list once and builds two columns from the same array, one per category;
    /// LoadVideoPanel itself skips videos of the other category.
    /// </summary>
    void LoadVideo()
    {
        try
        {
            var videos = Engine.GetVideos();
            LoadVideoPanel(videos, VideoCategory.Program);
            LoadVideoPanel(videos, VideoCategory.Theory);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Builds one column of video tiles on the first call (pnVideoGroup null), or reorders the
    /// existing tiles when the sort buttons pass their controls back in. The per-category flag in
    /// global settings picks the order: true sorts by CreateDate newest first, false keeps the
    /// array's own order.
    /// </summary>
    void LoadVideoPanel(StatUsVideo[] videos, VideoCategory category, TableLayoutPanel pnVideoGroup = null, Label lbTitle = null, Button btSortByNumber = null, Button btSortByDate = null)
    {
        var isNew = pnVideoGroup == null;
        var settings = Settings<SettingsGlobal>.Instance;
        var sort = category == VideoCategory.Program ? settings.IsSortVideoProgramByDate : settings.IsSortVideoTheoryByDate;

        if (isNew)
        {
            pnVideoGroup = new TableLayoutPanel()
            {
                Dock = DockStyle.Right,
                Size = new System.Drawing.Size(230, 450),
                AutoScroll = false,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 3,
            };
            // Column 0 takes half the width for the title and columns 1 and 2 size to the two sort
            // buttons; each tile added later spans all three columns.
            pnVideoMain.Controls.Add(pnVideoGroup);
            pnVideoGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            pnVideoGroup.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            pnVideoGroup.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            lbTitle = new Label()
            {
                Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204))),
                ForeColor = System.Drawing.Color.Gainsboro,
                Size = new System.Drawing.Size(150, 30),
                AutoSize = true,
                Text = category == VideoCategory.Program ? "О программе" : "Теория  ",
            };
            ttip.SetToolTip(lbTitle, category == VideoCategory.Program ? "Обучающий курс по приложению StatUs" : "Курс видеоуроков о теории расчёта несущей способности вентфасадов");

            pnVideoGroup.Controls.Add(lbTitle);
            btSortByNumber = new Button()
            {
                Size = new System.Drawing.Size(25, 25),
                FlatStyle = FlatStyle.Flat,
                Image = Resources.SortByNumber,
            };
            btSortByDate = new Button()
            {
                Size = new System.Drawing.Size(25, 25),
                FlatStyle = FlatStyle.Flat,
                Image = Resources.SortByDate,
            };
            btSortByNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            btSortByNumber.FlatAppearance.BorderSize = 0;
            ttip.SetToolTip(btSortByNumber, "Отсортировать по рекомендуемому порядку просмотра");
            // Both sort buttons write the choice into a settings copy, apply it through Reload so
            // it is stored in the global settings, then call this method again with the existing
            // controls to reorder them in place instead of building new ones.
            btSortByNumber.Click += (s, e) =>
            {
                var cs = Settings<SettingsGlobal>.CopyInstance;
                if (category == VideoCategory.Program)
                {
                    cs.IsSortVideoProgramByDate = false;
                }
                else
                    cs.IsSortVideoTheoryByDate = false;
                settings.Reload(cs);
                LoadVideoPanel(videos, category, pnVideoGroup, lbTitle, btSortByNumber, btSortByDate);
            };
            btSortByDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            btSortByDate.FlatAppearance.BorderSize = 0;
            ttip.SetToolTip(btSortByDate, "Отсортировать по дате выхода видео");
            btSortByDate.Click += (s, e) =>
            {
                var cs = Settings<SettingsGlobal>.CopyInstance;
                if (category == VideoCategory.Program)
                {
                    cs.IsSortVideoProgramByDate = true;
                }
                else
                    cs.IsSortVideoTheoryByDate = true;
                settings.Reload(cs);
                LoadVideoPanel(videos, category, pnVideoGroup, lbTitle, btSortByNumber, btSortByDate);
            };
            pnVideoGroup.Controls.Add(btSortByNumber);
            pnVideoGroup.Controls.Add(btSortByDate);
        }
        // Marks the active sort: with date sorting on, the date button gets the darker grey and
        // the number button takes the panel colour; with it off, the two swap.
        btSortByNumber.BackColor = sort ? pnVideoGroup.BackColor : System.Drawing.Color.FromArgb(75, 75, 75);
        btSortByDate.BackColor = sort ? System.Drawing.Color.FromArgb(75, 75, 75) : pnVideoGroup.BackColor;

        if (sort)
        {
            // Date sorting works on a sorted copy, so the original array keeps the order that
            // sorting by number relies on.
            var sorted = videos.OrderByDescending(v => v.CreateDate).ToArray();
            foreach (var video in sorted)
                InitVideoFor(video);
        }
        else
        {
            foreach (var video in videos)
                InitVideoFor(video);
        }

        // Local helper used by both loops; it returns at once for videos of the other category, so
        // each column holds only its own.
        void InitVideoFor(StatUsVideo video)
        {
            if (video.Category != category) return;

            if (isNew)
            {
                var panel = new VideosPanel(video);
                pnVideoGroup.Controls.Add(panel);
                pnVideoGroup.SetColumnSpan(panel, 3);
                // Hovering a tile sets IsFocused on that tile only and clears it on every sibling,
                // then moves focus to the first tab page.
                panel.EnterMouse += (s, targetPanel) =>
                {
                    foreach (var control in pnVideoGroup.Controls)
                        if (control is VideosPanel p)
                        {
                            p.IsFocused = s.Equals(control);
                        }
                    tcWorkForm.TabPages[0].Select();
                };
            }
            else
            {
                // Reorder path: SendToBack moves a tile to the end of the control collection, so
                // sending each matching tile back in the chosen order leaves the tiles in that
                // order after the title and buttons. For example, with C the newest, then B, then
                // A, date order ends as C, B, A.
                foreach (var target in pnVideoGroup.Controls)
                    if (target is VideosPanel panel)
                    {
                        if (panel.Video.Equals(video))
                        {
                            panel.SendToBack();
                            break;
                        }
                    }
            }
        }
    }

    /// <summary>
    /// The Tag is false while the drop-down is open, true once it has closed, and null before first
    /// use. A click opens the file dialog only when the Tag is null or true, or when there are no
    /// recent items, so clicks made while the list is open do not also show the dialog.
    /// </summary>
    void LoadOpenFile()
    {
        btOpenFile.DropDownOpening += (s, e) => btOpenFile.Tag = false;
        btOpenFile.DropDownClosed += (s, e) => btOpenFile.Tag = true;
        btOpenFile.Click += (s, e) =>
        {
            if (btOpenFile.Tag == null || (bool)btOpenFile.Tag || !btOpenFile.HasDropDownItems)
            {
                OpenFile_Click(s, e);
            }
        };
    }

    /// <summary>
    /// Uses the same Tag gating as the open button: clicking the main part undoes or redoes one
    /// step only while its list is not open, and picking a list entry is handled by the
    /// DropDownItemClicked handlers.
    /// </summary>
    void LoadUndo()
    {
        btUndo.DropDownOpening += (s, e) => btUndo.Tag = false;
        btUndo.DropDownClosed += (s, e) => btUndo.Tag = true;
        btRedo.DropDownOpening += (s, e) => btRedo.Tag = false;
        btRedo.DropDownClosed += (s, e) => btRedo.Tag = true;
        btUndo.Click += (s, e) =>
        {
            if (btUndo.Tag == null || (bool)btUndo.Tag)
                Undo();
        };
        btRedo.Click += (s, e) =>
        {
            if (btRedo.Tag == null || (bool)btRedo.Tag)
                Redo();
        };
    }

    /// <summary>
    /// Each WarningService call gets this window as owner; any messages the engine collected while
    /// loading are shown together at the end.
    /// </summary>
    void ShowWarningsAfterLoad()
    {
        WarningService.ShowIsBracketMomentZConsole(this);
        WarningService.ShowCheckDataBases(this);
        WarningService.ShowManyStatUsInstall(this);

        if (Engine.Warnings.NoEmpty())
        {
            MessageService.Warning(Engine.Warnings);
        }
    }

    /// <summary>
    /// Runs the actions in order and skips all of them when the window handle is not yet created or
    /// the form has closed. Each action has its own try, so one failure is reported and the rest
    /// still run; null entries are skipped.
    /// </summary>
    void Reload(params Action[] actions)
    {
        if (!IsHandleCreated) return;
        if (isClosed) return;
        foreach (var action in actions)
        {
            try
            {
                action?.Invoke();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }

    /// <summary>
    /// With e null (the first call, from Shown), everything is refreshed. For a settings change,
    /// each part refreshes only if the properties it reads differ between old and new settings:
    /// license fields redo the title, computer menu items and license panel; IncognitoSystems
    /// reloads data and recent files; PrivateFunctions reloads calculation settings.
    /// </summary>
    void ReloadGlobal(Settings<SettingsGlobal>.SettingsReloadEventArgs e = null)
    {
        try
        {
            if (e == null ||
                e.OldSettings.IsSuccessLicense != e.NewSettings.IsSuccessLicense ||
                e.OldSettings.LicenseStatus != e.NewSettings.LicenseStatus ||
                e.OldSettings.WebError != e.NewSettings.WebError)
            {
                ReloadTitle();
                ReloadRegisterComputer();
                ReloadLicenseProblem();
            }
            if (e != null && e.OldSettings.IncognitoSystems != e.NewSettings.IncognitoSystems)
            {
                Dal.Reload();
                RebuildRecentFiles();
            }
            if (e != null && e.OldSettings.PrivateFunctions != e.NewSettings.PrivateFunctions)
            {
                SettingsCalculationData.Reload();
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// The background colour shows the license state, checked in order: free edition first, then a
    /// valid license, otherwise the same red the designer sets as default. Rebuild then refreshes
    /// the title text.
    /// </summary>
    void ReloadTitle()
    {
        SettingsGlobal settings = Settings<SettingsGlobal>.Instance;
        BackColor = settings.IsSuccessFree
            ? Color.FromArgb(40, 120, 40)
            : settings.IsSuccessLicense
                ? Color.FromArgb(40, 40, 40)
                : Color.FromArgb(170, 0, 0);
        Rebuild();
    }

    void ReloadRegisterComputer()
    {
        try
        {
            var settings = Settings<SettingsGlobal>.Instance;
            // Register is shown only while the status carries the not-registered flag, and delete
            // whenever a computer id is stored, so both can be visible at once.
            miRegisterComp.Visible = settings.LicenseStatus.HasFlag(LicenseStatus.ComputerNoRegistered);
            miDeleteComp.Visible = !string.IsNullOrEmpty(settings.ComputerId);

            Warning.Show<WarningExpireDate>(this);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// The license panel at the top of the home page is rebuilt and shown while the license is not
    /// valid, and hidden otherwise.
    /// </summary>
    void ReloadLicenseProblem()
    {
        SettingsGlobal settings = Settings<SettingsGlobal>.Instance;
        if (!settings.IsSuccessLicense)
        {
            ctrlLicenseProblem.Rebuild();
            ctrlLicenseProblem.Visible = true;
        }
        else
        {
            ctrlLicenseProblem.Visible = false;
        }
    }

    /// <summary>
    /// Compares the entry assembly's version with the latest version reported by WebService, and
    /// only a strictly greater remote version changes anything. In that case the download button
    /// appears, a tray icon is added, and five seconds later its balloon pops up.
    /// </summary>
    void CheckNewVersion()
    {
        try
        {
            var nowVersion = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version;
            var lastVersion = WebService.GetLastStatUsVersion();
            if (lastVersion > nowVersion)
            {
                btUpdate.ToolTipText = $"Доступно обновление.\nСкачать версию {lastVersion.ToShortString()}";
                // The update button reuses the version-history handler; this subscription is made
                // at most once, because the method runs only from the constructor.
                btUpdate.Click += miHistory_Click;
                btUpdate.Visible = true;

                var notify = new NotifyIcon()
                {
                    BalloonTipTitle = Application.ProductName,
                    Text = $"Доступна новая версия {Application.ProductName} {lastVersion.ToShortString()}",
                    BalloonTipText = $"Доступна новая версия {lastVersion.ToShortString()}\nЧтобы узнать подробности нажмите здесь",
                    BalloonTipIcon = ToolTipIcon.Info,
                    Icon = Icon,
                    Visible = true
                };
                // Clicking the tray icon shows the balloon again; 120000 is the requested display
                // time in milliseconds.
                notify.Click += (s, e) => notify.ShowBalloonTip(120000);
                notify.BalloonTipClicked += (s, e) => GoToUrl($"{WebService.UrlHttps}/Support/History?version={nowVersion.ToShortString()}#download");

                // The tray icon lives until the application exits; it is hidden before disposal so
                // it leaves the notification area at once.
                Application.ApplicationExit += (s, e) =>
                {
                    notify.Visible = false;
                    notify.Dispose();
                };
                // One-shot WinForms timer: its first tick, after 5000 ms, shows the balloon, then
                // disables and disposes the timer, so it never fires twice.
                var timer = new Timer()
                {
                    Interval = 5000,
                };
                timer.Tick += (s, e) =>
                {
                    notify.ShowBalloonTip(120000);
                    timer.Enabled = false;
                    timer.Dispose();
                };
                timer.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Entry point for rebuilds requested by tab changes, new tabs and work forms. It returns at
    /// once while a batch close runs; otherwise a thread-pool task calls Invoke, which runs Rebuild
    /// on the UI thread and waits for it, and any exception comes back through the await into
    /// Error.
    /// </summary>
    private async void RebuildAsync(object sender, EventArgs e)
    {
        try
        {
            if (isClosing) return;
            await Task.Factory.StartNew(() =>
            Invoke(Rebuild));
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Recomputes everything that depends on the selected tab or the license: file buttons, the
    /// window title with status notes, the undo lists, and the database and editor menu items. It
    /// exits at once while there are fewer than TAB_COUNT_NO_FILES tabs.
    /// </summary>
    void Rebuild()
    {
        if (tcWorkForm.TabCount < TAB_COUNT_NO_FILES) return;
        RebuildFileButtons();

        // For each key of this dictionary whose flag is set in the status, its text is appended in
        // the dictionary's order, so a status carrying both the expiry flag and the
        // session-finalized flag gets both bracketed notes, expiry first.
        var diffLicenseStatusText = new Dictionary<LicenseStatus, string>()
        {
            {LicenseStatus.No, "" },
            {LicenseStatus.NotActivate, " [Лицензия не активирована на данном компьютере]" },
            {LicenseStatus.ComputerNoRegistered, " [Компьютер не зарегистрирован в системе лицензирования]" },
            {LicenseStatus.LicenseExpire, " [Срок действия лицензии закончился]" },
            {LicenseStatus.LicenseMaxLimit, " [Количество активных пользователей превышает максимально допустимое]" },
            {LicenseStatus.LicenseFailure, " [В текущей версии обнаружены критические ошибки]" },
            {LicenseStatus.SessionFinalize, " [Сессия работы в программе была завершена]" },
            {LicenseStatus.SessionFinalizeByAdmin, " [Сессия работы в программе была завершена администратором группы]" },
            {LicenseStatus.NetNotActivate, " [Сетевая лицензия неактивна]" },
            {LicenseStatus.NeedConfirmComputerRegistration, " [Требуется подтверждение регистрации компьютера]" },
            {LicenseStatus.NoAvailableLicenses, " [Лицензия компьютера уже используется]" },
        };
        var settings = Settings<SettingsGlobal>.Instance;
        var licenseStatus = settings.LicenseStatus;
        var statusText = "";
        // No web connection takes priority: then only the no-internet note is used and the license
        // flags are not read. When connected but no flag matched, the server-connection note is
        // added instead.
        if (!settings.IsWebConnect)
        {
            statusText = " [Отсутствует подключение к интернету]";
        }
        else
        {
            var states = false;
            foreach (var status in diffLicenseStatusText.Keys)
                if (licenseStatus.HasFlag(status))
                {
                    statusText += diffLicenseStatusText[status];
                    states = true;
                }
            if (!states)
            {
                statusText += " [Не удалось установить соединение с сервером]";
            }
        }
        // A license that is not valid but produced no note still gets the server-connection note;
        // the free-edition note is appended after any of these.
        if (!Settings<SettingsGlobal>.Instance.IsSuccessLicense && statusText.IsEmpty())
        {
            statusText = " [Не удалось установить соединение с сервером]";
        }
        if (settings.IsSuccessFree)
        {
            statusText += " [Бесплатная версия]";
        }
        // Without a selected file the title is "StatUs" plus the notes; with one it is the form
        // text, " - StatUs" and the notes. Login and computer name are appended only when both are
        // set.
        if (SelectedForm == null)
        {
            btUndo.Enabled = btRedo.Enabled = false;
            Text = $"StatUs{statusText}";
        }
        else
        {
            RebuildTabText((WorkFormTabPage)tcWorkForm.SelectedTab);
            Text = $"{SelectedForm.Text} - StatUs{statusText}";
            RebuildUndo();
        }
        if (settings.Login.NoEmpty() && settings.ComputerName.NoEmpty())
        {
            Text += $" {settings.Login} | {settings.ComputerName}";
        }
        // The system-database item needs a manufacturer id, a valid license and a matching entry
        // in the loaded systems; its caption names that system, and it is hidden if any of these
        // is missing.
        if (settings.SystemManufacturer.NoEmpty() && settings.IsSuccessLicense)
        {
            var systemDB = Dal.DBStorage.SystemsDB.GetById(settings.SystemManufacturer);
            miSystemDB.Visible = systemDB != null;
            miSystemDB.Text = $"База данных системы {systemDB?.Name}";
        }
        else
        {
            miSystemDB.Visible = false;
        }
        miFileDB.Visible = SelectedForm != null;
        miFileDB.Text = $"База данных для файла '{SelectedForm?.Text}'";

        miServiceEditors.Enabled = SelectedForm != null;
        // Each editor item is enabled only when the selected form has a model (IHasModel) whose
        // matching report list is non-empty; "== true" turns the null from a missing model into
        // false.
        miReportsServiceEditor.Enabled = (SelectedForm as IHasModel)?.Model.Reports.Any() == true;
        miTopReportsServiceEditor.Enabled = (SelectedForm as IHasModel)?.Model.TopReports.Any() == true;
        miUnderWindowsReportsServiceEditor.Enabled = (SelectedForm as IHasModel)?.Model.UnderWindowReports.Any() == true;
    }

    /// <summary>
    /// All per-file commands share one enabled state, true exactly when a file tab is selected.
    /// Opening the containing folder also needs the file to have been loaded from disk, and
    /// close-all needs more tabs than the two fixed ones.
    /// </summary>
    void RebuildFileButtons()
    {
        var isLoaded = SelectedForm != null;
        miSaveFile.Enabled = miSaveAsFile.Enabled = btSaveFile.Enabled = btSaveAsFile.Enabled = miSave.Enabled = miSaveAs.Enabled = cmiCloneFile.Enabled = miCloneFile.Enabled = cmiCloseFile.Enabled = miCloseFile.Enabled = isLoaded;

        miOpenFolderWithFile.Enabled = isLoaded && SelectedForm.FileCategory == FileCategory.Loaded;
        miCloseAllFile.Enabled = tcWorkForm.TabCount > 2;
        RebuildSaveAllFiles();

        // The save tooltips name the selected form's FileName, or a generic word when no file is
        // selected.
        var fileName = isLoaded ? SelectedForm.FileName : "файл";
        miSaveFile.ToolTipText = btSaveFile.ToolTipText = miSave.ToolTipText = $"Сохранить {fileName}";
        miSaveAsFile.ToolTipText = btSaveAsFile.ToolTipText = miSaveAs.ToolTipText = $"Сохранить  {fileName} как...";
    }

    /// <summary>
    /// Save-all is enabled as soon as one tab is unsaved or was not loaded from disk (new or
    /// cloned); the loop stops at the first such tab and disables both controls only if none is
    /// found.
    /// </summary>
    void RebuildSaveAllFiles()
    {
        foreach (TabPage page in tcWorkForm.TabPages)
        {
            if (page is WorkFormTabPage tabPage)
                if (!tabPage.Form.IsFileSaved ||
                    !(tabPage.Form.FileCategory == FileCategory.Loaded))
                {
                    miSaveAllFiles.Enabled = btSaveAllFiles.Enabled = true;
                    return;
                }
        }
        miSaveAllFiles.Enabled = btSaveAllFiles.Enabled = false;
    }

    /// <summary>
    /// A trailing asterisk in the tab caption marks unsaved changes.
    /// </summary>
    static void RebuildTabText(WorkFormTabPage page)
    {
        var form = (page).Form;
        if (form.IsFileSaved)
            page.Text = form.Text;
        else
            page.Text = form.Text + "*";
    }

    /// <summary>
    /// Rebuilds both drop-down lists and all six home-page groups from RecentFilesService while
    /// painting is locked, and the finally block always unlocks it. With no recent files, the group
    /// panel is hidden and the empty-state label is shown instead.
    /// </summary>
    void RebuildRecentFiles()
    {
        try
        {
            LockWindowUpdate(Handle);
            RebuildRecentFilesItems(btOpenFile.DropDownItems, btOpenFile.BackColor);
            RebuildRecentFilesItems(miOpenFile.DropDownItems, miOpenFile.BackColor);
            using (new UpdateControlService(tpHome))
            {
                if (RecentFilesService.Files.Any())
                {
                    using (new UpdateControlService(pnRecentMain))
                    {

                        FillRecentFiles("Закрепленные", pnRecentFixed, f => f.Fixed);
                        // today is midnight at the start of tomorrow, so (today - ChangeDate).Days
                        // counts whole days back: a change today at 10:00 gives 14 hours, so Days
                        // is 0; yesterday at 10:00 gives 38 hours, so Days is 1. Fixed files are
                        // excluded from every date group.
                        var dateNow = DateTime.Now.Date;
                        var today = dateNow.AddDays(1);
                        FillRecentFiles("Сегодня", pnRecentToday, f => ((today - f.ChangeDate).Days == 0) && !f.Fixed);
                        FillRecentFiles("Вчера", pnRecentYesterday, f => ((today - f.ChangeDate).Days == 1) && !f.Fixed);
                        dateNow = today.AddDays(-1);
                        // Counts days back to the start of the week, with Sunday taken as 7. On a
                        // Wednesday, today is Thursday (4), so diffThisweek is 2 and this week
                        // covers Days 2 (Monday) after today and yesterday; last week, with
                        // diffLastweek 9, covers Days 3 to 9, Sunday back to the previous Monday.
                        var diffThisweek = (int)(dateNow.DayOfWeek == 0 ? (DayOfWeek)7 : today.DayOfWeek) - 2;
                        FillRecentFiles("На этой неделе", pnRecentThisWeek, f => (today - f.ChangeDate).Days <= diffThisweek && (today - f.ChangeDate).Days > 1 && !f.Fixed);
                        var diffLastweek = diffThisweek + 7;
                        FillRecentFiles("На прошлой неделе", pnRecentLastWeek, f => (today - f.ChangeDate).Days <= diffLastweek && (today - f.ChangeDate).Days > diffThisweek && (today - f.ChangeDate).Days > 1 && !f.Fixed);
                        // Everything older than the last-week range falls into this final group.
                        FillRecentFiles("Совсем давно", pnRecentLong, f => ((today - f.ChangeDate).Days > diffLastweek) && !f.Fixed);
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
            LockWindowUpdate(IntPtr.Zero);
        }
    }

    /// <summary>
    /// Refills one group panel. It filters RecentFilesService.Files by the group predicate and the
    /// search text, sorts them newest first, and adds a CtrlRecentFile for each plus a header
    /// button. If nothing matches, the panel is left empty with no header.
    /// </summary>
    void FillRecentFiles(string header, Panel panel, Func<RecentFile, bool> predicate)
    {
        using (new UpdateControlService(panel))
        {
            // The text box holds its placeholder as real text, so text equal to PlaceholderText
            // means no filter; matching is a substring test made case-insensitive by upper-casing
            // both sides.
            var filter = tbSearchRecentFile.Text == tbSearchRecentFile.PlaceholderText ? "" : tbSearchRecentFile.Text.ToUpper();
            var oldControls = panel.Controls.Cast<Control>().ToArray();
            panel.Controls.Clear();
            // The old controls leave the panel at once but are disposed later through BeginInvoke,
            // after the current message finishes; the FixedClick handler below calls
            // RebuildRecentFiles from inside one of these controls' events. Header buttons own the
            // Font created for them, so it is disposed with them.
            BeginInvoke(new Action(() =>
            {
                foreach (var old in oldControls)
                {
                    var oldFont = old is FButton ? old.Font : null;
                    old.Dispose();
                    oldFont?.Dispose();
                }
            }));
            var files = RecentFilesService.Files.Where(predicate).Where(f => string.IsNullOrEmpty(filter) || f.FileText.ToUpper().Contains(filter)).OrderByDescending(f => f.ChangeDate).ToArray();
            if (files.Any())
            {
                // All six group panels are listed, so hovering an item clears the focus mark on
                // items in every group, not only this one.
                var panelsRecent = new Panel[] { pnRecentFixed, pnRecentToday, pnRecentYesterday, pnRecentThisWeek, pnRecentLastWeek, pnRecentLong };
                var filePanels = new List<CtrlRecentFile>();
                // Controls docked to the top stack with the last one added at the top, so walking
                // from the oldest file to the newest and adding the header last shows the header,
                // then the newest file, down to the oldest.
                for (int j = files.Length - 1; j > -1; j--)
                {
                    var file = files[j];
                    var item = new CtrlRecentFile(file)
                    {
                        AutoSize = true,
                        Dock = DockStyle.Top,
                    };
                    item.EnterMouse += (s, em) =>
                    {
                        foreach (var pan in panelsRecent)
                            foreach (var control in pan.Controls)
                                if (control is CtrlRecentFile p)
                                {
                                    p.IsFocused = s.Equals(control);
                                }
                        tcWorkForm.TabPages[0].Select();
                    };
                    // A click opens the file, the close mark only removes it from recent files,
                    // and the pin toggles Fixed, saves the store and rebuilds so the file moves
                    // between the pinned and date groups.
                    item.Click += (s, ec) => OpenFiles([file.FilePath]);
                    item.CloseClick += (s, ec) => RecentFilesService.TryRemove(file.FilePath);
                    item.FixedClick += (s, ec) =>
                    {
                        file.Fixed = !file.Fixed;
                        RecentFilesService.Save();
                        RebuildRecentFiles();
                    };
                    panel.Controls.Add(item);
                    filePanels.Add(item);
                }
                // The header receives this group's items through OpeningControls; its Font is
                // disposed together with it on the next refill.
                var header1 = new FButton()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204))),
                    ForeColor = System.Drawing.Color.Gainsboro,
                    Location = new System.Drawing.Point(0, 0),
                    Margin = new Padding(3),
                    Padding = new Padding(3),
                    Size = new System.Drawing.Size(229, 30),
                    TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    Dock = DockStyle.Top,
                    Text = header,
                    BorderStyle = BorderStyle.None,
                    IsButton = true,
                    OpenOnClick = true,
                    OpeningControls = () => filePanels.ToArray()
                };
                panel.Controls.Add(header1);
            }
        }
    }

    /// <summary>
    /// Adds the fixed files first, then the rest, and each pass walks the store from its last entry
    /// to its first, so together the two passes add every file exactly once.
    /// </summary>
    void RebuildRecentFilesItems(ToolStripItemCollection items, Color backColor)
    {
        items.Clear();

        for (int i = RecentFilesService.Files.Count - 1; i > -1; i--)
        {
            var file = RecentFilesService.Files[i];
            if (file.Fixed)
                items.Add(CreateRecentFilesItem(file, backColor));
        }
        for (int i = RecentFilesService.Files.Count - 1; i > -1; i--)
        {
            var file = RecentFilesService.Files[i];
            if (!file.Fixed)
                items.Add(CreateRecentFilesItem(file, backColor));
        }
    }

    /// <summary>
    /// The tooltip lists path, object, facing, system, family (only when SubSystemText is not "-"),
    /// report count and change date; clicking goes through OpenFiles like any other open.
    /// </summary>
    FToolStripMenuItem CreateRecentFilesItem(RecentFile file, Color backColor)
    {
        var mi = new FToolStripMenuItem
        {
            Text = file.FileText,
            DefaultForeColor = Color.Gainsboro,
            BackColor = backColor,
            ToolTipText = new SB().a(file.FilePath, "\n Объект: ", file.NameObject, "\n Облицовка: ", file.Facing, "\n Система: ", file.SystemText)
            .t(file.SubSystemText != "-", "\n Семейство: ", file.SubSystemText)
            .a("\n Отчетов: ", file.ReportCount, "\n Изменен: ", file.ChangeDate)
        };
        mi.Click += (s, e) => OpenFiles([file.FilePath]);
        return mi;
    }

    /// <summary>
    /// Every text change reruns the whole recent-files rebuild, so the filter updates as the user
    /// types.
    /// </summary>
    private void tbSearchRecentFile_FTextChanged(object sender, EventArgs e)
    {
        try
        {
            RebuildRecentFiles();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    private void btSearchRecentFile_Click(object sender, EventArgs e)
    {
        try
        {
            RebuildRecentFiles();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    private void btSearchRecentFileClear_Click(object sender, EventArgs e)
    {
        try
        {
            // An empty Text fails the placeholder comparison and gives an empty filter, so every
            // recent file shows again.
            tbSearchRecentFile.Text = string.Empty;
            RebuildRecentFiles();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Called only from Rebuild when a form is selected. The buttons follow CanUndo and CanRedo,
    /// and the lists are refilled from the form's undo and redo texts.
    /// </summary>
    void RebuildUndo()
    {
        btUndo.Enabled = SelectedForm.CanUndo;
        btRedo.Enabled = SelectedForm.CanRedo;
        RebuildUndoButton(btUndo, SelectedForm.UndoItems);
        RebuildUndoButton(btRedo, SelectedForm.RedoItems);
    }

    /// <summary>
    /// Each entry gets a hover handler that looks up its current index, so the highlight matches
    /// the number of steps a click on it would undo.
    /// </summary>
    static void RebuildUndoButton(ToolStripSplitButton button, string[] items)
    {
        button.DropDownItems.Clear();
        foreach (var text in items)
        {
            var mi = new ToolStripMenuItem
            {
                Text = text,
                BackColor = SystemColors.Control
            };
            mi.MouseEnter += (s, e) => SelectUndoItems(button, button.DropDownItems.IndexOf(mi));
            button.DropDownItems.Add(mi);
        }
    }

    /// <summary>
    /// Entries up to and including index get the light-blue highlight, later ones the normal
    /// colour. For example, hovering the third entry (index 2) highlights entries 0 to 2, and
    /// clicking it calls Undo(3).
    /// </summary>
    static void SelectUndoItems(ToolStripSplitButton button, int index)
    {
        foreach (ToolStripMenuItem item in button.DropDownItems)
        {
            if (button.DropDownItems.IndexOf(item) > index)
            {
                item.BackColor = SystemColors.Control;
            }
            else
            {
                item.BackColor = Color.FromArgb(213, 234, 255);
            }
        }
    }

    /// <summary>
    /// Creates a CtrlWork with the given name and category, connects its events back to this form,
    /// and adds it as a new tab through CreatePage. Painting is locked during the insert and always
    /// unlocked in finally; if anything throws, the error is reported and null is returned.
    /// </summary>
    IWorkForm ShowNewForm(string text, FileCategory fileCategory)
    {
        try
        {
            LockWindowUpdate(Handle);
            var newForm = new CtrlWork(text, fileCategory);
            newForm.Rebuilded += RebuildAsync;
            // Reports sent to another file go to whatever GetOtherFormToAddingReport returns; when
            // it returns null (cancel or error) they are dropped.
            newForm.AddingReportsToOtherFile += (s, rr) =>
            {
                GetOtherFormToAddingReport()?.AddReports(rr.ToArray());
            };
            newForm.AddingTopReportToOtherFile += (s, r) =>
            {
                GetOtherFormToAddingReport()?.AddTopReport(r);
            };
            newForm.AddingUnderWindowReportToOtherFile += (s, r) =>
            {
                GetOtherFormToAddingReport()?.AddUnderWindowReport(r);
            };
            newForm.CalculatingFromSchemaToNewFile += CalculateFromSchemaToNewFile;
            newForm.DuplicateFormConflictReport += DuplicateFormConflictReport;
            tcWorkForm.CreatePage(newForm);
            WarningService.ShowCanChangeEditionInDemo(this);

            return newForm;
        }
        catch (Exception ex)
        {
            Error(ex);
            return null;
        }
        finally
        {
            LockWindowUpdate(IntPtr.Zero);
        }
    }

    /// <summary>
    /// Takes the first free name made of the base text plus a number, opens an empty tab and
    /// rebuilds; it is wired to the menu, the toolbar, the context menu and the tab control's
    /// page-creation event.
    /// </summary>
    void NewFile(object sender, EventArgs e)
    {
        try
        {
            var name = GetTextToNewFile("Расчет", FileCategory.New);
            ShowNewForm(name, FileCategory.New);
            RebuildAsync(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void OpenFile_Click(object sender, EventArgs e)
    {
        try
        {
            // A null result from the dialog needs no check here, because OpenFiles returns at once
            // on null.
            var filePaths = fileManager.GetOpeningFilePathsByDialog();
            OpenFiles(filePaths);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miOpenFolderWithFile_Click(object sender, EventArgs e)
    {
        try
        {
            // Starts Explorer with /select so the folder opens with the file highlighted; the menu
            // item is enabled only for files loaded from disk.
            var startInfo = new ProcessStartInfo()
            {
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Normal,
                FileName = "explorer",
                Arguments = $@"/n, /select, ""{SelectedForm.FileName}"""
            };
            var result = new Process()
            {
                StartInfo = startInfo
            };
            result.Start();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Sorts the paths by extension and handles each kind in turn: every calculation file opens in
    /// its own tab, all system databases are imported together, a single user database replaces the
    /// stored one, and for settings and both reduction kinds only the first matching path opens in
    /// a modal dialog. Other extensions are ignored. An exception stops the remaining kinds and is
    /// reported with every path.
    /// </summary>
    public void OpenFiles(string[] filePaths)
    {
        if (filePaths == null) return;
        try
        {
            var filePathsCalculationFile = filePaths.Where(p => Path.GetExtension(p) == new DocumentInfoCalculationFile().Ext).ToArray();
            foreach (var filePath in filePathsCalculationFile)
            {
                OpenCalculationFile(filePath);
            }
            var filePathsSystemDBFile = filePaths.Where(p => Path.GetExtension(p) == new DocumentInfoSystemDB().Ext).ToArray();
            if (filePathsSystemDBFile.Any())
            {
                AddSystemsDB(filePathsSystemDBFile);
            }
            var filePathsUserDBFile = filePaths.Where(p => Path.GetExtension(p) == new DocumentInfoUserDB().Ext).ToArray();
            // Two or more user databases are refused with an error and none is loaded; exactly one
            // is read and written straight to Constants.UserDBFilePath, then the data reloads.
            if (filePathsUserDBFile.Length > 1)
            {
                MessageService.Error("Невозможно загрузить больше одной базы данных для всех расчётов.\nВыберите один файл и повторите попытку.");
            }
            if (filePathsUserDBFile.Length == 1)
            {
                DBStorage storage = BinarySerializer.Load<MelteRio.Data.Files.DBStorage>(filePathsUserDBFile[0]);
                BinarySerializer.Save(Constants.UserDBFilePath, storage);
                Dal.Reload();
                MessageService.Message("База данных для всех расчётов загружена");
            }
            var filePathExportSettings = filePaths.FirstOrDefault(p => Path.GetExtension(p) == new DocumentInfoSettings().Ext);
            if (!string.IsNullOrEmpty(filePathExportSettings))
            {
                // The settings dialog is modal and disposed when the block ends; later settings
                // files in the same drop are not opened.
                using var frmExportSettings = new FrmExportSettings(filePathExportSettings);
                frmExportSettings.ShowDialog(this);
            }
            var filePathReductionFileSingle = filePaths.FirstOrDefault(p => Path.GetExtension(p) == new MelteRio.Data.ReducedSectionSingleDocumentInfo().Ext);
            if (!string.IsNullOrEmpty(filePathReductionFileSingle))
            {
                using var form = new FrmReductionSingle();
                form.Init(filePathReductionFileSingle);
                form.ShowDialog(this);
            }
            var filePathReductionFileMany = filePaths.FirstOrDefault(p => Path.GetExtension(p) == new MelteRio.Data.ReducedSectionManyDocumentInfo().Ext);
            if (!string.IsNullOrEmpty(filePathReductionFileMany))
            {
                using var form = new FrmReductionMany();
                form.Init(filePathReductionFileMany);
                form.ShowDialog(this);
            }
        }
        catch (Exception ex)
        {
            BugService.ReportByOpenFile(this, ex, filePaths);
        }
    }

    /// <summary>
    /// Opens one calculation file in a new tab after several checks: already open (message),
    /// missing on disk (silent), the incognito check, and a minimum version newer than the running
    /// build. newForm stays null until the tab exists, so the catch blocks pass null to
    /// TryClosePageOnError when the failure came before it.
    /// </summary>
    void OpenCalculationFile(string filePath)
    {
        IWorkForm newForm = null;
        try
        {
            if (IsFileOpened(filePath)) return;
            if (!File.Exists(filePath)) return;
            var file = BinarySerializer.Load<StatUsFile>(filePath);

            if (!WarningService.CheckIncognitoSystem(file))
                return;
            // A file that needs a newer build is removed from recent files and refused; only a Yes
            // answer opens the version-history page.
            var fileMinVersion = file.MinVersion;
            if (fileMinVersion != null && fileMinVersion > Assembly.GetEntryAssembly()?.GetName().Version)
            {
                RecentFilesService.TryRemove(filePath);
                var result = MessageService.Question(
                                $"Файл '{filePath}' не может быть открыт, так как он создан в более новой версии.\n" +
                                $"Для открытия необходима версия не ниже {fileMinVersion}.\n" +
                                $"Вы можете скачать последнюю версию приложения с официального сайта www.calc-site.example\nПосле обновления все настройки и лицензии сохраняются.\n\nПерейти на сайт www.calc-site.example?",
                                MessageBoxButtons.YesNoCancel
                           );
                if (result == DialogResult.Yes) GoToHistory();
                return;
            }
            // A minimum version above Constants.MinVersion marks the file as converted: a warning
            // is shown first, and the form is flagged after the file loads.
            var isConvertedFile = fileMinVersion != null && fileMinVersion > Constants.MinVersion;
            if (isConvertedFile)
            {
                Warning.Show<WarningOpenConvertedFile>(this);
            }
            // Order matters: the tab is created, then filled by OpenFile, and only a file that
            // loaded without throwing is added to recent files.
            newForm = ShowNewForm(filePath, FileCategory.Loaded);
            newForm.OpenFile(file);
            newForm.IsConvertedFile = isConvertedFile;
            RecentFilesService.Add(newForm.GetRecentFile());
        }
        catch (IOException ex)
        {
            tcWorkForm.TryClosePageOnError(newForm);
            MessageService.Error(ex.Message);
            // The recent entry is kept only for the single HResult tested here; any other
            // IOException also removes the path from recent files.
            if (ex.HResult != -2147024864)
                RecentFilesService.TryRemove(filePath);
        }
        catch (MelteRio.BL.LicenseException ex)
        {
            tcWorkForm.TryClosePageOnError(newForm);
            MessageService.Error("Необходима активация приложения", ex);
        }
        catch (UnauthorizedAccessException ex)
        {
            tcWorkForm.TryClosePageOnError(newForm);
            MessageService.Error($"Ошибка при открытии файла:\n\n{ex.Message}\n\nПопробуйте сохранить файл в доступную для редактирования папку и повторить попытку.");
        }
        catch (Exception ex)
        {
            // Any other failure closes the half-built tab and is reported with the path; the
            // recent entry is removed only if the user agrees in the warning.
            tcWorkForm.TryClosePageOnError(newForm);
            BugService.ReportByOpenFile(this, ex, [filePath]);
            if (WarningService.IsDeleteRecentFileByException(this, filePath))
            {
                RecentFilesService.TryRemove(filePath);
            }
        }
    }

    /// <summary>
    /// Imports each system database file as user-mode storage marked as changed by the user, and
    /// saves it in the systems folder under the id of its first system. Each system name is counted
    /// as added or updated depending on whether its id already exists in the loaded data.
    /// </summary>
    void AddSystemsDB(string[] paths)
    {
        if (paths == null || !paths.Any()) return;
        var addedSystems = new List<string>();
        var renewalSystems = new List<string>();
        foreach (var path in paths)
        {
            DBStorage storage = BinarySerializer.Load<DBStorage>(path);
            storage.DBMode = Common.Data.Input.DBMode.User;
            storage.IsChangedByUser = true;
            foreach (var system in storage.SystemsDB)
            {
                if (Dal.DBStorage.SystemsDB.Any(s => s.Id == system.Id))
                {
                    renewalSystems.Add(system.Name);
                }
                else
                    addedSystems.Add(system.Name);
            }
            // The file is named after the first system only; a storage with an empty SystemsDB
            // list throws here, and the exception goes up to OpenFiles.
            string filePath = Path.Combine(Constants.SystemsDBDirectoryPath, $"{storage.SystemsDB[0].Id}{new DocumentInfoSystemDB().Ext}");
            BinarySerializer.Save(filePath, storage);
        }
        // Data reloads once, after every file is written, so an id brought in by one file of this
        // batch does not count as existing for a later file.
        Dal.Reload();

        // For example, one new system and two updated ones give the singular sentence, a blank
        // line, then the plural heading with both names on separate lines.
        string msg = "";
        if (addedSystems.Any())
        {
            if (addedSystems.Count == 1)
            {
                msg += "В базу данных добавлена система " + addedSystems[0];
            }
            else
            {
                msg += "В базу данных добавлены системы:\n" + string.Join("\n", addedSystems.ToArray());
            }
        }
        if (addedSystems.Any() && renewalSystems.Any()) msg += "\n\n";
        if (renewalSystems.Any())
        {
            if (renewalSystems.Count == 1)
            {
                msg += "В базе данных обновлена система " + renewalSystems[0];
            }
            else
            {
                msg += "В базе данных обновлены системы:\n" + string.Join("\n", renewalSystems.ToArray());
            }
        }
        MessageService.Message(msg);
    }

    /// <summary>
    /// Compares the path exactly, as an ordinal case-sensitive string, with each tab's FileName; a
    /// match shows a message and stops the open.
    /// </summary>
    bool IsFileOpened(string filePath)
    {
        foreach (var itemTab in tcWorkForm.TabPages)
            if (itemTab is WorkFormTabPage)
                if (filePath == ((WorkFormTabPage)itemTab).Form.FileName)
                {
                    MessageService.Message("Файл \"" + filePath + "\" уже открыт.");
                    return true;
                }
        return false;
    }

    void SaveFile_Click(object sender, EventArgs e)
    {
        try
        {
            // Saving goes through the shared fileManager with the selected form; failures are
            // reported and not rethrown.
            fileManager.TrySaveFile(SelectedForm);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void SaveAsFile_Click(object sender, EventArgs e)
    {
        try
        {
            fileManager.TrySaveAsFile(SelectedForm);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Tries to save each file tab in order; only tabs that TrySaveFile reports as saved get their
    /// caption refreshed, which drops the asterisk.
    /// </summary>
    void SaveAllFiles_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (TabPage tabPage in tcWorkForm.TabPages)
            {
                if (tabPage is WorkFormTabPage formPage)
                    if (fileManager.TrySaveFile(formPage.Form))
                    {
                        RebuildTabText(formPage);
                    }
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void CloneWorkForm(object sender, EventArgs e)
    {
        try
        {
            // Clones by taking the selected form's file content, naming it after the current text
            // with "(n)" appended, and building it into a new tab of the cloning category.
            var open = SelectedForm.GetFile();
            var name = GetTextToNewFile(SelectedForm.Text, FileCategory.Cloning);
            var newForm = ShowNewForm(name, FileCategory.Cloning);
            newForm.Build(open);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }
    void DuplicateFormConflictReport(object sender, DuplicateEventArgs e)
    {
        try
        {
            // Builds a new tab from the selected file with its three report lists replaced by the
            // event's schemas; a null list or schema leaves the matching list empty.
            var open = SelectedForm.GetFile();
            open.Reports.Clear();
            if (e.Schemas != null)
            {
                open.Reports.AddRange(e.Schemas);
            }
            open.TopReports.Clear();
            if (e.TopSchema != null)
            {
                open.TopReports.Add(e.TopSchema);
            }
            open.UnderWindowReports.Clear();
            if (e.UnderWindowSchema != null)
            {
                open.UnderWindowReports.Add(e.UnderWindowSchema);
            }
            var name = GetTextToNewFile(SelectedForm.Text, FileCategory.Cloning);
            var newForm = ShowNewForm(name, FileCategory.Cloning);
            newForm.Build(open);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void CalculateFromSchemaToNewFile(object sender, Schema schema)
    {
        try
        {
            // Same as cloning, except the file's common data is replaced with the schema's before
            // the new tab is built.
            var open = SelectedForm.GetFile();
            open.CommonData = schema.CommonData;
            var name = GetTextToNewFile(SelectedForm.Text, FileCategory.Cloning);
            var newForm = ShowNewForm(name, FileCategory.Cloning);
            newForm.Build(open);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miCloseFile_Click(object sender, EventArgs e)
    {
        TryCloseSelectedForm();
    }

    /// <summary>
    /// Closes tabs from index TabCount minus 2 down to 0 with isClosing set. Index 0 is the home
    /// page, whose null form closes at once. If the user keeps a file, the loop stops there and the
    /// rest stay open. For example, 5 tabs give indices 3, 2, 1, 0, and one Rebuild runs at the
    /// end.
    /// </summary>
    void miCloseAllFile_Click(object sender, EventArgs e)
    {
        isClosing = true;
        try
        {
            var countTabs = tcWorkForm.TabCount - TAB_COUNT_NO_FILES;
            for (int i = countTabs; i > -1; i--)
            {
                tcWorkForm.SelectedIndex = i;
                if (!TryCloseSelectedForm())
                {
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
    /// Returns false only when the save-on-close prompt is declined; otherwise the form is told it
    /// is closing and its page is removed. When exactly one file tab remains (TabCount 3), its
    /// visible control state is saved first. Afterwards index 1 is selected if any file tabs
    /// remain.
    /// </summary>
    bool TryCloseSelectedForm()
    {
        try
        {
            if (SelectedForm == null) return true;
            if (!fileManager.TrySaveFileOnClosing(SelectedForm)) return false;
            SelectedForm.WorkForm_FormClosed();
            if (tcWorkForm.TabCount == 3)
            {
                SelectedForm.SaveVisibleControlStateToFile();
            }
            tcWorkForm.CloseSelectedPage();
            if (tcWorkForm.TabCount > TAB_COUNT_NO_FILES) tcWorkForm.SelectedIndex = 1;
            return true;
        }
        catch (Exception ex)
        {
            // On an exception the page is still closed and true returned, so close-all and window
            // closing carry on past a failing tab.
            Error(ex);
            SelectedForm?.WorkForm_FormClosed();
            tcWorkForm.CloseSelectedPage();
            if (tcWorkForm.TabCount > TAB_COUNT_NO_FILES) tcWorkForm.SelectedIndex = 1;
            return true;
        }
    }

    /// <summary>
    /// Appends a counter starting at 1 until no tab's form has that text. For base text "X", new
    /// files become X1, X2 and so on, and clones of X1 become X1(1), X1(2) and so on.
    /// </summary>
    string GetTextToNewFile(string baseText, FileCategory fileCategory)
    {
        int index = 1;
        string name;
        bool existsName;
        do
        {
            existsName = false;
            name = baseText + (fileCategory == FileCategory.Cloning ? $"({index++})" : $"{index++}");

            foreach (TabPage page in tcWorkForm.TabPages)
            {
                if (page is WorkFormTabPage wPage)
                    if (wPage.Form.Text == name)
                    {
                        existsName = true;
                        break;
                    }
            }
        } while (existsName);
        return name;
    }

    void parentForm_DragDrop(object sender, DragEventArgs e)
    {
        try
        {
            // All dropped paths go to OpenFiles, which picks out the extensions it knows.
            if (e.Data.GetData(DataFormats.FileDrop) is string[] fileNames)
                OpenFiles(fileNames);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void parentForm_DragEnter(object sender, DragEventArgs e)
    {
        // The copy effect is offered only when at least one dropped path has the calculation-file
        // extension, compared ignoring case; otherwise the effect is left as it was.
        if (e.Data.GetDataPresent(DataFormats.FileDrop))
            if (e.Data.GetData(DataFormats.FileDrop) is string[] fileNames)
            {
                var extFile = fileManager.DocumentInfo.Ext;
                if (fileNames.Any(p => string.Equals(Path.GetExtension(p), extFile, StringComparison.CurrentCultureIgnoreCase)))
                    e.Effect = DragDropEffects.Copy;
            }
    }

    void miSaveAsCarcassShema_Click(object sender, EventArgs e)
    {
        try
        {
            // Serializes the selected file to a user-chosen .stof path, starting in the
            // application folder; without a selected form nothing happens.
            if (SelectedForm == null) return;
            using SaveFileDialog dlgSave = new();
            dlgSave.Filter = "Файлы сценариев каркаса (*.stof)|*.stof";
            dlgSave.DefaultExt = $".stof";
            dlgSave.AddExtension = true;
            dlgSave.Title = "Сохранить как";
            dlgSave.OverwritePrompt = true;
            dlgSave.CheckPathExists = true;
            dlgSave.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;

            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                var file = SelectedForm.GetFile();
                BinarySerializer.Save(dlgSave.FileName, file);
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miNewOffer_Click(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void Undo()
    {
        try
        {
            // Toolbar and keyboard undo or redo always act on one step; the argument is the step
            // count.
            SelectedForm.Undo(1);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void Redo()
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

    void btUndo_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        try
        {
            // IndexOf is zero-based, so the first list entry undoes 1 step and the n-th entry
            // undoes n steps; the redo handler below uses the same mapping.
            var index = btUndo.DropDownItems.IndexOf(e.ClickedItem) + 1;
            SelectedForm.Undo(index);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void btRedo_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        try
        {
            var index = btRedo.DropDownItems.IndexOf(e.ClickedItem) + 1;
            SelectedForm.Redo(index);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void parentForm_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            // Ctrl+W moves forward through indices 0 to TabCount minus 2 and wraps to 0, so index
            // TabCount minus 1 is skipped; with 5 tabs, 0, 1, 2, 3 cycle. Ctrl+Z undoes one step
            // and Ctrl+Shift+Z redoes one; KeyPreview lets the form see these keys before its
            // child controls.
            if (e.Control && e.KeyCode == Keys.W)
            {
                if (tcWorkForm.SelectedIndex < tcWorkForm.TabCount - TAB_COUNT_NO_FILES)
                {
                    tcWorkForm.SelectedIndex++;
                }
                else
                {
                    tcWorkForm.SelectedIndex = 0;
                }
            }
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
    /// Before the window closes, each file tab is closed by selecting index 1 every time, because
    /// closing shifts the remaining tabs down. A declined save cancels the close and clears
    /// isClosing; when all tabs close, isClosing stays set as the window goes away.
    /// </summary>
    void parentForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        isClosing = true;
        try
        {
            var countTabs = tcWorkForm.TabCount - TAB_COUNT_NO_FILES;
            for (int i = 0; i < countTabs; i++)
            {
                tcWorkForm.SelectedIndex = 1;
                if (!TryCloseSelectedForm())
                {
                    Rebuild();
                    e.Cancel = true;
                    isClosing = false;
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            Error(ex);
            isClosing = false;
        }
    }

    /// <summary>
    /// Marks the form closed for Reload, closes the web service, then deletes every file in the
    /// temp folder and the folder itself; a file or folder that cannot be deleted is skipped
    /// without a report.
    /// </summary>
    void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            isClosed = true;
            WebService.Close();
            var di = new DirectoryInfo(Constants.TempDirectoryPath);
            if (di.Exists)
            {
                foreach (var file in di.GetFiles("*"))
                {
                    try
                    {
                        File.Delete(file.FullName);
                    }
                    catch { }
                }
                try
                {
                    di.Delete();
                }
                catch { }
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Asks which file should receive reports. The dialog lists every other tab's text; its index 0
    /// means a new cloned tab, and index k maps to the k-th other form. Returns null on cancel, on
    /// a negative index or on error.
    /// </summary>
    IWorkForm GetOtherFormToAddingReport()
    {
        try
        {
            List<IWorkForm> otherFormsToAdd = new List<IWorkForm>();
            var namesForms = new List<string>();
            foreach (TabPage page in tcWorkForm.TabPages)
            {
                if (page is WorkFormTabPage formPage)
                {
                    otherFormsToAdd.Add(formPage.Form);
                    namesForms.Add(formPage.Form.Text);
                }
            }
            otherFormsToAdd.Remove(SelectedForm);
            namesForms.Remove(SelectedForm.Text);

            using FrmAddSchemaToOtherReport form = new FrmAddSchemaToOtherReport(namesForms);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                if (form.IndexOfForm == 0)
                {
                    //добавляем КС в новую форму
                    var open = SelectedForm.GetFile();
                    // The new tab is built from the current file with its Reports and TopReports
                    // lists emptied before building.
                    open.Reports.Clear();
                    open.TopReports.Clear();
                    var name = GetTextToNewFile(SelectedForm.Text, FileCategory.Cloning);
                    var newForm = ShowNewForm(name, FileCategory.Cloning);
                    newForm.Build(open);
                    return newForm;
                }
                else if (form.IndexOfForm > 0)
                {
                    return otherFormsToAdd[form.IndexOfForm - 1];
                }
            }
            return null;
        }
        catch (Exception ex)
        {
            Error(ex);
            return null;
        }
    }

    void tcWorkForm_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Designer-wired: tells the newly selected form it is active; the null check covers
        // selections with no form.
        SelectedForm?.WorkForm_Activated(this, e);
    }

    void miSystemDB_Click(object sender, EventArgs e)
    {
        OpenSystemDataBase(Settings<SettingsGlobal>.Instance.SystemManufacturer);
    }
    /// <summary>
    /// Loads the system database file named after the id and edits it in FrmDataBaseEditor, with
    /// the loaded storage passed alongside; on OK, data and all filters reload. An empty id shows
    /// an access error and closes the main window.
    /// </summary>
    void OpenSystemDataBase(string systemId)
    {
        try
        {
            if (systemId.IsEmpty())
            {
                MessageService.Error("У Вас нет доступа к просмотру баз данных");
                Close();
            }
            string filePath = Path.Combine(Constants.SystemsDBDirectoryPath, $"{systemId}{new DocumentInfoSystemDB().Ext}");
            DBStorage storage = BinarySerializer.Load<DBStorage>(filePath);

            string text = $"Действующая база данных {storage.SystemsDB[0].Name}";
            using FrmDataBaseEditor form = new FrmDataBaseEditor(text, storage, Dal.DBStorage);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                Dal.Reload();
                FilterService.ReloadAll();
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miUserDB_Click(object sender, EventArgs e)
    {
        try
        {
            DBStorage storage = BinarySerializer.Load<DBStorage>(Constants.UserDBFilePath);

            string text = $"Моя база данных для всех расчётов";
            using FrmDataBaseEditor form = new FrmDataBaseEditor(text, storage, Dal.DBStorage);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                Dal.Reload();
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Edits a deep copy of the selected file's storage, with the global storage combined with the
    /// user database as the second argument, so cancelling leaves the file untouched; OK hands the
    /// edited storage to ReloadStorage.
    /// </summary>
    void miFileDB_Click(object sender, EventArgs e)
    {
        try
        {
            DBStorage storage = BinarySerializer.DeepCopy(SelectedForm.GetDBStorage());
            DBStorage storageUser = BinarySerializer.Load<DBStorage>(Constants.UserDBFilePath);

            string text = $"База данных для файла '{SelectedForm.Text}'";
            using FrmDataBaseEditor form = new FrmDataBaseEditor(text, storage, Dal.DBStorage + storageUser);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                SelectedForm.ReloadStorage(form.Storage);
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miDefaultDB_Click(object sender, EventArgs e)
    {
        try
        {
            // Read-only view of the default storage: no second storage is passed and the dialog
            // result is ignored.
            DBStorage storage = Dal.GetDefaultStorage();

            string text = $"Значения по умолчанию (только для чтения)";
            using FrmDataBaseEditor form = new FrmDataBaseEditor(text, storage, null);
            form.ShowDialog(this);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Gathers every database the user can move data between: the user database, the defaults, the
    /// manufacturer's system database when its file exists, and a deep copy of each open file's
    /// storage. After OK, changed file entries go back into their forms, changed disk entries are
    /// saved only if their file exists, and data reloads if any disk entry changed.
    /// </summary>
    void miExportDateBase_Click(object sender, EventArgs e)
    {
        try
        {
            using FrmDateBaseTransfer form = new FrmDateBaseTransfer();
            var states = new List<FrmDateBaseTransfer.State>()
            {
                new FrmDateBaseTransfer.State(){ Name= "Моя база данных для всех расчётов", FilePath= Constants.UserDBFilePath, Storage=BinarySerializer.Load<DBStorage>(Constants.UserDBFilePath)},
                new FrmDateBaseTransfer.State(){ Name= $"База данных по умолчанию", Storage=Dal.GetDefaultStorage()},
            };
            var manufacturer = Settings<SettingsGlobal>.Instance.SystemManufacturer;
            if (manufacturer.NoEmpty())
            {
                var system = Dal.DBStorage.SystemsDB.GetById(manufacturer);
                var filePath = Path.Combine(Constants.SystemsDBDirectoryPath, $"{manufacturer}{new DocumentInfoSystemDB().Ext}");
                if (File.Exists(filePath))
                {
                    states.Add(new FrmDateBaseTransfer.State() { Name = $"База данных {system?.Name}", FilePath = filePath, Storage = BinarySerializer.Load<DBStorage>(filePath) });
                }
            }
            foreach (TabPage page in tcWorkForm.TabPages)
            {
                if (page is not WorkFormTabPage tabPage) continue;
                var file = tabPage.Form.GetFile();
                var name = Path.GetFileNameWithoutExtension(file.FileName);
                states.Add(new FrmDateBaseTransfer.State() { Name = $"База данных файла \"{name}\"", FilePath = file.FileName, WorkForm = tabPage.Form, Storage = BinarySerializer.DeepCopy(file.DBStorage) });
            }
            form.Init(states);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                var exports = form.States.Where(s => s.IsChange).ToArray();
                if (!exports.Any()) return;
                foreach (var exp in exports)
                {
                    if (exp.WorkForm != null)
                        exp.WorkForm.ReloadStorage(exp.Storage);
                    else
                    {
                        // The default-storage entry has no FilePath, so File.Exists is false for
                        // it and it is never written.
                        if (File.Exists(exp.FilePath))
                            BinarySerializer.Save(exp.FilePath, exp.Storage);
                    }

                }
                if (exports.Any(s => s.WorkForm == null))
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

    void miSystemDBToDefault_Click(object sender, EventArgs e)
    {
        try
        {
            // Asks for confirmation naming the running version; only Yes resets the systems
            // through Engine.ReloadSystems and then reloads the data.
            Version version = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version;
            string msg = "Все базы данных производителей систем будут возвращены в исходное состояние на момент установки программы StatUs " +
                $"версии {version.ToShortString()}.\n\nПродолжить?";
            if (MessageService.Question(msg, MessageBoxButtons.YesNoCancel) != DialogResult.Yes) return;

            Engine.ReloadSystems();
            Dal.Reload();
            MessageService.Message($"Все базы данных производителей систем возвращены в исходное состояние");
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miReductionHelp_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}/Video/Webinar_ReducedCalculator");
    void miReductionFileHelp_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}/Video/ReductionFile");
    void miReductionOpenFileSingle_Click(object sender, EventArgs e)
    {
        try
        {
            // A separate FileManager for the reduction file type drives the open dialog; a null
            // result does nothing and only the first chosen path is opened.
            var fileManager = new FileManager(new ReducedSectionSingleDocumentInfo());
            var filePaths = fileManager.GetOpeningFilePathsByDialog();
            if (filePaths != null)
            {
                var filePath = filePaths[0];
                using var form = new FrmReductionSingle();
                form.Init(filePath);
                form.ShowDialog(this);
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }
    void miReductionOpenFileMany_Click(object sender, EventArgs e)
    {
        try
        {
            var fileManager = new FileManager(new ReducedSectionManyDocumentInfo());
            var filePaths = fileManager.GetOpeningFilePathsByDialog();
            if (filePaths != null)
            {
                var filePath = filePaths[0];
                using var form = new FrmReductionMany();
                form.Init(filePath);
                form.ShowDialog(this);
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miDebug_Click(object sender, EventArgs e)
    {
        try
        {
            // Shows building dimensions for the selected form's model; the cast throws for a form
            // without a model, and that error is reported.
            var form = SelectedForm;
            if (form == null) return;

            using var frmEf = new FrmBuildingDimensions(((IHasModel)form).Model.CommonData);
            frmEf.ShowDialog(this);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miRegisterComp_Click(object sender, EventArgs e)
    {
        try
        {
            WebService.RegisterComputer();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miDeleteComp_Click(object sender, EventArgs e)
    {
        try
        {
            // On Yes, clears the computer id and registration code and adds the not-registered
            // flag in a settings copy, then applies it through Reload. By the rules in
            // ReloadRegisterComputer, the register item then shows and the delete item hides the
            // next time it runs.
            var msg = "Вы действительно хотите удалить связь этого компьютера с системой лицензирования?\n" +
                      "Лицензия, присвоенная компьютеру, также будет безвозвратно удалена.";
            if (MessageService.Question(msg, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                var settings = Settings<SettingsGlobal>.CopyInstance;
                settings.ComputerId = null;
                settings.RegistrationCode = null;
                settings.LicenseStatus |= LicenseStatus.ComputerNoRegistered;
                Settings<SettingsGlobal>.Instance.Reload(settings);
                MessageService.Message("Связь компьютера с системой лицензирования и лицензия, присвоенная компьютеру, были успешно удалены.");
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Calls itself again for as long as finalizing fails and the user answers Yes.
    /// </summary>
    void miFinalizeSession_Click(object sender, EventArgs e)
    {
        try
        {
            if (WebService.TryFinalizeSession())
            {
                MessageService.Message("Сеанс успешно завершен.\nРекомендуется выйти из приложения.");
            }
            else
            {
                if (MessageService.Question("Не удалось завершить сеанс.\nПовторить попытку?", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    miFinalizeSession_Click(sender, e);
                }
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    void miReductionCalculator_Click(object sender, EventArgs e) => GoToForm<FrmReductionMany>();
    void miSettings_Click(object sender, EventArgs e) => GoToForm<FrmSettings>();
    void miExportSettings_Click(object sender, EventArgs e) => GoToForm<FrmExportSettings>();
    void miHowActivate_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}/Video/Activation");
    void miAccount_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}/Home/Index");
    void miWebsite_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}");
    void miMail_Click(object sender, EventArgs e) => GoToUrl("mailto:info@calc-site.example");
    void miBug_Click(object sender, EventArgs e)
    {
        BugService.ReportByHand(this, SelectedForm?.GetFile());
    }
    void miVK_Click(object sender, EventArgs e) => GoToUrl("https://vk.com/calc_group_example");
    void miYouTube_Click(object sender, EventArgs e) => GoToUrl("https://www.youtube.com/channel/CHANNEL_ID");
    void miInstagram_Click(object sender, EventArgs e) => GoToUrl("https://www.instagram.com/calc_team_example/");
    /// <summary>
    /// Edits a deep copy of the model's main reports, so cancelling leaves the file as it is; OK
    /// replaces the form's reports with the edited ones.
    /// </summary>
    void miReportsServiceEditor_Click(object sender, EventArgs e)
    {
        try
        {
            if (SelectedForm == null) return;
            using var form = new FrmReportsEditor();
            var schemas = BinarySerializer.DeepCopy(((IHasModel)SelectedForm).Model.Reports);
            form.Init(((IHasModel)SelectedForm).Model, schemas);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                SelectedForm.ReplaceReports(form.GetReports<Schema>());
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }
    /// <summary>
    /// Same deep-copy and replace-on-OK pattern as the main report editor, applied to the top
    /// reports.
    /// </summary>
    void miTopReportsServiceEditor_Click(object sender, EventArgs e)
    {
        try
        {
            if (SelectedForm == null) return;
            using var form = new FrmReportsEditor();
            var schemas = BinarySerializer.DeepCopy(((IHasModel)SelectedForm).Model.TopReports);
            form.Init(((IHasModel)SelectedForm).Model, schemas);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                SelectedForm.ReplaceTopReports(form.GetReports<TopSchema>());
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }
    /// <summary>
    /// Same pattern again for the under-window reports, read back with GetReports&lt;TopSchema&gt;.
    /// </summary>
    void miUnderWindowsReportsServiceEditor_Click(object sender, EventArgs e)
    {
        try
        {
            if (SelectedForm == null) return;
            using var form = new FrmReportsEditor();
            var schemas = BinarySerializer.DeepCopy(((IHasModel)SelectedForm).Model.UnderWindowReports);
            form.Init(((IHasModel)SelectedForm).Model, schemas);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                SelectedForm.ReplaceUnderWindowReports(form.GetReports<TopSchema>());
            }
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }
    void miHelp_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}/Help/Index");
    void miFAQ_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}/Support/Faq");
    void miVideo_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}/Video/Index");
    void miHistory_Click(object sender, EventArgs e) => GoToHistory();
    void GoToHistory()
    {
        // Opens the version-history page for the running version; the menu item and the update
        // button both use it.
        Version versionNow = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version;
        GoToUrl($"{WebService.UrlHttps}/Support/History?version={versionNow.ToShortString()}");
    }

    void miKnowledgeBase_Click(object sender, EventArgs e) => GoToUrl($"{WebService.UrlHttps}/KnowledgeBase/Index");
    void miAboutProgram_Click(object sender, EventArgs e) => GoToForm<FrmAboutProgram>();

    void btSearchInHelp_Click(object sender, EventArgs e) => SearchInHelp();
    void tbHelp_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r') SearchInHelp();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }
    /// <summary>
    /// Placeholder text counts as empty input and nothing opens; spaces in the text become "&amp;"
    /// before it is put into the search query.
    /// </summary>
    void SearchInHelp()
    {
        if (tbHelp.Text == tbHelp.PlaceholderText) return;
        var text = tbHelp.Text.Replace(' ', '&');
        GoToUrl($"https://www.calc-site.example/Help/Search?searchid=SEARCH_ID&text={text}&web=0");
    }

    /// <summary>
    /// UseShellExecute hands the string to the shell, so web and mail links open in their default
    /// handlers; failures are reported, not thrown.
    /// </summary>
    void GoToUrl(string url)
    {
        try
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// Shows a new T modally with this window as owner and disposes it when the dialog closes.
    /// </summary>
    void GoToForm<T>() where T : Form, new()
    {
        try
        {
            using var frm = new T();
            frm.ShowDialog(this);
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>
    /// The single error path: every handler reports through BugService with this window as owner
    /// and no file attached.
    /// </summary>
    void Error(Exception ex)
    {
        BugService.Report(this, ex, null);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-built layout. The tab control starts with the home page and the "+" page, the two
    /// tabs TAB_COUNT_NO_FILES counts. The main click actions of btOpenFile, btUndo and btRedo are
    /// added later in LoadOpenFile and LoadUndo. The red back colour set here stays until
    /// ReloadTitle runs.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParent));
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
        miExportDateBase = new FToolStripMenuItem();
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
        miVK = new FToolStripMenuItem();
        miYouTube = new FToolStripMenuItem();
        miInstagram = new FToolStripMenuItem();
        miBug = new FToolStripMenuItem();
        miReductionCalculator = new FToolStripMenuItem();
        miSettings = new FToolStripMenuItem();
        miServiceEditors = new FToolStripMenuItem();
        miReportsServiceEditor = new FToolStripMenuItem();
        miTopReportsServiceEditor = new FToolStripMenuItem();
        miUnderWindowsReportsServiceEditor = new FToolStripMenuItem();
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
        btSearchRecentFile = new Button();
        btSearchRecentFileClear = new Button();
        tcWorkForm = new FTabControl();
        tpHome = new TabPage();
        pnRecentMain = new Panel();
        pnRecentMain1 = new Panel();
        pnRecentLong = new Panel();
        pnRecentLastWeek = new Panel();
        pnRecentThisWeek = new Panel();
        pnRecentYesterday = new Panel();
        pnRecentToday = new Panel();
        pnRecentFixed = new Panel();
        pnSearchRecentFile = new Panel();
        tbSearchRecentFile = new TextBoxPlaceholder();
        lbNoRecentFiles = new Label();
        ctrlLicenseProblem = new CtrlLicenseProblem();
        pnVideoMain = new FlowLayoutPanel();
        tpNewFile = new TabPage();
        miDownloadLastVersion = new FToolStripMenuItem();
        cMenuTab.SuspendLayout();
        MenuMain.SuspendLayout();
        tcWorkForm.SuspendLayout();
        tpHome.SuspendLayout();
        pnRecentMain.SuspendLayout();
        pnRecentMain1.SuspendLayout();
        pnSearchRecentFile.SuspendLayout();
        SuspendLayout();
        // 
        // cMenuTab
        // 
        cMenuTab.ImageScalingSize = new Size(24, 24);
        cMenuTab.Items.AddRange(new ToolStripItem[] { cmiNewFile, cmiOpenFile, miOpenFolderWithFile, miSave, miSaveAs, cmiCloneFile, cmiCloseFile });
        cMenuTab.Name = "contextMenuTab";
        cMenuTab.Size = new Size(262, 172);
        // 
        // cmiNewFile
        // 
        cmiNewFile.DefaultForeColor = Color.Empty;
        cmiNewFile.Image = Resources.NewFileIcon;
        cmiNewFile.ImageScaling = ToolStripItemImageScaling.None;
        cmiNewFile.ImageTransparentColor = Color.Black;
        cmiNewFile.Name = "cmiNewFile";
        cmiNewFile.ShortcutKeys = Keys.Control | Keys.N;
        cmiNewFile.Size = new Size(261, 24);
        cmiNewFile.Text = "&Новый расчет";
        cmiNewFile.ToolTipText = "Создать новый расчет";
        cmiNewFile.Click += NewFile;
        // 
        // cmiOpenFile
        // 
        cmiOpenFile.DefaultForeColor = Color.Empty;
        cmiOpenFile.Image = Resources.OpenFileIcon;
        cmiOpenFile.ImageScaling = ToolStripItemImageScaling.None;
        cmiOpenFile.Name = "cmiOpenFile";
        cmiOpenFile.Size = new Size(261, 24);
        cmiOpenFile.Text = "Открыть расчет";
        cmiOpenFile.ToolTipText = "Открыть расчет";
        cmiOpenFile.Click += OpenFile_Click;
        // 
        // miOpenFolderWithFile
        // 
        miOpenFolderWithFile.DefaultForeColor = Color.Empty;
        miOpenFolderWithFile.Enabled = false;
        miOpenFolderWithFile.Image = Resources.OpenFolderIcon;
        miOpenFolderWithFile.ImageScaling = ToolStripItemImageScaling.None;
        miOpenFolderWithFile.Name = "miOpenFolderWithFile";
        miOpenFolderWithFile.Size = new Size(261, 24);
        miOpenFolderWithFile.Text = "Открыть папку с расчетом";
        miOpenFolderWithFile.ToolTipText = "Открыть папку с текущим расчетом";
        miOpenFolderWithFile.Click += miOpenFolderWithFile_Click;
        // 
        // miSave
        // 
        miSave.DefaultForeColor = Color.Empty;
        miSave.Enabled = false;
        miSave.Image = Resources.SaveFileIcon;
        miSave.ImageScaling = ToolStripItemImageScaling.None;
        miSave.Name = "miSave";
        miSave.Size = new Size(261, 24);
        miSave.Text = "Сохранить";
        miSave.ToolTipText = "Сохранить расчет";
        miSave.Click += SaveFile_Click;
        // 
        // miSaveAs
        // 
        miSaveAs.DefaultForeColor = Color.Empty;
        miSaveAs.Enabled = false;
        miSaveAs.Image = Resources.SaveAsFileIcon;
        miSaveAs.ImageScaling = ToolStripItemImageScaling.None;
        miSaveAs.Name = "miSaveAs";
        miSaveAs.Size = new Size(261, 24);
        miSaveAs.Text = "Сохранить как";
        miSaveAs.ToolTipText = "Сохранить файл как";
        miSaveAs.Click += SaveAsFile_Click;
        // 
        // cmiCloneFile
        // 
        cmiCloneFile.DefaultForeColor = Color.Empty;
        cmiCloneFile.Enabled = false;
        cmiCloneFile.Image = Resources.CloneFileIcon;
        cmiCloneFile.ImageScaling = ToolStripItemImageScaling.None;
        cmiCloneFile.Name = "cmiCloneFile";
        cmiCloneFile.Size = new Size(261, 24);
        cmiCloneFile.Text = "Дублировать";
        cmiCloneFile.ToolTipText = "Создать копию текущего расчета справа от активной вкладки";
        cmiCloneFile.Click += CloneWorkForm;
        // 
        // cmiCloseFile
        // 
        cmiCloseFile.DefaultForeColor = Color.Empty;
        cmiCloseFile.Enabled = false;
        cmiCloseFile.Image = Resources.CloseFileIcon;
        cmiCloseFile.ImageScaling = ToolStripItemImageScaling.None;
        cmiCloseFile.Name = "cmiCloseFile";
        cmiCloseFile.Size = new Size(261, 24);
        cmiCloseFile.Text = "Закрыть расчет";
        cmiCloseFile.ToolTipText = "Закрыть текущий расчет";
        cmiCloseFile.Click += miCloseFile_Click;
        // 
        // MenuMain
        // 
        MenuMain.BackColor = Color.Transparent;
        MenuMain.BackgroundImageLayout = ImageLayout.Stretch;
        MenuMain.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        MenuMain.ImageScalingSize = new Size(24, 24);
        MenuMain.Items.AddRange(new ToolStripItem[] { migFile, migDataBase, migTools, migHelp, btNewFile, btOpenFile, btSaveFile, btSaveAsFile, btSaveAllFiles, btUndo, btRedo, btSerchInHelp, miDebug, tbHelp, btUpdate });
        MenuMain.Location = new Point(0, 0);
        MenuMain.Name = "MenuMain";
        MenuMain.Padding = new Padding(7, 2, 0, 2);
        MenuMain.ShowItemToolTips = true;
        MenuMain.Size = new Size(1346, 31);
        MenuMain.TabIndex = 0;
        MenuMain.Text = "MenuStrip";
        // 
        // migFile
        // 
        migFile.DefaultForeColor = Color.Gainsboro;
        migFile.DropDownItems.AddRange(new ToolStripItem[] { miNewFile, miOpenFile, miSaveFile, miSaveAsFile, miSaveAllFiles, miCloneFile, miCloseFile, miCloseAllFile, miExit });
        migFile.ForeColor = Color.Gainsboro;
        migFile.ImageTransparentColor = SystemColors.ActiveBorder;
        migFile.Name = "migFile";
        migFile.Size = new Size(65, 27);
        migFile.Text = "&Файл";
        // 
        // miNewFile
        // 
        miNewFile.BackColor = Color.FromArgb(40, 40, 40);
        miNewFile.DefaultForeColor = Color.Gainsboro;
        miNewFile.ForeColor = Color.Gainsboro;
        miNewFile.Image = Resources.NewFileIcon;
        miNewFile.ImageScaling = ToolStripItemImageScaling.None;
        miNewFile.ImageTransparentColor = Color.Black;
        miNewFile.Name = "miNewFile";
        miNewFile.ShortcutKeys = Keys.Control | Keys.N;
        miNewFile.Size = new Size(258, 26);
        miNewFile.Text = "&Создать";
        miNewFile.Click += NewFile;
        // 
        // miOpenFile
        // 
        miOpenFile.BackColor = Color.FromArgb(40, 40, 40);
        miOpenFile.DefaultForeColor = Color.Gainsboro;
        miOpenFile.ForeColor = Color.Gainsboro;
        miOpenFile.Image = Resources.OpenFileIcon;
        miOpenFile.ImageScaling = ToolStripItemImageScaling.None;
        miOpenFile.ImageTransparentColor = Color.Black;
        miOpenFile.Name = "miOpenFile";
        miOpenFile.ShortcutKeys = Keys.Control | Keys.O;
        miOpenFile.Size = new Size(258, 26);
        miOpenFile.Text = "&Открыть";
        miOpenFile.Click += OpenFile_Click;
        // 
        // miSaveFile
        // 
        miSaveFile.BackColor = Color.FromArgb(40, 40, 40);
        miSaveFile.DefaultForeColor = Color.Gainsboro;
        miSaveFile.Enabled = false;
        miSaveFile.ForeColor = Color.Gainsboro;
        miSaveFile.Image = Resources.SaveFileIcon;
        miSaveFile.ImageScaling = ToolStripItemImageScaling.None;
        miSaveFile.ImageTransparentColor = Color.Black;
        miSaveFile.Name = "miSaveFile";
        miSaveFile.ShortcutKeys = Keys.Control | Keys.S;
        miSaveFile.Size = new Size(258, 26);
        miSaveFile.Text = "&Сохранить";
        miSaveFile.Click += SaveFile_Click;
        // 
        // miSaveAsFile
        // 
        miSaveAsFile.BackColor = Color.FromArgb(40, 40, 40);
        miSaveAsFile.DefaultForeColor = Color.Gainsboro;
        miSaveAsFile.Enabled = false;
        miSaveAsFile.ForeColor = Color.Gainsboro;
        miSaveAsFile.Image = Resources.SaveAsFileIcon;
        miSaveAsFile.ImageScaling = ToolStripItemImageScaling.None;
        miSaveAsFile.Name = "miSaveAsFile";
        miSaveAsFile.Size = new Size(258, 26);
        miSaveAsFile.Text = "Сохранить &как";
        miSaveAsFile.Click += SaveAsFile_Click;
        // 
        // miSaveAllFiles
        // 
        miSaveAllFiles.BackColor = Color.FromArgb(40, 40, 40);
        miSaveAllFiles.DefaultForeColor = Color.Gainsboro;
        miSaveAllFiles.Enabled = false;
        miSaveAllFiles.ForeColor = Color.Gainsboro;
        miSaveAllFiles.Image = Resources.SaveAllFilesIcon;
        miSaveAllFiles.ImageScaling = ToolStripItemImageScaling.None;
        miSaveAllFiles.Name = "miSaveAllFiles";
        miSaveAllFiles.Size = new Size(258, 26);
        miSaveAllFiles.Text = "Сохранить все";
        miSaveAllFiles.Click += SaveAllFiles_Click;
        // 
        // miCloneFile
        // 
        miCloneFile.BackColor = Color.FromArgb(40, 40, 40);
        miCloneFile.DefaultForeColor = Color.Gainsboro;
        miCloneFile.ForeColor = Color.Gainsboro;
        miCloneFile.Image = Resources.CloneFileIcon;
        miCloneFile.ImageScaling = ToolStripItemImageScaling.None;
        miCloneFile.Name = "miCloneFile";
        miCloneFile.Size = new Size(258, 26);
        miCloneFile.Text = "Дублировать";
        miCloneFile.Click += CloneWorkForm;
        // 
        // miCloseFile
        // 
        miCloseFile.BackColor = Color.FromArgb(40, 40, 40);
        miCloseFile.DefaultForeColor = Color.Gainsboro;
        miCloseFile.ForeColor = Color.Gainsboro;
        miCloseFile.Image = Resources.CloseFileIcon;
        miCloseFile.ImageScaling = ToolStripItemImageScaling.None;
        miCloseFile.Name = "miCloseFile";
        miCloseFile.Size = new Size(258, 26);
        miCloseFile.Text = "Закрыть расчет";
        miCloseFile.Click += miCloseFile_Click;
        // 
        // miCloseAllFile
        // 
        miCloseAllFile.BackColor = Color.FromArgb(40, 40, 40);
        miCloseAllFile.DefaultForeColor = Color.Gainsboro;
        miCloseAllFile.ForeColor = Color.Gainsboro;
        miCloseAllFile.Image = Resources.CloseAll;
        miCloseAllFile.ImageScaling = ToolStripItemImageScaling.None;
        miCloseAllFile.Name = "miCloseAllFile";
        miCloseAllFile.Size = new Size(258, 26);
        miCloseAllFile.Text = "Закрыть все расчеты";
        miCloseAllFile.Click += miCloseAllFile_Click;
        // 
        // miExit
        // 
        miExit.BackColor = Color.FromArgb(40, 40, 40);
        miExit.DefaultForeColor = Color.Gainsboro;
        miExit.ForeColor = Color.Gainsboro;
        miExit.Name = "miExit";
        miExit.Size = new Size(258, 26);
        miExit.Text = "В&ыход";
        miExit.Click += miExit_Click;
        // 
        // migDataBase
        // 
        migDataBase.DefaultForeColor = Color.Gainsboro;
        migDataBase.DropDownItems.AddRange(new ToolStripItem[] { miFileDB, miUserDB, miSystemDB, miDefaultDB, miExportDateBase, miSystemDBToDefault });
        migDataBase.ForeColor = Color.Gainsboro;
        migDataBase.Name = "migDataBase";
        migDataBase.Size = new Size(126, 27);
        migDataBase.Text = "&Базы данных";
        // 
        // miFileDB
        // 
        miFileDB.BackColor = Color.FromArgb(40, 40, 40);
        miFileDB.DefaultForeColor = Color.Gainsboro;
        miFileDB.ForeColor = Color.Gainsboro;
        miFileDB.ImageScaling = ToolStripItemImageScaling.None;
        miFileDB.Name = "miFileDB";
        miFileDB.Size = new Size(449, 26);
        miFileDB.Text = "&База данных для файла";
        miFileDB.Click += miFileDB_Click;
        // 
        // miUserDB
        // 
        miUserDB.BackColor = Color.FromArgb(40, 40, 40);
        miUserDB.DefaultForeColor = Color.Gainsboro;
        miUserDB.ForeColor = Color.Gainsboro;
        miUserDB.ImageScaling = ToolStripItemImageScaling.None;
        miUserDB.Name = "miUserDB";
        miUserDB.Size = new Size(449, 26);
        miUserDB.Text = "&Моя база данных для всех расчётов";
        miUserDB.Click += miUserDB_Click;
        // 
        // miSystemDB
        // 
        miSystemDB.BackColor = Color.FromArgb(40, 40, 40);
        miSystemDB.DefaultForeColor = Color.Gainsboro;
        miSystemDB.ForeColor = Color.Gainsboro;
        miSystemDB.ImageScaling = ToolStripItemImageScaling.None;
        miSystemDB.Name = "miSystemDB";
        miSystemDB.Size = new Size(449, 26);
        miSystemDB.Text = "&База данных системы";
        miSystemDB.Click += miSystemDB_Click;
        // 
        // miDefaultDB
        // 
        miDefaultDB.BackColor = Color.FromArgb(40, 40, 40);
        miDefaultDB.DefaultForeColor = Color.Gainsboro;
        miDefaultDB.ForeColor = Color.Gainsboro;
        miDefaultDB.ImageScaling = ToolStripItemImageScaling.None;
        miDefaultDB.Name = "miDefaultDB";
        miDefaultDB.Size = new Size(449, 26);
        miDefaultDB.Text = "&Значения по умолчанию (только для чтения)";
        miDefaultDB.Click += miDefaultDB_Click;
        // 
        // miExportDateBase
        // 
        miExportDateBase.BackColor = Color.FromArgb(40, 40, 40);
        miExportDateBase.DefaultForeColor = Color.Gainsboro;
        miExportDateBase.ForeColor = Color.Gainsboro;
        miExportDateBase.ImageScaling = ToolStripItemImageScaling.None;
        miExportDateBase.Name = "miExportDateBase";
        miExportDateBase.Size = new Size(449, 26);
        miExportDateBase.Text = "&Перенос данных между разными базами";
        miExportDateBase.Click += miExportDateBase_Click;
        // 
        // miSystemDBToDefault
        // 
        miSystemDBToDefault.BackColor = Color.FromArgb(40, 40, 40);
        miSystemDBToDefault.DefaultForeColor = Color.Gainsboro;
        miSystemDBToDefault.ForeColor = Color.Gainsboro;
        miSystemDBToDefault.Image = Resources.UndoIcon;
        miSystemDBToDefault.ImageScaling = ToolStripItemImageScaling.None;
        miSystemDBToDefault.Name = "miSystemDBToDefault";
        miSystemDBToDefault.Size = new Size(449, 26);
        miSystemDBToDefault.Text = "&Вернуть базы данных систем по умолчанию";
        miSystemDBToDefault.Click += miSystemDBToDefault_Click;
        // 
        // migTools
        // 
        migTools.DefaultForeColor = Color.Gainsboro;
        migTools.DropDownItems.AddRange(new ToolStripItem[] { miActivation, miFeedBack, miBug, miReductionCalculator, miSettings, miServiceEditors, miExportSettings });
        migTools.ForeColor = Color.Gainsboro;
        migTools.Name = "migTools";
        migTools.Size = new Size(79, 27);
        migTools.Text = "&Сервис";
        // 
        // miActivation
        // 
        miActivation.BackColor = Color.FromArgb(40, 40, 40);
        miActivation.DefaultForeColor = Color.Gainsboro;
        miActivation.DropDownItems.AddRange(new ToolStripItem[] { miHowActivate, miRegisterComp, miDeleteComp, miFinalizeSession });
        miActivation.ForeColor = Color.Gainsboro;
        miActivation.Image = Resources.KeyIcon;
        miActivation.ImageScaling = ToolStripItemImageScaling.None;
        miActivation.Name = "miActivation";
        miActivation.Size = new Size(331, 26);
        miActivation.Text = "&Активация";
        // 
        // miHowActivate
        // 
        miHowActivate.BackColor = Color.FromArgb(40, 40, 40);
        miHowActivate.DefaultForeColor = Color.Gainsboro;
        miHowActivate.ForeColor = Color.Gainsboro;
        miHowActivate.Image = Resources.HelpIcon;
        miHowActivate.ImageScaling = ToolStripItemImageScaling.None;
        miHowActivate.Name = "miHowActivate";
        miHowActivate.Size = new Size(582, 26);
        miHowActivate.Text = "Как активировать StatUs";
        miHowActivate.Click += miHowActivate_Click;
        // 
        // miRegisterComp
        // 
        miRegisterComp.BackColor = Color.FromArgb(40, 40, 40);
        miRegisterComp.DefaultForeColor = Color.Gainsboro;
        miRegisterComp.ForeColor = Color.Gainsboro;
        miRegisterComp.ImageScaling = ToolStripItemImageScaling.None;
        miRegisterComp.Name = "miRegisterComp";
        miRegisterComp.Size = new Size(582, 26);
        miRegisterComp.Text = "Зарегистрировать этот компьютер в системе лицензирования";
        miRegisterComp.Click += miRegisterComp_Click;
        // 
        // miDeleteComp
        // 
        miDeleteComp.BackColor = Color.FromArgb(40, 40, 40);
        miDeleteComp.DefaultForeColor = Color.Gainsboro;
        miDeleteComp.ForeColor = Color.Gainsboro;
        miDeleteComp.ImageScaling = ToolStripItemImageScaling.None;
        miDeleteComp.Name = "miDeleteComp";
        miDeleteComp.Size = new Size(582, 26);
        miDeleteComp.Text = "Удалить этот компьютер из системы лицензирования";
        miDeleteComp.Click += miDeleteComp_Click;
        // 
        // miFinalizeSession
        // 
        miFinalizeSession.BackColor = Color.FromArgb(40, 40, 40);
        miFinalizeSession.DefaultForeColor = Color.Gainsboro;
        miFinalizeSession.ForeColor = Color.Gainsboro;
        miFinalizeSession.ImageScaling = ToolStripItemImageScaling.None;
        miFinalizeSession.Name = "miFinalizeSession";
        miFinalizeSession.Size = new Size(582, 26);
        miFinalizeSession.Text = "Принудительно завершить сеанс";
        miFinalizeSession.ToolTipText = "Требуется при возникновении проблем с выходом из программы";
        miFinalizeSession.Click += miFinalizeSession_Click;
        // 
        // miFeedBack
        // 
        miFeedBack.BackColor = Color.FromArgb(40, 40, 40);
        miFeedBack.DefaultForeColor = Color.Gainsboro;
        miFeedBack.DropDownItems.AddRange(new ToolStripItem[] { miAccount, miWebsite, miMail, miVK, miYouTube, miInstagram });
        miFeedBack.ForeColor = Color.Gainsboro;
        miFeedBack.Image = Resources.Mail;
        miFeedBack.ImageScaling = ToolStripItemImageScaling.None;
        miFeedBack.Name = "miFeedBack";
        miFeedBack.Size = new Size(331, 26);
        miFeedBack.Text = "&Обратная связь";
        // 
        // miAccount
        // 
        miAccount.BackColor = Color.FromArgb(40, 40, 40);
        miAccount.DefaultForeColor = Color.Gainsboro;
        miAccount.ForeColor = Color.Gainsboro;
        miAccount.Image = ((Image)(resources.GetObject("miAccount.Image")));
        miAccount.ImageScaling = ToolStripItemImageScaling.None;
        miAccount.Name = "miAccount";
        miAccount.Size = new Size(401, 26);
        miAccount.Text = "&Личный кабинет";
        miAccount.Click += miAccount_Click;
        // 
        // miWebsite
        // 
        miWebsite.BackColor = Color.FromArgb(40, 40, 40);
        miWebsite.DefaultForeColor = Color.Gainsboro;
        miWebsite.ForeColor = Color.Gainsboro;
        miWebsite.Image = Resources.www;
        miWebsite.ImageScaling = ToolStripItemImageScaling.None;
        miWebsite.Name = "miWebsite";
        miWebsite.Size = new Size(401, 26);
        miWebsite.Text = "&Перейти на сайт www.calc-site.example";
        miWebsite.Click += miWebsite_Click;
        // 
        // miMail
        // 
        miMail.BackColor = Color.FromArgb(40, 40, 40);
        miMail.DefaultForeColor = Color.Gainsboro;
        miMail.ForeColor = Color.Gainsboro;
        miMail.Image = Resources.Mail;
        miMail.ImageScaling = ToolStripItemImageScaling.None;
        miMail.Name = "miMail";
        miMail.Size = new Size(401, 26);
        miMail.Text = "&Написать письмо";
        miMail.Click += miMail_Click;
        // 
        // miVK
        // 
        miVK.BackColor = Color.FromArgb(40, 40, 40);
        miVK.DefaultForeColor = Color.Gainsboro;
        miVK.ForeColor = Color.Gainsboro;
        miVK.Image = Resources.VK;
        miVK.ImageScaling = ToolStripItemImageScaling.None;
        miVK.Name = "miVK";
        miVK.Size = new Size(401, 26);
        miVK.Text = "&Посетить группу в VK";
        miVK.Click += miVK_Click;
        // 
        // miYouTube
        // 
        miYouTube.BackColor = Color.FromArgb(40, 40, 40);
        miYouTube.DefaultForeColor = Color.Gainsboro;
        miYouTube.ForeColor = Color.Gainsboro;
        miYouTube.Image = Resources.YouTube;
        miYouTube.ImageScaling = ToolStripItemImageScaling.None;
        miYouTube.Name = "miYouTube";
        miYouTube.Size = new Size(401, 26);
        miYouTube.Text = "&Посетить канал YouTube";
        miYouTube.Click += miYouTube_Click;
        // 
        // miInstagram
        // 
        miInstagram.BackColor = Color.FromArgb(40, 40, 40);
        miInstagram.DefaultForeColor = Color.Gainsboro;
        miInstagram.ForeColor = Color.Gainsboro;
        miInstagram.Image = Resources.Instagram;
        miInstagram.ImageScaling = ToolStripItemImageScaling.None;
        miInstagram.Name = "miInstagram";
        miInstagram.Size = new Size(401, 26);
        miInstagram.Text = "&Instagram";
        miInstagram.Visible = false;
        miInstagram.Click += miInstagram_Click;
        // 
        // miBug
        // 
        miBug.BackColor = Color.FromArgb(40, 40, 40);
        miBug.DefaultForeColor = Color.Gainsboro;
        miBug.ForeColor = Color.Gainsboro;
        miBug.Image = Resources.Bug_16;
        miBug.ImageScaling = ToolStripItemImageScaling.None;
        miBug.Name = "miBug";
        miBug.Size = new Size(331, 26);
        miBug.Text = "&Сообщить об ошибке";
        miBug.Click += miBug_Click;
        // 
        // miReductionCalculator
        // 
        miReductionCalculator.BackColor = Color.FromArgb(40, 40, 40);
        miReductionCalculator.DefaultForeColor = Color.Gainsboro;
        miReductionCalculator.ForeColor = Color.Gainsboro;
        miReductionCalculator.ImageScaling = ToolStripItemImageScaling.None;
        miReductionCalculator.Name = "miReductionCalculator";
        miReductionCalculator.Size = new Size(331, 26);
        miReductionCalculator.Text = "&Калькулятор редукции";
        miReductionCalculator.Click += miReductionCalculator_Click;
        // 
        // miSettings
        // 
        miSettings.BackColor = Color.FromArgb(40, 40, 40);
        miSettings.DefaultForeColor = Color.Gainsboro;
        miSettings.ForeColor = Color.Gainsboro;
        miSettings.Image = Resources.SettingsIcon;
        miSettings.ImageScaling = ToolStripItemImageScaling.None;
        miSettings.Name = "miSettings";
        miSettings.Size = new Size(331, 26);
        miSettings.Text = "&Параметры";
        miSettings.Click += miSettings_Click;
        // 
        // miServiceEditors
        // 
        miServiceEditors.BackColor = Color.FromArgb(40, 40, 40);
        miServiceEditors.DefaultForeColor = Color.Gainsboro;
        miServiceEditors.DropDownItems.AddRange(new ToolStripItem[] { miReportsServiceEditor, miTopReportsServiceEditor, miUnderWindowsReportsServiceEditor });
        miServiceEditors.ForeColor = Color.Gainsboro;
        miServiceEditors.ImageScaling = ToolStripItemImageScaling.None;
        miServiceEditors.Name = "miServiceEditors";
        miServiceEditors.Size = new Size(331, 26);
        miServiceEditors.Text = "&Служебные редакторы";
        // 
        // miReportsServiceEditor
        // 
        miReportsServiceEditor.BackColor = Color.FromArgb(40, 40, 40);
        miReportsServiceEditor.DefaultForeColor = Color.Gainsboro;
        miReportsServiceEditor.ForeColor = Color.Gainsboro;
        miReportsServiceEditor.ImageScaling = ToolStripItemImageScaling.None;
        miReportsServiceEditor.Name = "miReportsServiceEditor";
        miReportsServiceEditor.Size = new Size(473, 26);
        miReportsServiceEditor.Text = "&Редактор монтажных схем в отчёте";
        miReportsServiceEditor.Click += miReportsServiceEditor_Click;
        // 
        // miTopReportsServiceEditor
        // 
        miTopReportsServiceEditor.BackColor = Color.FromArgb(40, 40, 40);
        miTopReportsServiceEditor.DefaultForeColor = Color.Gainsboro;
        miTopReportsServiceEditor.ForeColor = Color.Gainsboro;
        miTopReportsServiceEditor.ImageScaling = ToolStripItemImageScaling.None;
        miTopReportsServiceEditor.Name = "miTopReportsServiceEditor";
        miTopReportsServiceEditor.Size = new Size(473, 26);
        miTopReportsServiceEditor.Text = "&Редактор схем облицовочного профиля в отчёте";
        miTopReportsServiceEditor.Click += miTopReportsServiceEditor_Click;
        // 
        // miUnderWindowsReportsServiceEditor
        // 
        miUnderWindowsReportsServiceEditor.BackColor = Color.FromArgb(40, 40, 40);
        miUnderWindowsReportsServiceEditor.DefaultForeColor = Color.Gainsboro;
        miUnderWindowsReportsServiceEditor.ForeColor = Color.Gainsboro;
        miUnderWindowsReportsServiceEditor.ImageScaling = ToolStripItemImageScaling.None;
        miUnderWindowsReportsServiceEditor.Name = "miUnderWindowsReportsServiceEditor";
        miUnderWindowsReportsServiceEditor.Size = new Size(473, 26);
        miUnderWindowsReportsServiceEditor.Text = "&Редактор схем под/над окном в отчёте";
        miUnderWindowsReportsServiceEditor.Click += miUnderWindowsReportsServiceEditor_Click;
        // 
        // miExportSettings
        // 
        miExportSettings.BackColor = Color.FromArgb(40, 40, 40);
        miExportSettings.DefaultForeColor = Color.Gainsboro;
        miExportSettings.ForeColor = Color.Gainsboro;
        miExportSettings.Image = Resources.ExportSettings16;
        miExportSettings.ImageScaling = ToolStripItemImageScaling.None;
        miExportSettings.Name = "miExportSettings";
        miExportSettings.Size = new Size(331, 26);
        miExportSettings.Text = "&Экспорт и Импорт параметров";
        miExportSettings.Click += miExportSettings_Click;
        // 
        // migHelp
        // 
        migHelp.DefaultForeColor = Color.Gainsboro;
        migHelp.DropDownItems.AddRange(new ToolStripItem[] { miHelp, miFAQ, miVideo, miHistory, miDownloadLastVersion, miKnowledgeBase, miAboutProgram });
        migHelp.ForeColor = Color.Gainsboro;
        migHelp.Name = "migHelp";
        migHelp.Size = new Size(93, 27);
        migHelp.Text = "&Справка ";
        // 
        // miHelp
        // 
        miHelp.BackColor = Color.FromArgb(40, 40, 40);
        miHelp.DefaultForeColor = Color.Gainsboro;
        miHelp.ForeColor = Color.Gainsboro;
        miHelp.Image = Resources.HelpIcon;
        miHelp.ImageScaling = ToolStripItemImageScaling.None;
        miHelp.Name = "miHelp";
        miHelp.ShortcutKeys = Keys.F1;
        miHelp.Size = new Size(368, 26);
        miHelp.Text = "&Справка";
        miHelp.Click += miHelp_Click;
        // 
        // miFAQ
        // 
        miFAQ.BackColor = Color.FromArgb(40, 40, 40);
        miFAQ.DefaultForeColor = Color.Gainsboro;
        miFAQ.ForeColor = Color.Gainsboro;
        miFAQ.Image = Resources.Faq;
        miFAQ.ImageScaling = ToolStripItemImageScaling.None;
        miFAQ.Name = "miFAQ";
        miFAQ.Size = new Size(368, 26);
        miFAQ.Text = "&Часто задаваемые вопросы";
        miFAQ.Click += miFAQ_Click;
        // 
        // miVideo
        // 
        miVideo.BackColor = Color.FromArgb(40, 40, 40);
        miVideo.DefaultForeColor = Color.Gainsboro;
        miVideo.ForeColor = Color.Gainsboro;
        miVideo.Image = Resources.YouTube;
        miVideo.ImageScaling = ToolStripItemImageScaling.None;
        miVideo.Name = "miVideo";
        miVideo.Size = new Size(368, 26);
        miVideo.Text = "&Видео";
        miVideo.Click += miVideo_Click;
        // 
        // miHistory
        // 
        miHistory.BackColor = Color.FromArgb(40, 40, 40);
        miHistory.DefaultForeColor = Color.Gainsboro;
        miHistory.ForeColor = Color.Gainsboro;
        miHistory.Image = Resources.History16;
        miHistory.ImageScaling = ToolStripItemImageScaling.None;
        miHistory.Name = "miHistory";
        miHistory.Size = new Size(368, 26);
        miHistory.Text = "&История версий";
        miHistory.Click += miHistory_Click;
        // 
        // miKnowledgeBase
        // 
        miKnowledgeBase.BackColor = Color.FromArgb(40, 40, 40);
        miKnowledgeBase.DefaultForeColor = Color.Gainsboro;
        miKnowledgeBase.ForeColor = Color.Gainsboro;
        miKnowledgeBase.Image = Resources.KnowledgeBase;
        miKnowledgeBase.ImageScaling = ToolStripItemImageScaling.None;
        miKnowledgeBase.Name = "miKnowledgeBase";
        miKnowledgeBase.Size = new Size(368, 26);
        miKnowledgeBase.Text = "&База знаний";
        miKnowledgeBase.Click += miKnowledgeBase_Click;
        // 
        // miAboutProgram
        // 
        miAboutProgram.BackColor = Color.FromArgb(40, 40, 40);
        miAboutProgram.DefaultForeColor = Color.Gainsboro;
        miAboutProgram.ForeColor = Color.Gainsboro;
        miAboutProgram.Image = Resources.InfoIcon;
        miAboutProgram.ImageScaling = ToolStripItemImageScaling.None;
        miAboutProgram.Name = "miAboutProgram";
        miAboutProgram.Size = new Size(368, 26);
        miAboutProgram.Text = "&О программе";
        miAboutProgram.Click += miAboutProgram_Click;
        // 
        // btNewFile
        // 
        btNewFile.AutoToolTip = true;
        btNewFile.DefaultForeColor = Color.Empty;
        btNewFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btNewFile.Image = Resources.NewFileIcon;
        btNewFile.ImageScaling = ToolStripItemImageScaling.None;
        btNewFile.Name = "btNewFile";
        btNewFile.Padding = new Padding(1);
        btNewFile.Size = new Size(22, 27);
        btNewFile.Text = "Новый расчет";
        btNewFile.ToolTipText = "Новый расчет";
        btNewFile.Click += NewFile;
        // 
        // btOpenFile
        // 
        btOpenFile.BackColor = Color.FromArgb(50, 50, 50);
        btOpenFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btOpenFile.Image = Resources.OpenFileIcon;
        btOpenFile.ImageScaling = ToolStripItemImageScaling.None;
        btOpenFile.Name = "btOpenFile";
        btOpenFile.Padding = new Padding(1);
        btOpenFile.Size = new Size(37, 24);
        btOpenFile.Text = "Открыть файл";
        btOpenFile.ToolTipText = "Открыть файл";
        // 
        // btSaveFile
        // 
        btSaveFile.AutoToolTip = true;
        btSaveFile.DefaultForeColor = Color.Empty;
        btSaveFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btSaveFile.Enabled = false;
        btSaveFile.Image = Resources.SaveFileIcon;
        btSaveFile.ImageScaling = ToolStripItemImageScaling.None;
        btSaveFile.Name = "btSaveFile";
        btSaveFile.Padding = new Padding(1);
        btSaveFile.Size = new Size(22, 27);
        btSaveFile.Text = "Сохранить файл";
        btSaveFile.ToolTipText = "Сохранить файл";
        btSaveFile.Click += SaveFile_Click;
        // 
        // btSaveAsFile
        // 
        btSaveAsFile.AutoToolTip = true;
        btSaveAsFile.DefaultForeColor = Color.Empty;
        btSaveAsFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btSaveAsFile.Enabled = false;
        btSaveAsFile.Image = Resources.SaveAsFileIcon;
        btSaveAsFile.ImageScaling = ToolStripItemImageScaling.None;
        btSaveAsFile.Name = "btSaveAsFile";
        btSaveAsFile.Padding = new Padding(1);
        btSaveAsFile.Size = new Size(22, 27);
        btSaveAsFile.Text = "Сохранить файл как";
        btSaveAsFile.ToolTipText = "Сохранить файл как";
        btSaveAsFile.Click += SaveAsFile_Click;
        // 
        // btSaveAllFiles
        // 
        btSaveAllFiles.AutoToolTip = true;
        btSaveAllFiles.DefaultForeColor = Color.Empty;
        btSaveAllFiles.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btSaveAllFiles.Enabled = false;
        btSaveAllFiles.Image = Resources.SaveAllFilesIcon;
        btSaveAllFiles.ImageScaling = ToolStripItemImageScaling.None;
        btSaveAllFiles.Name = "btSaveAllFiles";
        btSaveAllFiles.Padding = new Padding(1);
        btSaveAllFiles.Size = new Size(22, 27);
        btSaveAllFiles.Text = "Сохранить все файлы";
        btSaveAllFiles.ToolTipText = "Сохранить все файлы";
        btSaveAllFiles.Click += SaveAllFiles_Click;
        // 
        // btUndo
        // 
        btUndo.BackColor = Color.FromArgb(50, 50, 50);
        btUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btUndo.Enabled = false;
        btUndo.Image = Resources.UndoIcon;
        btUndo.ImageScaling = ToolStripItemImageScaling.None;
        btUndo.Name = "btUndo";
        btUndo.Padding = new Padding(1);
        btUndo.Size = new Size(37, 24);
        btUndo.ToolTipText = "Отменить действие";
        btUndo.DropDownItemClicked += btUndo_DropDownItemClicked;
        // 
        // btRedo
        // 
        btRedo.BackColor = Color.FromArgb(50, 50, 50);
        btRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btRedo.Enabled = false;
        btRedo.Image = Resources.RedoIcon;
        btRedo.ImageScaling = ToolStripItemImageScaling.None;
        btRedo.Name = "btRedo";
        btRedo.Padding = new Padding(1);
        btRedo.Size = new Size(37, 24);
        btRedo.ToolTipText = "Повторить действие";
        btRedo.DropDownItemClicked += btRedo_DropDownItemClicked;
        // 
        // btSerchInHelp
        // 
        btSerchInHelp.Alignment = ToolStripItemAlignment.Right;
        btSerchInHelp.BackColor = Color.Transparent;
        btSerchInHelp.DefaultForeColor = Color.Empty;
        btSerchInHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btSerchInHelp.Image = Resources.SearchIcon;
        btSerchInHelp.ImageScaling = ToolStripItemImageScaling.None;
        btSerchInHelp.Name = "btSerchInHelp";
        btSerchInHelp.Padding = new Padding(0);
        btSerchInHelp.Size = new Size(20, 27);
        btSerchInHelp.Text = "Искать";
        btSerchInHelp.ToolTipText = "Искать текст по справке";
        btSerchInHelp.Click += btSearchInHelp_Click;
        // 
        // miDebug
        // 
        miDebug.DefaultForeColor = Color.Gainsboro;
        miDebug.ForeColor = Color.Gainsboro;
        miDebug.Name = "miDebug";
        miDebug.Size = new Size(69, 27);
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
        tbHelp.Size = new Size(300, 27);
        tbHelp.Text = "Поиск по справке";
        tbHelp.TextInputColor = Color.White;
        tbHelp.ToolTipText = "Введите текст для получения справки и нажмите кнопку поиска справа";
        tbHelp.KeyPress += tbHelp_KeyPress;
        // 
        // btUpdate
        // 
        btUpdate.Alignment = ToolStripItemAlignment.Right;
        btUpdate.BackColor = Color.Transparent;
        btUpdate.DefaultForeColor = Color.Empty;
        btUpdate.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btUpdate.Image = Resources.Download24;
        btUpdate.ImageScaling = ToolStripItemImageScaling.None;
        btUpdate.Name = "btUpdate";
        btUpdate.Padding = new Padding(0);
        btUpdate.Size = new Size(24, 27);
        btUpdate.Text = "Скачать";
        btUpdate.Visible = false;
        // 
        // btSearchRecentFile
        // 
        btSearchRecentFile.Dock = DockStyle.Right;
        btSearchRecentFile.FlatAppearance.BorderSize = 0;
        btSearchRecentFile.FlatStyle = FlatStyle.Flat;
        btSearchRecentFile.Image = Resources.SearchIcon;
        btSearchRecentFile.Location = new Point(805, 3);
        btSearchRecentFile.MinimumSize = new Size(0, 25);
        btSearchRecentFile.Name = "btSearchRecentFile";
        btSearchRecentFile.Size = new Size(25, 25);
        btSearchRecentFile.TabIndex = 1;
        ttip.SetToolTip(btSearchRecentFile, "Нажмите для поиска файла");
        btSearchRecentFile.UseVisualStyleBackColor = true;
        btSearchRecentFile.Click += btSearchRecentFile_Click;
        // 
        // btSearchRecentFileClear
        // 
        btSearchRecentFileClear.Dock = DockStyle.Right;
        btSearchRecentFileClear.FlatAppearance.BorderSize = 0;
        btSearchRecentFileClear.FlatStyle = FlatStyle.Flat;
        btSearchRecentFileClear.Image = Resources.Close16;
        btSearchRecentFileClear.Location = new Point(830, 3);
        btSearchRecentFileClear.MinimumSize = new Size(0, 25);
        btSearchRecentFileClear.Name = "btSearchRecentFileClear";
        btSearchRecentFileClear.Size = new Size(25, 25);
        btSearchRecentFileClear.TabIndex = 2;
        ttip.SetToolTip(btSearchRecentFileClear, "Нажмите для очистки фильтра поиска файла");
        btSearchRecentFileClear.UseVisualStyleBackColor = true;
        btSearchRecentFileClear.Click += btSearchRecentFileClear_Click;
        // 
        // tcWorkForm
        // 
        tcWorkForm.AllowDrop = true;
        tcWorkForm.ContextMenuStrip = cMenuTab;
        tcWorkForm.Controls.Add(tpHome);
        tcWorkForm.Controls.Add(tpNewFile);
        tcWorkForm.Dock = DockStyle.Fill;
        tcWorkForm.IsFileControl = true;
        tcWorkForm.Location = new Point(0, 31);
        tcWorkForm.Margin = new Padding(0);
        tcWorkForm.MyBackColor = Color.FromArgb(40, 40, 40);
        tcWorkForm.Name = "tcWorkForm";
        tcWorkForm.Padding = new Point(0, 0);
        tcWorkForm.SelectedIndex = 0;
        tcWorkForm.ShowToolTips = true;
        tcWorkForm.Size = new Size(1346, 841);
        tcWorkForm.TabIndex = 4;
        tcWorkForm.SelectedIndexChanged += tcWorkForm_SelectedIndexChanged;
        tcWorkForm.DragDrop += parentForm_DragDrop;
        tcWorkForm.DragEnter += parentForm_DragEnter;
        // 
        // tpHome
        // 
        tpHome.BackColor = Color.FromArgb(50, 50, 50);
        tpHome.Controls.Add(pnRecentMain);
        tpHome.Controls.Add(lbNoRecentFiles);
        tpHome.Controls.Add(ctrlLicenseProblem);
        tpHome.Controls.Add(pnVideoMain);
        tpHome.Location = new Point(4, 29);
        tpHome.Margin = new Padding(0);
        tpHome.Name = "tpHome";
        tpHome.Size = new Size(1338, 808);
        tpHome.TabIndex = 0;
        tpHome.ToolTipText = "На начальную страницу";
        // 
        // pnRecentMain
        // 
        pnRecentMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        pnRecentMain.Controls.Add(pnRecentMain1);
        pnRecentMain.Controls.Add(pnSearchRecentFile);
        pnRecentMain.Dock = DockStyle.Fill;
        pnRecentMain.Location = new Point(0, 811);
        pnRecentMain.Margin = new Padding(0);
        pnRecentMain.Name = "pnRecentMain";
        pnRecentMain.Size = new Size(858, 0);
        pnRecentMain.TabIndex = 2;
        // 
        // pnRecentMain1
        // 
        pnRecentMain1.AutoScroll = true;
        pnRecentMain1.Controls.Add(pnRecentLong);
        pnRecentMain1.Controls.Add(pnRecentLastWeek);
        pnRecentMain1.Controls.Add(pnRecentThisWeek);
        pnRecentMain1.Controls.Add(pnRecentYesterday);
        pnRecentMain1.Controls.Add(pnRecentToday);
        pnRecentMain1.Controls.Add(pnRecentFixed);
        pnRecentMain1.Dock = DockStyle.Fill;
        pnRecentMain1.Location = new Point(0, 30);
        pnRecentMain1.Name = "pnRecentMain1";
        pnRecentMain1.Size = new Size(858, 0);
        pnRecentMain1.TabIndex = 5;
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
        // pnSearchRecentFile
        // 
        pnSearchRecentFile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        pnSearchRecentFile.Controls.Add(tbSearchRecentFile);
        pnSearchRecentFile.Controls.Add(btSearchRecentFile);
        pnSearchRecentFile.Controls.Add(btSearchRecentFileClear);
        pnSearchRecentFile.Dock = DockStyle.Top;
        pnSearchRecentFile.Location = new Point(0, 0);
        pnSearchRecentFile.Name = "pnSearchRecentFile";
        pnSearchRecentFile.Padding = new Padding(3);
        pnSearchRecentFile.Size = new Size(858, 30);
        pnSearchRecentFile.TabIndex = 4;
        // 
        // tbSearchRecentFile
        // 
        tbSearchRecentFile.BackColor = Color.FromArgb(50, 50, 50);
        tbSearchRecentFile.BorderStyle = BorderStyle.FixedSingle;
        tbSearchRecentFile.Dock = DockStyle.Fill;
        tbSearchRecentFile.ForeColor = Color.DarkGray;
        tbSearchRecentFile.ForeColorOriginal = Color.Gainsboro;
        tbSearchRecentFile.HasButton = false;
        tbSearchRecentFile.Location = new Point(3, 3);
        tbSearchRecentFile.Name = "tbSearchRecentFile";
        tbSearchRecentFile.PlaceholderColor = Color.DarkGray;
        tbSearchRecentFile.PlaceholderText = "Введите название файла для поиска";
        tbSearchRecentFile.Size = new Size(802, 27);
        tbSearchRecentFile.TabIndex = 0;
        tbSearchRecentFile.Text = "Введите название файла для поиска";
        tbSearchRecentFile.FTextChanged += tbSearchRecentFile_FTextChanged;
        // 
        // lbNoRecentFiles
        // 
        lbNoRecentFiles.Dock = DockStyle.Fill;
        lbNoRecentFiles.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        lbNoRecentFiles.ForeColor = Color.Gainsboro;
        lbNoRecentFiles.Location = new Point(0, 811);
        lbNoRecentFiles.Name = "lbNoRecentFiles";
        lbNoRecentFiles.Size = new Size(858, 0);
        lbNoRecentFiles.TabIndex = 3;
        lbNoRecentFiles.Text = "Здесь скоро появятся Ваши файлы";
        lbNoRecentFiles.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // ctrlLicenseProblem
        // 
        ctrlLicenseProblem.AutoSize = true;
        ctrlLicenseProblem.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        ctrlLicenseProblem.BackColor = Color.FromArgb(50, 50, 50);
        ctrlLicenseProblem.Dock = DockStyle.Top;
        ctrlLicenseProblem.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        ctrlLicenseProblem.ForeColor = Color.Gainsboro;
        ctrlLicenseProblem.Location = new Point(0, 0);
        ctrlLicenseProblem.Margin = new Padding(0);
        ctrlLicenseProblem.Name = "ctrlLicenseProblem";
        ctrlLicenseProblem.Size = new Size(858, 811);
        ctrlLicenseProblem.TabIndex = 1;
        // 
        // pnVideoMain
        // 
        pnVideoMain.AutoScroll = true;
        pnVideoMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        pnVideoMain.Dock = DockStyle.Right;
        pnVideoMain.Location = new Point(858, 0);
        pnVideoMain.Margin = new Padding(0);
        pnVideoMain.Name = "pnVideoMain";
        pnVideoMain.Size = new Size(480, 808);
        pnVideoMain.TabIndex = 0;
        // 
        // tpNewFile
        // 
        tpNewFile.BackColor = Color.FromArgb(50, 50, 50);
        tpNewFile.Location = new Point(4, 29);
        tpNewFile.Name = "tpNewFile";
        tpNewFile.Padding = new Padding(3);
        tpNewFile.Size = new Size(1338, 811);
        tpNewFile.TabIndex = 1;
        tpNewFile.Text = "    +";
        tpNewFile.ToolTipText = "Создать новый расчет";
        // 
        // miDownloadLastVersion
        // 
        miDownloadLastVersion.BackColor = Color.FromArgb(40, 40, 40);
        miDownloadLastVersion.DefaultForeColor = Color.Gainsboro;
        miDownloadLastVersion.ForeColor = Color.Gainsboro;
        miDownloadLastVersion.Image = Resources.DownloadIcon16;
        miDownloadLastVersion.ImageScaling = ToolStripItemImageScaling.None;
        miDownloadLastVersion.Name = "miDownloadLastVersion";
        miDownloadLastVersion.Size = new Size(368, 26);
        miDownloadLastVersion.Text = "&Скачать последнюю версию StatUs";
        miDownloadLastVersion.Click += miHistory_Click;
        // 
        // FrmParent
        // 
        AllowDrop = true;
        AutoScaleDimensions = new SizeF(9F, 19F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(170, 0, 0);
        ClientSize = new Size(1346, 872);
        Controls.Add(tcWorkForm);
        Controls.Add(MenuMain);
        DoubleBuffered = true;
        Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        ForeColor = Color.Black;
        Icon = ((Icon)(resources.GetObject("$this.Icon")));
        KeyPreview = true;
        MainMenuStrip = MenuMain;
        Margin = new Padding(3, 4, 3, 4);
        Name = "FrmParent";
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
        pnRecentMain1.ResumeLayout(false);
        pnRecentMain1.PerformLayout();
        pnSearchRecentFile.ResumeLayout(false);
        pnSearchRecentFile.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
