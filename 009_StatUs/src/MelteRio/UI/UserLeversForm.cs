/*
 * Edits two user tables for one chosen system: subsystem groupings (SystemLeverDB, each linked to
 * a set of subsystem ids) and levers (LeverDB, each with a value and a set of grouping ids). The
 * constructor loads the full lists for all systems from two XML files under local application
 * data. Filtered views for the selected system feed two virtual-mode grids through
 * CellValueNeeded, and edits come back through CellValuePushed and CellContentClick. Each edit
 * changes the full list first; ReloadSystemLevers then rebuilds the lever grid's grouping columns,
 * and Rebuild re-filters the views and refreshes rows, colors and buttons. Saving runs IsErrors
 * first, then either writes both XML files in place or zips them into a chosen file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using System.Globalization;
using MelteRio.Services;

namespace MelteRio.UI
{
    public class UserLeversForm : Form, IFormHasFile
    {
        #region "Fields"

        /// <summary>
        /// Runs the open and save dialogs; the form passes itself as the IFormHasFile, so the
        /// manager calls back into TrySaveFile.
        /// </summary>
        private IFileManager fileManager;
        /// <summary>
        /// Shared by every instance and used for all loading and saving of both lists.
        /// </summary>
        private static readonly Serializer serializer = new XMLSerializer();
        /// <summary>
        /// Read-only list of systems from dal; it feeds the system picker and the Id lookups in
        /// ReloadSystem and ErrorSystem.
        /// </summary>
        private ReadOnlyCollection<SystemDB> allSystemsDB;
        private readonly IMessageService messageService = new MessageService();
        private readonly LoadPainter painter = new LoadPainter();
        /// <summary>
        /// Background color for a cell whose check box is set, in both grids.
        /// </summary>
        private static readonly Color selectionColor = Color.FromArgb(0, 193, 255);
        /// <summary>
        /// Path of the groupings file; leversPath below is also FileName, which TrySaveFile uses to
        /// tell an in-place save from an export.
        /// </summary>
        private static string sysPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio", "StatUs", "SystemLeversDB.xml");
        private static string leversPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio", "StatUs", "LeversDB.xml");
        /// <summary>
        /// Supplies allSystemsDB in ReloadDataBase.
        /// </summary>
        private Data.Dal dal = new Data.Dal(5);

        /// <summary>
        /// Null until a system is picked; Rebuild hides the editing panels while it is null.
        /// </summary>
        private SystemDB systemView;
        /// <summary>
        /// Column i (i ≥ 1) of dgvSystems maps to subSystemsView[i - 1]; column 0 holds the
        /// grouping name.
        /// </summary>
        private SubSystemDB[] subSystemsView;
        /// <summary>
        /// Groupings of the selected system in full-list order. They are the rows of dgvSystems and
        /// also the columns from index 2 onward of dgvLevers, where column c maps to
        /// systemLeversView[c - 2].
        /// </summary>
        private List<SystemLeverDB> systemLeversView;
        /// <summary>
        /// Levers of the selected system, one per row of dgvLevers.
        /// </summary>
        private List<LeverDB> leversView;

        /// <summary>
        /// Passed to every ReportException call; it is readonly and not set in this class, so it
        /// holds false.
        /// </summary>
        private readonly bool isDebug;

        /// <summary>
        /// Both ',' and '.' are replaced with this before parsing, so "12,5" and "12.5" both read
        /// as twelve and a half under the current culture.
        /// </summary>
        private readonly string defaultSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// Full list for all systems. The views hold references to the same objects, so changing a
        /// view item also changes this list, and this list is what gets saved.
        /// </summary>
        private List<SystemLeverDB> allSystemLeversDB;
        private List<LeverDB> allLeversDB;

        #endregion

        #region "Constructors"

        public UserLeversForm()
        {
            // The controls must exist before Rebuild sets their visibility.
            InitializeComponent();

            fileManager = new FileManager(new DocumentInfoLeversDB());

            // Loads the lists first so later handlers can filter them; no system is chosen yet, so
            // Rebuild only hides the panels.
            ReloadDataBase();
            Rebuild();

            // Rebuild marks the data unsaved, so the freshly loaded state is flagged as saved
            // again here.
            IsFileSaved = true;
        }

        #endregion

        #region "Handling"

        /// <summary>
        /// Отобразить панели и таблицу.
        /// </summary>
        private void Rebuild()
        {
            // Called after every edit, so it first marks the data unsaved. When a system is chosen
            // it re-filters both views from the full lists, resizes the virtual grids, then
            // recolors the cells and refreshes the button states.
            try
            {
                IsFileSaved = false;

                pnSystemLevers.Visible = pnLevers.Visible = pnOkCancel.Visible = systemView != null;

                if (systemView != null)
                {
                    systemLeversView = allSystemLeversDB.Where(s => s.SystemId == systemView.Id).ToList();

                    // In virtual mode the grid keeps no values. Clearing the rows before setting
                    // the new count means every row is fetched again through CellValueNeeded. When
                    // the count is unchanged, Invalidate alone repaints.
                    if (dgvSystems.RowCount != systemLeversView.Count)
                    {
                        dgvSystems.RowCount = 0;
                        dgvSystems.RowCount = systemLeversView.Count;
                    }

                    dgvSystems.Invalidate();

                    leversView = allLeversDB.Where(s => s.SystemId == systemView.Id).ToList();

                    if (dgvLevers.RowCount != leversView.Count)
                    {
                        dgvLevers.RowCount = 0;
                        dgvLevers.RowCount = leversView.Count;
                    }

                    dgvLevers.Invalidate();

                    // The same handlers run on SelectionChanged; calling them here updates the
                    // buttons after rows are added or removed.
                    RebuildSystemLeversButtons(this, EventArgs.Empty);
                    RebuildLeversButtons(this, EventArgs.Empty);
                    RepaintSystems();
                    RepaintLevers();
                }

                // An empty grid is hidden so the help label docked in the same panel shows
                // instead.
                dgvSystems.Visible = systemLeversView != null && systemLeversView.Count > 0;
                dgvLevers.Visible = leversView != null && leversView.Count > 0;
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Перезагрузка баз данных.
        /// </summary>
        private void ReloadDataBase()
        {
            // A missing file gives an empty list, so the first run starts with no groupings or
            // levers.
            if (File.Exists(sysPath))
            {
                allSystemLeversDB = serializer.Load<List<SystemLeverDB>>(sysPath);
            }
            else
            {
                allSystemLeversDB = new List<SystemLeverDB>();
            }

            if (File.Exists(leversPath))
            {
                allLeversDB = serializer.Load<List<LeverDB>>(leversPath);
            }
            else
            {
                allLeversDB = new List<LeverDB>();
            }

            allSystemsDB = dal.SystemsDB;
        }

        /// <summary>
        /// Перезагрузка данных для системы.
        /// </summary>
        /// <param name="systemId"></param>
        private void ReloadSystem(string systemId)
        {
            // First throws if the id is absent; every caller runs inside a try/catch that reports
            // it.
            systemView = allSystemsDB.First(s => s.Id == systemId);

            menuSystem.Items["mbtSystem"].Image = systemView.Logo;

            subSystemsView = systemView.SubSystemsDB;

            // Cutting back to one column drops the previous system's subsystem columns and keeps
            // the name column. Then one check-box column is added per subsystem in order: for
            // subsystems A, B, C the columns are 0 name, 1 A, 2 B, 3 C.
            dgvSystems.ColumnCount = 1;

            if (subSystemsView != null && subSystemsView.Length > 0)
            {
                var cols = dgvSystems.Columns;

                cols.AddRange(subSystemsView.Select(s => new DataGridViewCheckBoxColumn()
                {
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    HeaderText = s.Text,
                    Name = "col" + s.Id,
                    Width = 57, // чтобы на экране 1366х768 укладывалась система в 12 столбиков
                }).ToArray());
            }
        }

        /// <summary>
        /// Перезагрузка данных для систем вылетов.
        /// </summary>
        private void ReloadSystemLevers()
        {
            // Keeps the name and value columns, then adds one check-box column per grouping of the
            // system. Rebuild does not touch columns, so this must run after any change to the
            // groupings' count, order or text. It needs systemView to be set.
            dgvLevers.ColumnCount = 2;

            systemLeversView = allSystemLeversDB.Where(s => s.SystemId == systemView.Id).ToList();

            if (systemLeversView != null && systemLeversView.Count > 0)
            {
                var cols = dgvLevers.Columns;

                cols.AddRange(systemLeversView.Select(s => new DataGridViewCheckBoxColumn()
                {
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    HeaderText = s.Text,
                    Name = !string.IsNullOrEmpty(s.Id) ? "col" + s.Id : "-",
                    Width = 57, // чтобы на экране 1366х768 укладывалась система в 12 столбиков
                }).ToArray());
            }
        }

        /// <summary>
        /// Закрасить системы.
        /// </summary>
        private void RepaintSystems()
        {
            // Assumes the row count equals systemLeversView.Count and the column count equals
            // subSystemsView.Length + 1, as set up by Rebuild and ReloadSystem.
            var dgv = dgvSystems;

            for (int r = 0; r < dgv.RowCount; r++)
            {
                int cell = 0;

                dgv[cell++, r].Style.BackColor = Color.White;

                var systemLeverDB = systemLeversView[r];

                for (int c = cell; c < dgv.ColumnCount; c++)
                {
                    var subSystemView = subSystemsView[c - 1];
                    // Colors a cell when the row's grouping contains the subsystem of that column,
                    // so it matches the check box value from CellValueNeeded.
                    dgv[cell++, r].Style.BackColor = systemLeverDB.SubsystemsId.Contains(subSystemView.Id) ? selectionColor : Color.White;
                }

                painter.SetSelectionColor(dgv.Rows[r]);
            }
        }

        /// <summary>
        /// Закрасить вылеты.
        /// </summary>
        private void RepaintLevers()
        {
            var dgv = dgvLevers;

            for (int r = 0; r < dgv.RowCount; r++)
            {
                int cell = 0;

                dgv[cell++, r].Style.BackColor = Color.White;

                var leverDB = leversView[r];

                // The stored value is in metres (the grid shows it ×1000 as mm) and is colored
                // through the painter with fixed bounds.
                dgv[cell++, r].Style.BackColor = painter.GetColorByLoad(leverDB.Value, 0, 0.05, LoadMode.Stress);

                for (int c = cell; c < dgv.ColumnCount; c++)
                {
                    // Stops at the last column that has a grouping in the view, so the index c - 2
                    // stays in range even if the grid has more columns.
                    if (c >= systemLeversView.Count + 2)
                    {
                        break;
                    }

                    var systemLeverDB = systemLeversView[c - 2];
                    dgv[cell++, r].Style.BackColor = leverDB.SystemLeverDBIds.Contains(systemLeverDB.Id) ? selectionColor : Color.White;
                }

                painter.SetSelectionColor(dgv.Rows[r]);
            }
        }

        #endregion

        #region "Events"

        /// <summary>
        /// Выбрать систему.
        /// </summary>
        private void mbtSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // Incomplete rows of the current system block switching, so they cannot be left
                // behind unnoticed.
                if (IsErrors())
                {
                    return;
                }

                using (SystemsForm sysForm = new SystemsForm(allSystemsDB, null))
                {
                    if (sysForm.ShowDialog(this) == DialogResult.OK)
                    {
                        // A system whose guide profiles lack a depth is refused before anything is
                        // loaded.
                        if (ErrorSystem(sysForm.SystemId))
                        {
                            return;
                        }

                        // Order matters: ReloadSystem sets systemView and the subsystem columns,
                        // ReloadSystemLevers builds the lever columns from that system, and
                        // Rebuild fills the rows.
                        ReloadSystem(sysForm.SystemId);
                        ReloadSystemLevers();
                        Rebuild();
                        // Sets the field directly, bypassing the property setter, so switching
                        // systems alone does not count as an unsaved edit.
                        isFileSaved = true;
                    }
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Проверка, есть ли профила в направляющей, без прописанной глубины в определенном системном вылете
        /// </summary>
        private bool ErrorSystem(string systemId)
        {
            // Returns true, after showing an error, when any profile is assigned to a horizontal
            // or vertical subsystem but has Lever <= 0. Because && binds tighter than ||, each
            // direction is its own test: SubSysIdAsHor = ["h1"] with Lever 0 is enough.
            var system = allSystemsDB.First(s => s.Id == systemId);

            bool hasIssues = system.ProfilesDB.Any(p =>
                   p.SubSysIdAsHor != null && p.SubSysIdAsHor.Length > 0 && p.Lever <= 0
                || p.SubSysIdAsVert != null && p.SubSysIdAsVert.Length > 0 && p.Lever <= 0);

            if (hasIssues)
            {
                messageService.ShowError("К сожалению, на данный момент для системы " + system.Text + " не поддерживается автоматический расчет минимального вылета или в Вашей базе данных направляющих содержатся профили, для которых не назначена глубина." + '\n' + '\n' + "Если Вам необходима возможность автоматическиого расчета минимального вылета системы " + system.Text + ", проверьте всем ли Вашим профилям назначена глубина (Меню «Сервис -> Моя база данных -> Направляющие -> " + system.Text + "») и напишите запрос разработчикам по адресу: info@developer.example");
            }

            return hasIssues;
        }

        /// <summary>
        /// Запрос значения в таблице систем.
        /// </summary>
        private void dgvSystems_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // The grid can ask for a row before the view catches up with a count change; such
                // requests are ignored.
                if (e.RowIndex >= systemLeversView.Count)
                {
                    return;
                }

                var systemLeverDB = systemLeversView[e.RowIndex];

                if (e.ColumnIndex == 0)
                {
                    e.Value = systemLeverDB.Text;
                }
                else
                {
                    var subSystemView = subSystemsView[e.ColumnIndex - 1];

                    // A subsystem with an empty Id leaves the cell value unset.
                    if (!string.IsNullOrEmpty(subSystemView.Id))
                    {
                        e.Value = systemLeverDB.SubsystemsId.Contains(subSystemView.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Вставка значения в таблицу систем.
        /// </summary>
        private void dgvSystems_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Only the name column is handled here; check boxes are toggled in
                // CellContentClick.
                var systemLeverDB = systemLeversView[e.RowIndex];

                if (e.ColumnIndex == 0)
                {
                    systemLeverDB.Text = e.Value.ToString();

                    if (!string.IsNullOrEmpty(systemLeverDB.Text))
                    {
                        string oldId = systemLeverDB.Id;
                        // The Id is rebuilt from the system Id and the text: system "S1" with text
                        // "A" gives "S1_A". Levers still hold the old Id, so the rename is passed
                        // on to them. Empty text keeps the old Id.
                        systemLeverDB.Id = systemView.Id + "_" + systemLeverDB.Text;

                        RenameIDsForLevers(oldId, systemLeverDB.Id);
                    }
                    // Rebuilds the lever grid's columns so their header shows the new text.
                    ReloadSystemLevers();
                    Rebuild();
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Замена Id подсистемы в вылетах.
        /// </summary>
        private void RenameIDsForLevers(string oldId, string newId)
        {
            // Only the levers of the selected system are searched. Their arrays are changed in
            // place, which also changes the objects in allLeversDB.
            foreach (var item in leversView)
            {
                for (int i = 0; i < item.SystemLeverDBIds.Length; i++)
                {
                    if (item.SystemLeverDBIds[i] == oldId)
                    {
                        item.SystemLeverDBIds[i] = newId;
                    }
                }
            }
        }

        /// <summary>
        /// Смена значения в таблице систем.
        /// </summary>
        private void dgvSystems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 is the name text and has no check box.
                if (e.ColumnIndex == 0)
                {
                    return;
                }

                var systemLeverDB = systemLeversView[e.RowIndex];
                // The Id array is copied to a list, the id is toggled, and a new array is stored
                // back.
                var ids = systemLeverDB.SubsystemsId.ToList();

                var subSystemView = subSystemsView[e.ColumnIndex - 1];
                if (ids.Contains(subSystemView.Id))
                {
                    ids.Remove(subSystemView.Id);
                }
                else
                {
                    ids.Add(subSystemView.Id);
                }

                systemLeverDB.SubsystemsId = ids.ToArray();

                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Вставка набора подсистем из буфера обмена.
        /// </summary>
        private void btImportSystemFromExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads clipboard text as rows split on '\n' and cells split on '\t'. Rows copied
                // from a spreadsheet end in "\r\n", so a trailing cell can be just "\r", and such
                // cells are skipped.
                object clipboardContent = Clipboard.GetDataObject().GetData(DataFormats.Text);
                if (clipboardContent == null)
                {
                    messageService.ShowError("Буфер обмена пуст или не содержит данных Excel");
                    return;
                }

                var rows = ((string)clipboardContent).Split('\n');
                foreach (var row in rows)
                {
                    if (string.IsNullOrEmpty(row)) continue;
                    var cells = row.Split('\t');
                    var system = new SystemLeverDB() { SystemId = systemView.Id, SubsystemsId = new string[]{}};
                    // Cell 0 gives the text and Id. Any non-empty cell i from 1 to the subsystem
                    // count adds subSystemsView[i - 1]; later cells are ignored. With subsystems
                    // s1, s2, s3, the row "A\tx\t\tx\r" becomes text "A" with ids s1 and s3,
                    // because "x\r" is neither empty nor "\r".
                    for (int i = 0; i < cells.Length; i++)
                    {
                        if (i == 0)
                        {
                            system.Text = cells[i];
                            system.Id = systemView.Id + "_" + system.Text;
                        }
                        else if (i <= subSystemsView.Length)
                        {
                            if (cells[i] == "\r") continue;
                            if (string.IsNullOrEmpty(cells[i])) continue;

                            var subSys = subSystemsView[i - 1];
                            system.SubsystemsId = system.SubsystemsId.Concat(new []{subSys.Id}).ToArray();
                        }
                    }
                    allSystemLeversDB.Add(system);
                }

                // The new groupings add lever columns, so the columns are rebuilt before the rows.
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);

            }
        }

        /// <summary>
        /// Перерисовка кнопок выбора системы.
        /// </summary>
        private void RebuildSystemLeversButtons(object sender, EventArgs e)
        {
            // Delete needs at least one row; Up is off on the first row and Down on the last. With
            // 3 rows, row 0 enables only Down and row 2 only Up.
            if (systemLeversView != null)
            {
                btDeleteSystem.Enabled = systemLeversView.Count > 0;
                if (dgvSystems.CurrentCell != null)
                {
                    btUpSystem.Enabled = dgvSystems.CurrentCell.RowIndex > 0;
                    btDownSystem.Enabled = dgvSystems.CurrentCell.RowIndex < dgvSystems.RowCount - 1;
                }
                else
                {
                    btUpSystem.Enabled = btDownSystem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Перерисовка кнопок вылетов.
        /// </summary>
        private void RebuildLeversButtons(object sender, EventArgs e)
        {
            if (leversView != null)
            {
                btDeleteLever.Enabled = leversView.Count > 0;
                if (dgvLevers.CurrentCell != null)
                {
                    btUpLever.Enabled = dgvLevers.CurrentCell.RowIndex > 0;
                    btDownLever.Enabled = dgvLevers.CurrentCell.RowIndex < dgvLevers.RowCount - 1;
                }
                else
                {
                    btUpLever.Enabled = btDownLever.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Добавить новую систему.
        /// </summary>
        private void btAddSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // Appended to the full list, so it appears as the last row. It starts with no text
                // or subsystems, which IsErrors reports until both are filled.
                allSystemLeversDB.Add(new SystemLeverDB() { SystemId = systemView.Id, SubsystemsId = new string[] {} });
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Поднять выбранную систему вверх в списке.
        /// </summary>
        private void btUpSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled only when the row is above 0, so fromIndex - 1 is a valid
                // row.
                int fromIndex = dgvSystems.CurrentCell.RowIndex;
                MoveSystem(fromIndex, fromIndex - 1);

                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Опустить выбранную систему вниз в списке.
        /// </summary>
        private void btDownSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled only below the last row, so fromIndex + 1 is a valid row.
                int fromIndex = dgvSystems.CurrentCell.RowIndex;
                MoveSystem(fromIndex, fromIndex + 1);

                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Удалить выбранную систему.
        /// </summary>
        private void btDeleteSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes by reference from the full list; ReloadSystemLevers then drops its lever
                // column.
                allSystemLeversDB.Remove(systemLeversView[dgvSystems.CurrentCell.RowIndex]);
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Перемещение систем в списке.
        /// </summary>
        private void MoveSystem(int fromIndex, int toIndex)
        {
            // Moves the current cell first so the selection follows the row. The view indices are
            // then mapped to full-list indices and the swap is done there, because Rebuild
            // rebuilds the view from that list. Full list [X1, Y1, X2] with view [X1, X2]: moving
            // view row 1 up swaps indices 2 and 0, giving [X2, Y1, X1] and view [X2, X1].
            var dgv = dgvSystems;
            dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, toIndex];
            dgv.RefreshEdit();

            fromIndex = allSystemLeversDB.IndexOf(systemLeversView[fromIndex]);
            toIndex = allSystemLeversDB.IndexOf(systemLeversView[toIndex]);

            var buff = allSystemLeversDB[fromIndex];
            allSystemLeversDB[fromIndex] = allSystemLeversDB[toIndex];
            allSystemLeversDB[toIndex] = buff;
        }

        /// <summary>
        /// Запрос значения в таблице вылетов.
        /// </summary>
        private void dgvLevers_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Ignores rows and grouping columns that are outside the current views.
                if (e.RowIndex >= leversView.Count)
                {
                    return;
                }

                if (e.ColumnIndex >= systemLeversView.Count + 2)
                {
                    return;
                }

                var leverDB = leversView[e.RowIndex];

                if (e.ColumnIndex == 0)
                {
                    e.Value = leverDB.Name;
                }
                else if (e.ColumnIndex == 1)
                {
                    // Shown in millimetres: a stored 0.03 is displayed as 30.
                    e.Value = leverDB.Value * 1000;
                }
                else
                {
                    var systemLeverDB = systemLeversView[e.ColumnIndex - 2];
                    e.Value = leverDB.SystemLeverDBIds.Contains(systemLeverDB.Id);                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Вставка значения в таблицу вылетов.
        /// </summary>
        private void dgvLevers_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Handles the name and value columns only; check boxes go through
                // CellContentClick.
                var leverDB = leversView[e.RowIndex];

                if (e.ColumnIndex == 0)
                {
                    leverDB.Name = e.Value.ToString();

                    if (leverDB.SystemLeverDBIds != null && leverDB.SystemLeverDBIds.Length > 0)
                    {
                        // The Id is the first grouping id plus the name: "S1_A" and "Stone" give
                        // "S1_A_Stone". A lever with no groupings keeps its previous Id.
                        leverDB.Id = leverDB.SystemLeverDBIds[0] + "_" + leverDB.Name;
                    }
                }
                else if (e.ColumnIndex == 1)
                {
                    // Typed millimetres become metres: 30 becomes 0.03. An empty or non-positive
                    // entry becomes -1, which is stored as -0.001 and flagged by ErrorLever.
                    leverDB.Value = PushValue(e.Value) / 1000;
                }

                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Преобразование строкового в числовое значение.
        /// </summary>
        private double PushValue(object value)
        {
            // An empty cell gives -1, and so does any result <= 0, so later validation catches it.
            // With separator "." the input "12,5" becomes "12.5" and parses to 12.5. Text that is
            // not a number makes double.Parse throw, and the caller reports it.
            if (value == null)
            {
                return -1;
            }

            double result = double.Parse((value.ToString()).Replace(",", defaultSeparator).Replace(".", defaultSeparator));

            if (result <= 0)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Смена значения в таблице вылетов.
        /// </summary>
        private void dgvLevers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns 0 and 1 are name and value; only grouping columns toggle.
                if (e.ColumnIndex < 2)
                {
                    return;
                }

                var leverDB = leversView[e.RowIndex];
                var systemLeverDB = systemLeversView[e.ColumnIndex - 2];

                var ids = leverDB.SystemLeverDBIds.ToList();
                if (ids.Contains(systemLeverDB.Id))
                {
                    ids.Remove(systemLeverDB.Id);
                }
                else
                {
                    ids.Add(systemLeverDB.Id);
                }

                leverDB.SystemLeverDBIds = ids.ToArray();

                // Toggling can change which grouping comes first, so the Id is derived again.
                if (leverDB.SystemLeverDBIds != null && leverDB.SystemLeverDBIds.Length > 0)
                {
                    leverDB.Id = leverDB.SystemLeverDBIds[0] + "_" + leverDB.Name;
                }

                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Вставка набора вылетов из буфера обмена.
        /// </summary>
        private void btImportLeverFromExcel_Click(object sender, EventArgs e)
        {
            try
            {
                object clipboardContent = Clipboard.GetDataObject().GetData(DataFormats.Text);
                if (clipboardContent == null)
                {
                    messageService.ShowError("Буфер обмена пуст или не содержит данных Excel");
                    return;
                }

                // Same clipboard layout as the grouping import: cell 0 is the name, cell 1 the
                // value in mm, and cells 2 to count + 1 map to systemLeversView[i - 2]. The row
                // "Stone\t30\tx" gives name "Stone", value 0.03 and the first grouping's id.
                var rows = ((string)clipboardContent).Split('\n');
                foreach (var row in rows)
                {
                    if (string.IsNullOrEmpty(row)) continue;
                    var cells = row.Split('\t');
                    var leverDB = new LeverDB() { SystemId = systemView.Id, SystemLeverDBIds = new string[] { } };
                    for (int i = 0; i < cells.Length; i++)
                    {
                        if (i == 0)
                        {
                            leverDB.Name = cells[i];
                        }
                        else if (i == 1 && !string.IsNullOrEmpty(cells[i]))
                        {
                            string valueCells = cells[i];
                            valueCells = valueCells.Replace(",", defaultSeparator).Replace(".", defaultSeparator);
                            leverDB.Value = double.Parse(valueCells) / 1000;
                        }
                        else if (i <= systemLeversView.Count + 1)
                        {
                            if (cells[i] == "\r") continue;
                            if (string.IsNullOrEmpty(cells[i])) continue;

                            var subSys = systemLeversView[i - 2];
                            leverDB.SystemLeverDBIds = leverDB.SystemLeverDBIds.Concat(new[] { subSys.Id }).ToArray();
                        }
                    }

                    if (leverDB.SystemLeverDBIds != null && leverDB.SystemLeverDBIds.Length > 0)
                    {
                        leverDB.Id = leverDB.SystemLeverDBIds[0] + "_" + leverDB.Name;
                    }

                    allLeversDB.Add(leverDB);
                }
                // Groupings are unchanged, so the columns do not need rebuilding.
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Добавить новый вылет.
        /// </summary>
        private void btAddLever_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts empty; IsErrors reports it until a name, a positive value and at least
                // one grouping are set.
                allLeversDB.Add(new LeverDB() { SystemId = systemView.Id, SystemLeverDBIds = new string[] { } });
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Поднять выбранный вылет вверх в списке.
        /// </summary>
        private void btUpLever_Click(object sender, EventArgs e)
        {
            try
            {
                int fromIndex = dgvLevers.CurrentCell.RowIndex;
                // Up is enabled only above row 0, so fromIndex - 1 is a valid row.
                MoveLever(fromIndex, fromIndex - 1);
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Опустить выбранный вылет вниз в списке.
        /// </summary>
        private void btDownLever_Click(object sender, EventArgs e)
        {
            try
            {
                int fromIndex = dgvLevers.CurrentCell.RowIndex;
                MoveLever(fromIndex, fromIndex + 1);
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Удалить выбранный вылет.
        /// </summary>
        private void btDeleteLever_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes by reference from the full list; the next Rebuild drops the row.
                allLeversDB.Remove(leversView[dgvLevers.CurrentCell.RowIndex]);
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Перемещение вылетов в списке.
        /// </summary>
        private void MoveLever(int fromIndex, int toIndex)
        {
            // Same swap as MoveSystem: the selection moves first, then the two levers swap places
            // in allLeversDB through their full-list indices.
            var dgv = dgvLevers;
            dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, toIndex];
            dgv.RefreshEdit();

            fromIndex = allLeversDB.IndexOf(leversView[fromIndex]);
            toIndex = allLeversDB.IndexOf(leversView[toIndex]);

            var buff = allLeversDB[fromIndex];
            allLeversDB[fromIndex] = allLeversDB[toIndex];
            allLeversDB[toIndex] = buff;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            SaveAndExit();
        }

        private void UserLeversForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+Enter reaches the form from any control.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                SaveAndExit();
            }
        }

        /// <summary>
        /// Сохранить изменения и выйти.
        /// </summary>
        private void SaveAndExit()
        {
            try
            {
                // Nothing is written while any row of the current system is incomplete.
                if (IsErrors())
                {
                    return;
                }

                // Both files are written, so the levers never refer to subsystems that are not saved.
                serializer.Save(sysPath, allSystemLeversDB);
                serializer.Save(leversPath, allLeversDB);
                // Closing still raises FormClosing, which lets the file manager decide whether to
                // allow it.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Наличие ли ошибок в выбранных системных вылетах и при выборе вылетов.
        /// </summary>
        private bool IsErrors()
        {
            // Collects the messages for every grouping and lever of the selected system into one
            // error dialog and returns true. Rows of other systems are not checked, and with no
            // system chosen it returns false.
            string errorMessage = "";

            if (systemLeversView != null)
            {
                foreach (var i in systemLeversView)
                {
                    string errornext = ErrorSystemLever(i);
                    if (!string.IsNullOrEmpty(errornext))
                    {
                        errorMessage += errornext;
                    }
                }
            }

            if (leversView != null)
            {
                foreach (var i in leversView)
                {
                    string errornext = ErrorLever(i);
                    if (!string.IsNullOrEmpty(errornext))
                    {
                        errorMessage += errornext;
                    }
                }
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                messageService.ShowError("Перед выполнением операции необходимо заполнить поля:" + '\n' + errorMessage + '\n' + '\n' + "Продолжение невозможно.");
                return true;
            }
            return false;
        }

        private string ErrorSystemLever(SystemLeverDB s)
        {
            // Rows are labelled by their text, or otherwise by a 1-based position: an unnamed
            // third row reads "Строка № 3". It returns an empty string when the row is complete.
            string error = "";
            string message = "";

            if (!string.IsNullOrWhiteSpace(s.Text))
            {
                message = s.Text;
            }
            else
            {
                for (int i = 0; i < systemLeversView.Count; i++)
                {
                    if (systemLeversView[i] == s)
                    {
                        message = string.Format(@"Строка № {0}", i + 1);
                        break;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(s.Text))
            {
                error += "-Наименование подсистемы. " + message + "\n";
            }

            if (s.SubsystemsId == null || s.SubsystemsId.Length == 0)
            {
                error += "- Область применения подсистемы " + message + "\n";
            }

            return error;
        }

        private string ErrorLever(LeverDB l)
        {
            // Checks three things: a name, a value above 0, and at least one grouping. Labels work
            // as in ErrorSystemLever.
            string error = "";
            string message = "";

            if (!string.IsNullOrWhiteSpace(l.Name))
            {
                message = l.Name;
            }
            else
            {
                for (int i = 0; i < leversView.Count; i++)
                {
                    if (leversView[i] == l)
                    {
                        message = string.Format(@"Строка № {0}", i + 1);
                        break;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(l.Name))
            {
                error += "-Наименование варианта вылета. " + message + "\n";
            }

            if (l.Value <= 0)
            {
                error += "-Значение вылета " + message + "\n";
            }

            if (l.SystemLeverDBIds == null || l.SystemLeverDBIds.Length == 0)
            {
                error += "- Область применения вылета " + message + "\n";
            }

            return error;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Closing still passes through FormClosing and the file manager.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Загрузить настройки по-умолчанию.
        /// </summary>
        private void btDefault_Click(object sender, EventArgs e)
        {
            try
            {
                // btDefault sits in pnOkCancel, which Rebuild shows only once a system is chosen,
                // so systemView is set here. Both full lists, for all systems, are replaced from
                // the application folder, and nothing is written until a save.
                allSystemLeversDB = serializer.Load<List<SystemLeverDB>>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Input\DataBaseFiles\SystemLeversDB.xml"));
                allLeversDB = serializer.Load<List<LeverDB>>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Input\DataBaseFiles\LeversDB.xml"));
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        #endregion

        #region "IFormHasFile"

        /// <summary>
        /// Lets the file manager pick dialogs and filters for this kind of file.
        /// </summary>
        public FileCategory FileCategory => FileCategory.Levers_db;

        /// <summary>
        /// TrySaveFile treats this path as a save in place rather than an export.
        /// </summary>
        public string FileName => leversPath;

        private bool isFileSaved;

        /// <summary>
        /// Setting false also sets Changed; setting true leaves Changed as it is, so Changed
        /// records whether any edit happened while the form was open.
        /// </summary>
        public bool IsFileSaved
        {
            get
            {
                return isFileSaved;
            }
            private set
            {
                isFileSaved = value;
                if (!value)
                {
                    Changed = true;
                }
            }
        }

        /// <summary>
        /// Only ever set to true.
        /// </summary>
        public bool Changed { get; private set; }

        private void btOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first chosen path is used.
                var filePaths = fileManager.GetOpeningFilePathsByDialog();

                if (filePaths != null)
                {
                    var tempDirectory = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio", "temp"));
                    // The temp folder is deleted and recreated so files from an earlier run cannot
                    // be loaded.
                    if (tempDirectory.Exists)
                    {
                        Directory.Delete(tempDirectory.FullName, true);
                    }

                    tempDirectory.Create();

                    System.IO.Compression.ZipFile.ExtractToDirectory(filePaths[0], tempDirectory.FullName);
                    // Only top-level files are read. A list whose file is missing from the archive
                    // keeps its current contents.
                    foreach (var fileInfo in tempDirectory.GetFiles())
                    {
                        if (fileInfo.Name == "SystemLeversDB.xml")
                        {
                            allSystemLeversDB = serializer.Load<List<SystemLeverDB>>(fileInfo.FullName);
                        }
                        else if (fileInfo.Name == "LeversDB.xml")
                        {
                            allLeversDB = serializer.Load<List<LeverDB>>(fileInfo.FullName);
                        }
                    }
                    Directory.Delete(tempDirectory.FullName, true);

                    // The loaded groupings may differ, so the columns are rebuilt for the chosen
                    // system before the rows.
                    if (systemView != null)
                    {
                        ReloadSystem(systemView.Id);
                        ReloadSystemLevers();
                    }
                    Rebuild();
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        private void mbtSaveDB_Click(object sender, EventArgs e)
        {
            try
            {
                // The file manager calls TrySaveFile with the target path.
                if (fileManager.TrySaveFile(this))
                {
                    messageService.ShowMessage("Данные успешно сохранены.");
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        private void mbtSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                // TrySaveFile marks the data saved even when it exports, so the earlier flag is
                // restored; exporting does not count as saving the local files.
                bool savedBefore = IsFileSaved;
                if (fileManager.TrySaveAsFile(this))
                {
                    messageService.ShowMessage("Данные успешно сохранены.");
                }
                IsFileSaved = savedBefore;
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Returns false when validation fails or an exception is reported. The path FileName
        /// writes both XML files in place. Any other path writes them to a fresh temp folder and
        /// zips that folder into the target; an existing target is deleted first because
        /// ZipFile.CreateFromDirectory will not overwrite a file.
        /// </summary>
        public bool TrySaveFile(string filePath)
        {
            try
            {
                if (IsErrors())
                {
                    return false;
                }

                if (filePath == FileName)
                {
                    serializer.Save(sysPath, allSystemLeversDB);
                    serializer.Save(leversPath, allLeversDB);
                }
                else
                {
                    var tempFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio", "temp");
                    var tempDirectory = new DirectoryInfo(tempFolderPath);

                    if (tempDirectory.Exists)
                    {
                        Directory.Delete(tempDirectory.FullName, true);
                    }
                    tempDirectory.Create();

                    serializer.Save(Path.Combine(tempFolderPath, "SystemLeversDB.xml"), allSystemLeversDB);
                    serializer.Save(Path.Combine(tempFolderPath, "LeversDB.xml"), allLeversDB);

                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    System.IO.Compression.ZipFile.CreateFromDirectory(tempFolderPath, filePath);

                    Directory.Delete(tempDirectory.FullName, true);
                }
                IsFileSaved = true;
                return true;
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
                return false;
            }
        }

        private void UserLeversForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing is cancelled when the file manager reports it could not finish.
                e.Cancel = !fileManager.TrySaveFileOnClosing(this);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        #endregion

        #region "Designer"

        /// <summary>
        /// Holds the tooltip so it is disposed with the form.
        /// </summary>
        private IContainer components;
        private Panel pnOkCancel;
        private Button btCancel;
        private Button btOk;
        /// <summary>
        /// Virtual-mode grid for the groupings; its values come only from the Cell* handlers.
        /// </summary>
        private DataGridView dgvSystems;
        private FlowLayoutPanel pnAddSystem;
        private Button btAddSystem;
        private Button btUpSystem;
        private Button btDownSystem;
        private Button btDeleteSystem;
        private ToolStrip menuSystem;
        private ToolStripButton mbtSystem;
        /// <summary>
        /// Virtual-mode grid for the levers; ReloadSystemLevers adds its grouping columns at
        /// runtime.
        /// </summary>
        private DataGridView dgvLevers;
        private Label lbHelpSystem;
        private Label lbHelpSystems;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton mbtSaveAs;
        private ToolStripButton mbtSaveDB;
        private ToolStripButton btOpenFile;
        /// <summary>
        /// Column 0 of dgvSystems, the only one kept when ReloadSystem sets ColumnCount to 1.
        /// </summary>
        private DataGridViewTextBoxColumn colNameSystem;
        private FlowLayoutPanel pnAddLevers;
        private Button btAddLever;
        private Button btUpLever;
        private Button btDownLever;
        private Button btDeleteLever;
        private Label lbHelpLevers;
        private Panel pnSystemLevers;
        private Panel pnLevers;
        private Splitter splitter1;
        private Label lbSystemLeversTitle;
        private ToolTip ttip;
        private Label lbLeversTitle;
        /// <summary>
        /// Columns 0 and 1 of dgvLevers, the name and the value in mm, are frozen and kept when
        /// ReloadSystemLevers sets ColumnCount to 2.
        /// </summary>
        private DataGridViewTextBoxColumn colLeverName;
        private DataGridViewTextBoxColumn Column1;
        private Button btDefault;
        private Button btImportSystemFromExcel;
        private Button btImportLeverFromExcel;

        /// <summary>
        /// Disposes the designer container along with the form.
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
        /// Builds the layout, wires every handler above, and starts both grids and the OK/Cancel
        /// panel hidden until Rebuild shows them. btOk is the AcceptButton, so Enter also saves and
        /// exits.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserLeversForm));
            pnOkCancel = new Panel();
            btOk = new Button();
            btCancel = new Button();
            btDefault = new Button();
            dgvSystems = new DataGridView();
            colNameSystem = new DataGridViewTextBoxColumn();
            pnAddSystem = new FlowLayoutPanel();
            btAddSystem = new Button();
            btImportSystemFromExcel = new Button();
            btUpSystem = new Button();
            btDownSystem = new Button();
            btDeleteSystem = new Button();
            lbHelpSystem = new Label();
            menuSystem = new ToolStrip();
            mbtSystem = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btOpenFile = new ToolStripButton();
            mbtSaveDB = new ToolStripButton();
            mbtSaveAs = new ToolStripButton();
            dgvLevers = new DataGridView();
            colLeverName = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            lbHelpSystems = new Label();
            lbHelpLevers = new Label();
            pnAddLevers = new FlowLayoutPanel();
            btAddLever = new Button();
            btImportLeverFromExcel = new Button();
            btUpLever = new Button();
            btDownLever = new Button();
            btDeleteLever = new Button();
            pnSystemLevers = new Panel();
            lbSystemLeversTitle = new Label();
            pnLevers = new Panel();
            lbLeversTitle = new Label();
            splitter1 = new Splitter();
            ttip = new ToolTip(components);
            pnOkCancel.SuspendLayout();
            ((ISupportInitialize)dgvSystems).BeginInit();
            pnAddSystem.SuspendLayout();
            menuSystem.SuspendLayout();
            ((ISupportInitialize)dgvLevers).BeginInit();
            pnAddLevers.SuspendLayout();
            pnSystemLevers.SuspendLayout();
            pnLevers.SuspendLayout();
            SuspendLayout();
            // 
            // pnOkCancel
            // 
            pnOkCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnOkCancel.BackColor = Color.Gainsboro;
            pnOkCancel.Controls.Add(btOk);
            pnOkCancel.Controls.Add(btCancel);
            pnOkCancel.Controls.Add(btDefault);
            pnOkCancel.Dock = DockStyle.Bottom;
            pnOkCancel.Location = new Point(0, 729);
            pnOkCancel.Name = "pnOkCancel";
            pnOkCancel.Padding = new Padding(3);
            pnOkCancel.Size = new Size(1184, 33);
            pnOkCancel.TabIndex = 1;
            pnOkCancel.Visible = false;
            // 
            // btOk
            // 
            btOk.AutoSize = true;
            btOk.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btOk.Dock = DockStyle.Right;
            btOk.FlatStyle = FlatStyle.System;
            btOk.Location = new Point(1039, 3);
            btOk.Name = "btOk";
            btOk.Size = new Size(71, 27);
            btOk.TabIndex = 0;
            btOk.Text = "    Ok    ";
            btOk.UseVisualStyleBackColor = false;
            btOk.Click += new EventHandler(btOk_Click);
            // 
            // btCancel
            // 
            btCancel.AutoSize = true;
            btCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btCancel.DialogResult = DialogResult.Cancel;
            btCancel.Dock = DockStyle.Right;
            btCancel.FlatStyle = FlatStyle.System;
            btCancel.Location = new Point(1110, 3);
            btCancel.Name = "btCancel";
            btCancel.Size = new Size(71, 27);
            btCancel.TabIndex = 1;
            btCancel.Text = "Отмена";
            btCancel.UseVisualStyleBackColor = false;
            btCancel.Click += new EventHandler(btCancel_Click);
            // 
            // btDefault
            // 
            btDefault.AutoSize = true;
            btDefault.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btDefault.Dock = DockStyle.Left;
            btDefault.FlatStyle = FlatStyle.System;
            btDefault.Location = new Point(3, 3);
            btDefault.Name = "btDefault";
            btDefault.Size = new Size(118, 27);
            btDefault.TabIndex = 2;
            btDefault.Text = "По умолчанию";
            btDefault.UseVisualStyleBackColor = false;
            btDefault.Click += new EventHandler(btDefault_Click);
            // 
            // dgvSystems
            // 
            dgvSystems.AllowUserToAddRows = false;
            dgvSystems.AllowUserToDeleteRows = false;
            dgvSystems.AllowUserToResizeColumns = false;
            dgvSystems.AllowUserToResizeRows = false;
            dgvSystems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvSystems.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvSystems.BackgroundColor = Color.White;
            dgvSystems.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvSystems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvSystems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSystems.Columns.AddRange(new DataGridViewColumn[] { colNameSystem });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.SkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvSystems.DefaultCellStyle = dataGridViewCellStyle2;
            dgvSystems.Dock = DockStyle.Fill;
            dgvSystems.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvSystems.GridColor = Color.Black;
            dgvSystems.Location = new Point(0, 29);
            dgvSystems.Margin = new Padding(0, 0, 1, 1);
            dgvSystems.MultiSelect = false;
            dgvSystems.Name = "dgvSystems";
            dgvSystems.RowHeadersVisible = false;
            dgvSystems.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dgvSystems.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvSystems.Size = new Size(410, 629);
            dgvSystems.TabIndex = 15;
            dgvSystems.VirtualMode = true;
            dgvSystems.Visible = false;
            dgvSystems.CellContentClick += new DataGridViewCellEventHandler(dgvSystems_CellContentClick);
            dgvSystems.CellValueNeeded += new DataGridViewCellValueEventHandler(dgvSystems_CellValueNeeded);
            dgvSystems.CellValuePushed += new DataGridViewCellValueEventHandler(dgvSystems_CellValuePushed);
            dgvSystems.SelectionChanged += new EventHandler(RebuildSystemLeversButtons);
            // 
            // colNameSystem
            // 
            colNameSystem.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colNameSystem.HeaderText = "Имя";
            colNameSystem.Name = "colNameSystem";
            colNameSystem.SortMode = DataGridViewColumnSortMode.NotSortable;
            colNameSystem.ToolTipText = "Краткое название-идентификатор";
            colNameSystem.Width = 39;
            // 
            // pnAddSystem
            // 
            pnAddSystem.AutoSize = true;
            pnAddSystem.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnAddSystem.BackColor = SystemColors.Control;
            pnAddSystem.Controls.Add(btAddSystem);
            pnAddSystem.Controls.Add(btImportSystemFromExcel);
            pnAddSystem.Controls.Add(btUpSystem);
            pnAddSystem.Controls.Add(btDownSystem);
            pnAddSystem.Controls.Add(btDeleteSystem);
            pnAddSystem.Dock = DockStyle.Right;
            pnAddSystem.Location = new Point(410, 0);
            pnAddSystem.Margin = new Padding(0);
            pnAddSystem.Name = "pnAddSystem";
            pnAddSystem.Size = new Size(40, 658);
            pnAddSystem.TabIndex = 16;
            // 
            // btAddSystem
            // 
            btAddSystem.BackColor = Color.Transparent;
            btAddSystem.BackgroundImageLayout = ImageLayout.Center;
            btAddSystem.FlatAppearance.BorderSize = 0;
            btAddSystem.FlatStyle = FlatStyle.Flat;
            btAddSystem.Image = Properties.Resources.Plus;
            btAddSystem.Location = new Point(0, 0);
            btAddSystem.Margin = new Padding(0);
            btAddSystem.Name = "btAddSystem";
            btAddSystem.Size = new Size(40, 40);
            btAddSystem.TabIndex = 6;
            btAddSystem.UseVisualStyleBackColor = false;
            btAddSystem.Click += new EventHandler(btAddSystem_Click);
            // 
            // btImportSystemFromExcel
            // 
            btImportSystemFromExcel.BackColor = Color.Transparent;
            btImportSystemFromExcel.BackgroundImageLayout = ImageLayout.Center;
            btImportSystemFromExcel.FlatAppearance.BorderSize = 0;
            btImportSystemFromExcel.FlatStyle = FlatStyle.Flat;
            btImportSystemFromExcel.Image = Properties.Resources.ExcelImport;
            btImportSystemFromExcel.Location = new Point(0, 40);
            btImportSystemFromExcel.Margin = new Padding(0);
            btImportSystemFromExcel.Name = "btImportSystemFromExcel";
            btImportSystemFromExcel.Size = new Size(40, 40);
            btImportSystemFromExcel.TabIndex = 7;
            ttip.SetToolTip(btImportSystemFromExcel, "Вставить таблицу (без шапки) из буфера обмена, предварительно скопированную в буфер обмена из Excel.");
            btImportSystemFromExcel.UseVisualStyleBackColor = false;
            btImportSystemFromExcel.Click += new EventHandler(btImportSystemFromExcel_Click);
            // 
            // btUpSystem
            // 
            btUpSystem.BackColor = Color.Transparent;
            btUpSystem.BackgroundImageLayout = ImageLayout.Center;
            btUpSystem.Enabled = false;
            btUpSystem.FlatAppearance.BorderSize = 0;
            btUpSystem.FlatStyle = FlatStyle.Flat;
            btUpSystem.Image = Properties.Resources.Up;
            btUpSystem.Location = new Point(0, 80);
            btUpSystem.Margin = new Padding(0);
            btUpSystem.Name = "btUpSystem";
            btUpSystem.Size = new Size(40, 40);
            btUpSystem.TabIndex = 2;
            btUpSystem.UseVisualStyleBackColor = false;
            btUpSystem.Click += new EventHandler(btUpSystem_Click);
            // 
            // btDownSystem
            // 
            btDownSystem.BackColor = Color.Transparent;
            btDownSystem.BackgroundImageLayout = ImageLayout.Center;
            btDownSystem.Enabled = false;
            btDownSystem.FlatAppearance.BorderSize = 0;
            btDownSystem.FlatStyle = FlatStyle.Flat;
            btDownSystem.Image = Properties.Resources.Down;
            btDownSystem.Location = new Point(0, 120);
            btDownSystem.Margin = new Padding(0);
            btDownSystem.Name = "btDownSystem";
            btDownSystem.Size = new Size(40, 40);
            btDownSystem.TabIndex = 4;
            btDownSystem.UseVisualStyleBackColor = false;
            btDownSystem.Click += new EventHandler(btDownSystem_Click);
            // 
            // btDeleteSystem
            // 
            btDeleteSystem.BackColor = Color.Transparent;
            btDeleteSystem.BackgroundImageLayout = ImageLayout.Center;
            btDeleteSystem.Enabled = false;
            btDeleteSystem.FlatAppearance.BorderSize = 0;
            btDeleteSystem.FlatStyle = FlatStyle.Flat;
            btDeleteSystem.Image = Properties.Resources.Close32;
            btDeleteSystem.Location = new Point(0, 160);
            btDeleteSystem.Margin = new Padding(0);
            btDeleteSystem.Name = "btDeleteSystem";
            btDeleteSystem.Size = new Size(40, 40);
            btDeleteSystem.TabIndex = 5;
            btDeleteSystem.UseVisualStyleBackColor = false;
            btDeleteSystem.Click += new EventHandler(btDeleteSystem_Click);
            // 
            // lbHelpSystem
            // 
            lbHelpSystem.Dock = DockStyle.Fill;
            lbHelpSystem.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbHelpSystem.ForeColor = Color.FromArgb(0, 102, 204);
            lbHelpSystem.Location = new Point(0, 29);
            lbHelpSystem.Name = "lbHelpSystem";
            lbHelpSystem.Size = new Size(410, 629);
            lbHelpSystem.TabIndex = 17;
            lbHelpSystem.Text = "Добавьте новые подсистемы при помощи кнопки \"+\" справа\r\nи укажите область применения";
            lbHelpSystem.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // menuSystem
            // 
            menuSystem.BackColor = Color.White;
            menuSystem.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            menuSystem.GripStyle = ToolStripGripStyle.Hidden;
            menuSystem.ImageScalingSize = new Size(24, 24);
            menuSystem.Items.AddRange(new ToolStripItem[] { mbtSystem, toolStripSeparator1, btOpenFile, mbtSaveDB, mbtSaveAs });
            menuSystem.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            menuSystem.Location = new Point(0, 0);
            menuSystem.Name = "menuSystem";
            menuSystem.Size = new Size(1184, 71);
            menuSystem.TabIndex = 18;
            menuSystem.Text = "menuSystem";
            // 
            // mbtSystem
            // 
            mbtSystem.AutoSize = false;
            mbtSystem.ForeColor = SystemColors.ControlText;
            mbtSystem.ImageScaling = ToolStripItemImageScaling.None;
            mbtSystem.ImageTransparentColor = Color.Magenta;
            mbtSystem.Margin = new Padding(3, 0, 0, 0);
            mbtSystem.Name = "mbtSystem";
            mbtSystem.Size = new Size(116, 71);
            mbtSystem.Text = "Система";
            mbtSystem.TextImageRelation = TextImageRelation.ImageAboveText;
            mbtSystem.ToolTipText = "Выберите навесную фасадную систему";
            mbtSystem.Click += new EventHandler(mbtSystem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 71);
            toolStripSeparator1.Visible = false;
            // 
            // btOpenFile
            // 
            btOpenFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btOpenFile.Image = Properties.Resources.OpenFile32;
            btOpenFile.ImageScaling = ToolStripItemImageScaling.None;
            btOpenFile.ImageTransparentColor = Color.Magenta;
            btOpenFile.Name = "btOpenFile";
            btOpenFile.Size = new Size(36, 68);
            btOpenFile.Text = "Загрузить данные из файла";
            btOpenFile.Click += new EventHandler(btOpenFile_Click);
            // 
            // mbtSaveDB
            // 
            mbtSaveDB.DisplayStyle = ToolStripItemDisplayStyle.Image;
            mbtSaveDB.Image = Properties.Resources.SaveDB;
            mbtSaveDB.ImageScaling = ToolStripItemImageScaling.None;
            mbtSaveDB.ImageTransparentColor = Color.Magenta;
            mbtSaveDB.Name = "mbtSaveDB";
            mbtSaveDB.Size = new Size(36, 68);
            mbtSaveDB.Text = "Сохранить изменения в базе данных";
            mbtSaveDB.Click += new EventHandler(mbtSaveDB_Click);
            // 
            // mbtSaveAs
            // 
            mbtSaveAs.DisplayStyle = ToolStripItemDisplayStyle.Image;
            mbtSaveAs.Image = Properties.Resources.SaveAsFile32;
            mbtSaveAs.ImageScaling = ToolStripItemImageScaling.None;
            mbtSaveAs.ImageTransparentColor = Color.Magenta;
            mbtSaveAs.Name = "mbtSaveAs";
            mbtSaveAs.Size = new Size(36, 68);
            mbtSaveAs.Text = "Сохранить базу данных как файл";
            mbtSaveAs.Click += new EventHandler(mbtSaveAs_Click);
            // 
            // dgvLevers
            // 
            dgvLevers.AllowUserToAddRows = false;
            dgvLevers.AllowUserToDeleteRows = false;
            dgvLevers.AllowUserToResizeColumns = false;
            dgvLevers.AllowUserToResizeRows = false;
            dgvLevers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvLevers.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvLevers.BackgroundColor = Color.White;
            dgvLevers.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Gainsboro;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvLevers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvLevers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLevers.Columns.AddRange(new DataGridViewColumn[] { colLeverName, Column1 });
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.Gainsboro;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            dgvLevers.DefaultCellStyle = dataGridViewCellStyle4;
            dgvLevers.Dock = DockStyle.Fill;
            dgvLevers.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvLevers.GridColor = Color.Black;
            dgvLevers.Location = new Point(0, 29);
            dgvLevers.Margin = new Padding(0);
            dgvLevers.MultiSelect = false;
            dgvLevers.Name = "dgvLevers";
            dgvLevers.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dgvLevers.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvLevers.Size = new Size(694, 629);
            dgvLevers.TabIndex = 16;
            dgvLevers.VirtualMode = true;
            dgvLevers.Visible = false;
            dgvLevers.CellContentClick += new DataGridViewCellEventHandler(dgvLevers_CellContentClick);
            dgvLevers.CellValueNeeded += new DataGridViewCellValueEventHandler(dgvLevers_CellValueNeeded);
            dgvLevers.CellValuePushed += new DataGridViewCellValueEventHandler(dgvLevers_CellValuePushed);
            dgvLevers.SelectionChanged += new EventHandler(RebuildLeversButtons);
            // 
            // colLeverName
            // 
            colLeverName.Frozen = true;
            colLeverName.HeaderText = "Наименование";
            colLeverName.Name = "colLeverName";
            colLeverName.SortMode = DataGridViewColumnSortMode.NotSortable;
            colLeverName.ToolTipText = "Введите наименование варианта вылета, например «Камень 30мм»";
            colLeverName.Width = 107;
            // 
            // Column1
            // 
            Column1.Frozen = true;
            Column1.HeaderText = "Вылет, мм";
            Column1.Name = "Column1";
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.ToolTipText = "Введите значение расстояния от наружнего края вертикального профиля до наружнего края облицовки";
            Column1.Width = 81;
            // 
            // lbHelpSystems
            // 
            lbHelpSystems.Dock = DockStyle.Fill;
            lbHelpSystems.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbHelpSystems.ForeColor = Color.FromArgb(0, 102, 204);
            lbHelpSystems.Location = new Point(0, 0);
            lbHelpSystems.Name = "lbHelpSystems";
            lbHelpSystems.Size = new Size(1184, 729);
            lbHelpSystems.TabIndex = 21;
            lbHelpSystems.Text = "Для начала работы выберите систему, для которой Вы хотите добавить вылеты.";
            lbHelpSystems.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbHelpLevers
            // 
            lbHelpLevers.Dock = DockStyle.Fill;
            lbHelpLevers.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbHelpLevers.ForeColor = Color.FromArgb(0, 102, 204);
            lbHelpLevers.Location = new Point(0, 29);
            lbHelpLevers.Name = "lbHelpLevers";
            lbHelpLevers.Size = new Size(694, 629);
            lbHelpLevers.TabIndex = 18;
            lbHelpLevers.Text = "Добавьте новые вылеты при помощи кнопки \"+\" справа\r\nи укажите область применения";
            lbHelpLevers.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnAddLevers
            // 
            pnAddLevers.AutoSize = true;
            pnAddLevers.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnAddLevers.BackColor = SystemColors.Control;
            pnAddLevers.Controls.Add(btAddLever);
            pnAddLevers.Controls.Add(btImportLeverFromExcel);
            pnAddLevers.Controls.Add(btUpLever);
            pnAddLevers.Controls.Add(btDownLever);
            pnAddLevers.Controls.Add(btDeleteLever);
            pnAddLevers.Dock = DockStyle.Right;
            pnAddLevers.Location = new Point(694, 0);
            pnAddLevers.Margin = new Padding(0);
            pnAddLevers.Name = "pnAddLevers";
            pnAddLevers.Size = new Size(40, 658);
            pnAddLevers.TabIndex = 17;
            // 
            // btAddLever
            // 
            btAddLever.BackColor = Color.Transparent;
            btAddLever.BackgroundImageLayout = ImageLayout.Center;
            btAddLever.FlatAppearance.BorderSize = 0;
            btAddLever.FlatStyle = FlatStyle.Flat;
            btAddLever.Image = Properties.Resources.Plus;
            btAddLever.Location = new Point(0, 0);
            btAddLever.Margin = new Padding(0);
            btAddLever.Name = "btAddLever";
            btAddLever.Size = new Size(40, 40);
            btAddLever.TabIndex = 6;
            btAddLever.UseVisualStyleBackColor = false;
            btAddLever.Click += new EventHandler(btAddLever_Click);
            // 
            // btImportLeverFromExcel
            // 
            btImportLeverFromExcel.BackColor = Color.Transparent;
            btImportLeverFromExcel.BackgroundImageLayout = ImageLayout.Center;
            btImportLeverFromExcel.FlatAppearance.BorderSize = 0;
            btImportLeverFromExcel.FlatStyle = FlatStyle.Flat;
            btImportLeverFromExcel.Image = Properties.Resources.ExcelImport;
            btImportLeverFromExcel.Location = new Point(0, 40);
            btImportLeverFromExcel.Margin = new Padding(0);
            btImportLeverFromExcel.Name = "btImportLeverFromExcel";
            btImportLeverFromExcel.Size = new Size(40, 40);
            btImportLeverFromExcel.TabIndex = 8;
            ttip.SetToolTip(btImportLeverFromExcel, "Вставить таблицу (без шапки) из буфера обмена, предварительно скопированную в буфер обмена из Excel.");
            btImportLeverFromExcel.UseVisualStyleBackColor = false;
            btImportLeverFromExcel.Click += new EventHandler(btImportLeverFromExcel_Click);
            // 
            // btUpLever
            // 
            btUpLever.BackColor = Color.Transparent;
            btUpLever.BackgroundImageLayout = ImageLayout.Center;
            btUpLever.Enabled = false;
            btUpLever.FlatAppearance.BorderSize = 0;
            btUpLever.FlatStyle = FlatStyle.Flat;
            btUpLever.Image = Properties.Resources.Up;
            btUpLever.Location = new Point(0, 80);
            btUpLever.Margin = new Padding(0);
            btUpLever.Name = "btUpLever";
            btUpLever.Size = new Size(40, 40);
            btUpLever.TabIndex = 2;
            btUpLever.UseVisualStyleBackColor = false;
            btUpLever.Click += new EventHandler(btUpLever_Click);
            // 
            // btDownLever
            // 
            btDownLever.BackColor = Color.Transparent;
            btDownLever.BackgroundImageLayout = ImageLayout.Center;
            btDownLever.Enabled = false;
            btDownLever.FlatAppearance.BorderSize = 0;
            btDownLever.FlatStyle = FlatStyle.Flat;
            btDownLever.Image = Properties.Resources.Down;
            btDownLever.Location = new Point(0, 120);
            btDownLever.Margin = new Padding(0);
            btDownLever.Name = "btDownLever";
            btDownLever.Size = new Size(40, 40);
            btDownLever.TabIndex = 4;
            btDownLever.UseVisualStyleBackColor = false;
            btDownLever.Click += new EventHandler(btDownLever_Click);
            // 
            // btDeleteLever
            // 
            btDeleteLever.BackColor = Color.Transparent;
            btDeleteLever.BackgroundImageLayout = ImageLayout.Center;
            btDeleteLever.Enabled = false;
            btDeleteLever.FlatAppearance.BorderSize = 0;
            btDeleteLever.FlatStyle = FlatStyle.Flat;
            btDeleteLever.Image = Properties.Resources.Close32;
            btDeleteLever.Location = new Point(0, 160);
            btDeleteLever.Margin = new Padding(0);
            btDeleteLever.Name = "btDeleteLever";
            btDeleteLever.Size = new Size(40, 40);
            btDeleteLever.TabIndex = 5;
            btDeleteLever.UseVisualStyleBackColor = false;
            btDeleteLever.Click += new EventHandler(btDeleteLever_Click);
            // 
            // pnSystemLevers
            // 
            pnSystemLevers.Controls.Add(dgvSystems);
            pnSystemLevers.Controls.Add(lbHelpSystem);
            pnSystemLevers.Controls.Add(lbSystemLeversTitle);
            pnSystemLevers.Controls.Add(pnAddSystem);
            pnSystemLevers.Dock = DockStyle.Left;
            pnSystemLevers.Location = new Point(0, 71);
            pnSystemLevers.Name = "pnSystemLevers";
            pnSystemLevers.Size = new Size(450, 658);
            pnSystemLevers.TabIndex = 22;
            // 
            // lbSystemLeversTitle
            // 
            lbSystemLeversTitle.AutoEllipsis = true;
            lbSystemLeversTitle.AutoSize = true;
            lbSystemLeversTitle.Dock = DockStyle.Top;
            lbSystemLeversTitle.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbSystemLeversTitle.ForeColor = Color.FromArgb(0, 102, 204);
            lbSystemLeversTitle.Location = new Point(0, 0);
            lbSystemLeversTitle.Name = "lbSystemLeversTitle";
            lbSystemLeversTitle.Padding = new Padding(3);
            lbSystemLeversTitle.Size = new Size(123, 29);
            lbSystemLeversTitle.TabIndex = 18;
            lbSystemLeversTitle.Text = "Подсистемы";
            ttip.SetToolTip(lbSystemLeversTitle, "Варианты систем и их область применения");
            // 
            // pnLevers
            // 
            pnLevers.Controls.Add(dgvLevers);
            pnLevers.Controls.Add(lbHelpLevers);
            pnLevers.Controls.Add(lbLeversTitle);
            pnLevers.Controls.Add(pnAddLevers);
            pnLevers.Dock = DockStyle.Fill;
            pnLevers.Location = new Point(450, 71);
            pnLevers.Name = "pnLevers";
            pnLevers.Size = new Size(734, 658);
            pnLevers.TabIndex = 23;
            // 
            // lbLeversTitle
            // 
            lbLeversTitle.AutoEllipsis = true;
            lbLeversTitle.AutoSize = true;
            lbLeversTitle.Dock = DockStyle.Top;
            lbLeversTitle.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbLeversTitle.ForeColor = Color.FromArgb(0, 102, 204);
            lbLeversTitle.Location = new Point(0, 0);
            lbLeversTitle.Name = "lbLeversTitle";
            lbLeversTitle.Padding = new Padding(3);
            lbLeversTitle.Size = new Size(83, 29);
            lbLeversTitle.TabIndex = 19;
            lbLeversTitle.Text = "Вылеты";
            ttip.SetToolTip(lbLeversTitle, "Варианты вылетов, применяемые при выборе в подситем");
            // 
            // splitter1
            // 
            splitter1.BackColor = Color.Gainsboro;
            splitter1.Location = new Point(450, 71);
            splitter1.MinExtra = 100;
            splitter1.MinSize = 100;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(4, 658);
            splitter1.TabIndex = 24;
            splitter1.TabStop = false;
            // 
            // UserLeversForm
            // 
            AcceptButton = btOk;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1184, 762);
            Controls.Add(splitter1);
            Controls.Add(pnLevers);
            Controls.Add(pnSystemLevers);
            Controls.Add(menuSystem);
            Controls.Add(lbHelpSystems);
            Controls.Add(pnOkCancel);
            Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(4);
            MinimumSize = new Size(500, 200);
            Name = "UserLeversForm";
            Text = "База данных вылетов";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(UserLeversForm_FormClosing);
            KeyDown += new KeyEventHandler(UserLeversForm_KeyDown);
            pnOkCancel.ResumeLayout(false);
            pnOkCancel.PerformLayout();
            ((ISupportInitialize)dgvSystems).EndInit();
            pnAddSystem.ResumeLayout(false);
            menuSystem.ResumeLayout(false);
            menuSystem.PerformLayout();
            ((ISupportInitialize)dgvLevers).EndInit();
            pnAddLevers.ResumeLayout(false);
            pnSystemLevers.ResumeLayout(false);
            pnSystemLevers.PerformLayout();
            pnLevers.ResumeLayout(false);
            pnLevers.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
