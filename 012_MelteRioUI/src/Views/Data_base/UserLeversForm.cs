/*
 * Edits two per-user XML lists, subsystem rows and lever variants, for one facade system at a
 * time, picked through a system dialog. Both lists are held whole in memory. For the shown system,
 * Rebuild filters them into systemLeversView and leversView, and the two virtual-mode grids read
 * and write those views through their CellValueNeeded, CellValuePushed and CellContentClick
 * handlers. Subsystem rows get one checkbox column per subsystem of the system, and lever rows get
 * one per subsystem row, so ReloadSystem and ReloadSystemLevers must rebuild the columns before
 * Rebuild whenever the system or the subsystem list changes. Edits stay in memory until OK,
 * Ctrl+Enter or a toolbar save passes IsErrors and writes them, either to the two XML files or
 * into a zip archive that the open button reads back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI.Services;
using Size = System.Drawing.Size;

namespace MelteRio.UI.Views.Data_base
{
    public partial class UserLeversForm : Form, IFormHasFile
    {
        #region Поля

        /// <summary>
        /// Пути к файлам СУБД
        /// </summary>
        private static readonly string sysPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"MelteRio\StatUs\SystemLeversDB.xml");

        /// <summary>
        /// FileName returns this path, so TrySaveFile treats a save to exactly this path as a save
        /// to the working database and any other path as an archive export.
        /// </summary>
        private static readonly string leversPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"MelteRio\StatUs\LeversDB.xml");

        /// <summary>
        /// Сервис для сериализации данных в XML формате
        /// </summary>
        private static readonly Serializer serializer = new XMLSerializer();

        /// <summary>
        /// Цвет выделенных ячеек
        /// </summary>
        private static readonly Color selectionColor = Color.FromArgb(0, 193, 255);

        /// <summary>
        /// Сервисом работы с файлами
        /// </summary>
        private readonly IFileManager fileManager;

        /// <summary>
        /// Сервис работы с сообщениями
        /// </summary>
        private readonly IMessageService messageService = new MessageService();

        /// <summary>
        /// Все имеющиеся в системе системы
        /// </summary>
        private ReadOnlyCollection<SystemDB> allSystemsDB;

        /// <summary>
        /// Отображенная система
        /// </summary>
        private SystemDB systemView;

        /// <summary>
        /// Отображенные подсистемы
        /// </summary>
        private SubSystemDB[] subSystemsView;

        /// <summary>
        /// Доступные подсистемы
        /// </summary>
        private List<SystemLeverDB> systemLeversView;

        /// <summary>
        /// Отображенные варианты вылетов
        /// </summary>
        private List<LeverDB> leversView;

        /// <summary>
        /// Режим отладки
        /// </summary>
        private readonly bool isDebug = false;

        /// <summary>
        /// Вся доступная база данных по доступным подсистемам
        /// </summary>
        private List<SystemLeverDB> allSystemLeversDB;

        /// <summary>
        /// Вся доступная база данных по вариантам вылетов
        /// </summary>
        private List<LeverDB> allLeversDB;

        /// <summary>
        /// Раскраска ячеек таблиц
        /// </summary>
        private readonly LoadPainter painter = new LoadPainter();

        /// <summary>
        /// Разделитель целой и дробной части ручного ввода
        /// </summary>
        private readonly string defaultSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        /// <summary>
        /// Роль так же, как у строки состояния из_за отличия реализации в компонентах.
        /// </summary>
        private bool isFileSaved;

        /// <summary>
        /// Supplies the read-only list of systems in ReloadDataBase; the subsystem and lever lists
        /// come from the XML files instead.
        /// </summary>
        private readonly Dal dal = new Dal();

        #endregion


        #region Конструктор и перерисовка

        /// <summary>
        /// Конструктор
        /// </summary>
        public UserLeversForm()
        {
            InitializeComponent();

            // Built before anything can save or close; the form passes itself to the file
            // manager's save methods as IFormHasFile.
            fileManager = new FileManager(new DocumentInfoLeversDB());
            // Loads both lists before the first Rebuild; with no system chosen yet, Rebuild only
            // hides the system panel, the lever panel and the OK bar.
            ReloadDataBase();
            Rebuild();
            // Rebuild always marks the data unsaved, so the freshly loaded state is marked saved
            // again here; Changed stays true because the setter set it during Rebuild.
            IsFileSaved = true;

            // Dragging a lever row only reorders levers, and no column depends on lever order, so
            // Rebuild alone is enough.
            dgvLevers.MovingRow += (s, e) =>
            {
                MoveLever(e.From, e.To);
                Rebuild();
            };

            // Dragging a subsystem row changes the order of systemLeversView, which sets the order
            // of the lever grid's checkbox columns, so those columns are rebuilt before the
            // redraw.
            dgvSystems.MovingRow += (s, e) =>
            {
                MoveSystem(e.From, e.To);
                ReloadSystemLevers();
                Rebuild();
            };
        }

        /// <summary>
        /// Перерисовывает компоненты на форме
        /// </summary>
        private void Rebuild()
        {
            try
            {
                // Every redraw follows an edit, so it marks the data unsaved; callers that redraw
                // without an edit restore the flag afterwards.
                IsFileSaved = false;

                // Nothing here can be edited before a system is chosen, so all three stay hidden
                // until systemView is set.
                pnSystemLevers.Visible = pnLevers.Visible = pnOkCancel.Visible = systemView != null;
                if (systemView != null)
                {
                    // The views are recomputed from the full lists on every call, so additions,
                    // deletions and swaps made on the full lists show up here; the grids index
                    // these views by row. Filtering keeps references, so a view entry is the same
                    // object held in the full list.
                    systemLeversView = allSystemLeversDB.Where(s => s.SystemId == systemView.Id).ToList();
                    if (dgvSystems.RowCount != systemLeversView.Count)
                    {
                        // When the count changes, the rows are cleared and recreated at the new
                        // count; with an equal count, Invalidate alone makes the grid ask
                        // CellValueNeeded again.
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

                    // Button states are refreshed here as well as on SelectionChanged, because
                    // adding or removing rows changes which moves and deletes are possible.
                    RebuildSystemLeversButtons(this, EventArgs.Empty);
                    RebuildLeversButtons(this, EventArgs.Empty);

                    // Coloring runs after the row counts are final, because both repaint loops
                    // walk RowCount and index the views by row.
                    RepaintSystems();
                    RepaintLevers();
                }

                // An empty view hides its grid, which uncovers the help label docked to fill the
                // same area; with no system chosen, the views are still null.
                dgvSystems.Visible = systemLeversView != null && systemLeversView.Count > 0;
                dgvLevers.Visible = leversView != null && leversView.Count > 0;
            }
            catch (Exception exception)
            {
                // Errors are reported and swallowed, so a failed redraw leaves the form open in
                // whatever state it reached.
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Загружает базы данных
        /// </summary>
        private void ReloadDataBase()
        {
            // A missing file yields an empty list rather than an error, so a first run starts with
            // no entries.
            allSystemLeversDB = File.Exists(sysPath)
                ? serializer.Load<List<SystemLeverDB>>(sysPath)
                : new List<SystemLeverDB>();
            allLeversDB = File.Exists(leversPath)
                ? serializer.Load<List<LeverDB>>(leversPath)
                : new List<LeverDB>();

            allSystemsDB = dal.SystemsDB;
        }

        /// <summary>
        /// Выбирает и загружает систему
        /// </summary>
        /// <param name="systemId">ID системы</param>
        private void ReloadSystem(string systemId)
        {
            // First throws when no system has this Id; both callers catch and report the
            // exception.
            systemView = allSystemsDB.First(s => s.Id == systemId);
            mbtSystem.Image = systemView.Logo;
            subSystemsView = systemView.SubSystemsDB;

            // Trimming to one column drops the checkbox columns of the previously shown system and
            // keeps the name column.
            dgvSystems.ColumnCount = 1;
            // A system without subsystems gets only the name column.
            if (subSystemsView == null || subSystemsView.Length == 0) return;
            var columns = dgvSystems.Columns;
            // One checkbox column per subsystem, in array order; grid column j maps to
            // subSystemsView[j - 1], and the value, click and repaint code all rely on that
            // mapping.
            var columnsArray = subSystemsView.Select(s => new DataGridViewCheckBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                HeaderText = s.Text,
                Name = "col" + s.Id,
                Width = 57
            }).ToArray();
            columns.AddRange(columnsArray);
        }

        /// <summary>
        /// Загружает подсистемы выбранной системы
        /// </summary>
        private void ReloadSystemLevers()
        {
            // Keeps the name and value columns and drops the checkbox columns of the previous
            // layout.
            dgvLevers.ColumnCount = 2;
            // The view is refreshed here too, so the new columns match the current subsystem rows;
            // lever grid column j maps to systemLeversView[j - 2].
            systemLeversView = allSystemLeversDB.Where(s => s.SystemId == systemView.Id).ToList();
            if (systemLeversView == null || systemLeversView.Count == 0) return;
            var columns = dgvLevers.Columns;
            // A subsystem row without an Id yet gets the column name "-" instead of "col" plus its
            // Id.
            var columnsArray = systemLeversView.Select(s => new DataGridViewCheckBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                HeaderText = s.Text,
                Name = string.IsNullOrEmpty(s.Id) ? "-" : "col" + s.Id,
                Width = 57,
            }).ToArray();
            columns.AddRange(columnsArray);
        }

        /// <summary>
        /// Перерисовывает таблицу с подсистемами
        /// </summary>
        private void RepaintSystems()
        {
            var dgv = dgvSystems;
            for (var i = 0; i < dgv.RowCount; i++)
            {
                // colOffset walks the columns of row i: column 0 is the name, and the rest are
                // checkbox columns in subsystem order.
                var colOffset = 0;
                dgv[colOffset++, i].Style.BackColor = Color.White;

                var systemLever = systemLeversView[i];

                for (var j = colOffset; j < dgv.ColumnCount; j++)
                {
                    // j starts at 1, so j - 1 indexes subSystemsView; this relies on ColumnCount
                    // being 1 plus the subsystem count, as ReloadSystem sets it.
                    var subSystem = subSystemsView[j - 1];
                    // A subsystem listed in the row's SubsystemsId is painted with selectionColor;
                    // any other is painted white.
                    dgv[colOffset++, i].Style.BackColor = systemLever.SubsystemsId.Contains(subSystem.Id)
                        ? selectionColor
                        : Color.White;
                }

                // The painter's selection pass runs last, after every cell color of the row is
                // set.
                painter.PaintSelection(dgv.Rows[i]);
            }
        }

        /// <summary>
        /// Перерисовывает таблицу с вариантами вылетов
        /// </summary>
        private void RepaintLevers()
        {
            var dgv = dgvLevers;
            for (var i = 0; i < dgv.RowCount; i++)
            {
                var colOffset = 0;
                dgv[colOffset++, i].Style.BackColor = Color.White;

                var lever = leversView[i];
                // The value cell's color comes from the painter, which gets the stored value
                // together with fixed bounds and a fixed mode.
                dgv[colOffset++, i].Style.BackColor =
                    painter.GetColorByLoad(lever.Value, 0, 0.05, LoadMode.Stress, false);

                for (var j = colOffset; j < dgv.ColumnCount; j++)
                {
                    // Stops at any column that has no matching subsystem row in the current view.
                    if (j >= systemLeversView.Count + 2) break;
                    // Columns 0 and 1 are name and value, so column j maps to systemLeversView[j -
                    // 2].
                    var systemLever = systemLeversView[j - 2];
                    dgv[colOffset++, i].Style.BackColor =
                        lever.SystemLeverDBIds.Contains(systemLever.Id) ? selectionColor : Color.White;
                }

                painter.PaintSelection(dgv.Rows[i]);
            }
        }

        #endregion

        #region Взаимодействие с пользователем

        /// <summary>
        /// Выбор системы
        /// </summary>
        private void mbtSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // IsErrors only sees the rows of the shown system, so those rows are checked
                // before the form switches away from them.
                if (IsErrors()) return;
                using (var f = new SystemsForm(allSystemsDB))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;

                    // A system whose profiles lack a depth is refused, and the previously shown
                    // system stays.
                    if (ErrorSystem(f.SystemId)) return;
                    // Order matters: ReloadSystem sets systemView and the subsystem columns,
                    // ReloadSystemLevers then builds the lever columns from systemView, and
                    // Rebuild fills both grids.
                    ReloadSystem(f.SystemId);
                    ReloadSystemLevers();
                    Rebuild();
                    // Writes the field directly, so only the saved flag is reset; Changed keeps
                    // the true value it got during Rebuild.
                    isFileSaved = true;
                }
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Проверяет, что в базе есть профили с определенной глубиной.
        /// </summary>
        /// <param name="systemId">ID системы</param>
        /// <returns>Есть ли ошибки.</returns>
        private bool ErrorSystem(string systemId)
        {
            var system = allSystemsDB.First(s => s.Id == systemId);

            // Flags the system when any profile assigned to a subsystem as horizontal or vertical
            // has a Lever of zero or less; a profile with neither assignment is not checked.
            var errors = system.ProfilesDB.Any(p =>
                (p.SubSysIdAsHor != null && p.SubSysIdAsHor.Any() && p.Lever <= 0) ||
                (p.SubSysIdAsVert != null && p.SubSysIdAsVert.Any() && p.Lever <= 0));
            if (errors)
            {
                messageService.ShowError(
                    $"К сожалению, на данный момент для системы {system.Text} не поддерживается автоматический расчет минимального вылета или в Вашей базе данных направляющих содержатся профили, для которых не назначена глубина.\n\n" +
                    $"Если Вам необходима возможность автоматическиого расчета минимального вылета системы {system.Text}, " +
                    $"проверьте всем ли Вашим профилям назначена глубина (Меню «Сервис -> Моя база данных -> Направляющие -> {system.Text}») и напишите запрос разработчикам по адресу: info@developer.example");
            }
            // True makes mbtSystem_Click refuse the switch after the message has been shown.
            return errors;
        }

        /// <summary>
        /// Обработка запроса о значении ячейки
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void dgvSystems_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Rows past the end of the view get no value, so an index error cannot occur here.
                if (e.RowIndex >= systemLeversView.Count) return;

                var systemLever = systemLeversView[e.RowIndex];

                if (e.ColumnIndex == 0)
                {
                    e.Value = systemLever.Text;
                }
                else
                {
                    // Checkbox column j shows whether subSystemsView[j - 1] is in the row's
                    // SubsystemsId; a subsystem with an empty Id leaves the cell without a value.
                    var subSystem = subSystemsView[e.ColumnIndex - 1];
                    if (!string.IsNullOrEmpty(subSystem.Id))
                    {
                        e.Value = systemLever.SubsystemsId.Contains(subSystem.Id);
                    }
                }
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Запись даанных в таблицу
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void dgvSystems_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                var systemLever = systemLeversView[e.RowIndex];

                // Only the name column is edited in place; checkbox columns change through
                // dgvSystems_CellContentClick.
                if (e.ColumnIndex != 0) return;
                systemLever.Text = e.Value?.ToString();

                // An empty name keeps the old Id; otherwise the Id is rebuilt from the system Id
                // and the name, so system "S1" and name "Base" give "S1_Base".
                if (!string.IsNullOrEmpty(systemLever.Text))
                {
                    var oldId = systemLever.Id;
                    systemLever.Id = systemView.Id + "_" + systemLever.Text;
                    // Levers of the shown system that point to the old Id are repointed, so their
                    // ticks survive the rename.
                    RenameIDsForLevers(oldId, systemLever.Id);
                }

                // The lever grid's column headers show the subsystem names, so the columns are
                // rebuilt before the redraw.
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Обработка нажатия на ячейку - если ячейка это CheckBox, то установить его обратное значение
        /// без потери выделенной строки.
        /// </summary>
        private void dgvSystems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0) return;
                var systemLever = systemLeversView[e.RowIndex];
                // The array is copied to a list, toggled and stored back as a new array on the
                // shared SystemLeverDB object, so the full list sees the change as well.
                var subsystemsId = systemLever.SubsystemsId.ToList();
                var subSystem = subSystemsView[e.ColumnIndex - 1];

                // A click toggles the Id: with {a} stored, clicking a gives {} and clicking b
                // gives {a, b}.
                if (subsystemsId.Contains(subSystem.Id))
                {
                    subsystemsId.Remove(subSystem.Id);
                }
                else
                {
                    subsystemsId.Add(subSystem.Id);
                }

                systemLever.SubsystemsId = subsystemsId.ToArray();

                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Добавляет подсистемы из буфера обмена, подгруженного из Excel
        /// </summary>
        private void btImportSystemFromExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the clipboard as plain text; when there is no text the result is null and
                // the import stops with a message.
                var data = Clipboard.GetDataObject().GetData(DataFormats.Text);
                if (data == null)
                {
                    messageService.ShowError("Буфер обмена пуст или не содержит данных Excel");
                    return;
                }

                // Rows are split on line feeds and cells on tabs, the layout of a range copied
                // from Excel; the carriage return before each line feed stays with the row's last
                // cell.
                var rows = ((string) data).Split('\n');
                foreach (var row in rows)
                {
                    if (string.IsNullOrEmpty(row)) continue;
                    var dataArray = row.Split('\t');
                    // Each row becomes a new entry of the shown system with no subsystem ticked
                    // yet.
                    var systemLever = new SystemLeverDB {SystemId = systemView.Id, SubsystemsId = new string[0]};
                    for (var i = 0; i < dataArray.Length; i++)
                    {
                        if (i == 0)
                        {
                            systemLever.Text = dataArray[0];
                            // The same Id rule as a manual rename: the system Id, an underscore
                            // and the name.
                            systemLever.Id = systemView.Id + "_" + systemLever.Text;
                        }
                        else if (i <= subSystemsView.Length && dataArray[i] != "\r" && !string.IsNullOrEmpty(dataArray[i]))
                        {
                            // Cells 1 to subSystemsView.Length tick subsystem i - 1 when not
                            // empty. A lone "\r" is what remains of an empty last cell and counts
                            // as empty, and cells past the last subsystem are ignored. With two
                            // subsystems, "Base\tx\t\r" ticks only the first.
                            var subSystem = subSystemsView[i - 1];
                            systemLever.SubsystemsId = systemLever.SubsystemsId.Concat(new[] {subSystem.Id}).ToArray();
                        }
                    }

                    // Rows are appended to the full list, so they appear after the system's
                    // existing rows.
                    allSystemLeversDB.Add(systemLever);
                }

                // New subsystem rows add lever checkbox columns, so the columns are rebuilt before
                // the redraw.
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Перерисовывает кнопки в соответствии с выделением и видимостью элементов
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void RebuildSystemLeversButtons(object sender, EventArgs e)
        {
            // Also wired to SelectionChanged; before any system is chosen the view is null and the
            // buttons keep their current state.
            if (systemLeversView != null)
            {
                btDeleteSystem.Enabled = systemLeversView.Count > 0;

                if (dgvSystems.CurrentCell != null)
                {
                    // Up needs a row above and Down needs a row below: with three rows and row 2
                    // current, Up is enabled and Down is disabled.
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
        /// Перерисовывает кнопки в соответствии с выделением и видимостью элементов
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void RebuildLeversButtons(object sender, EventArgs e)
        {
            // The same rules as for the subsystem buttons, applied to the lever grid and its view.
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
        /// Добавляет новую строку
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btAddSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // The new row has no name, no Id and no subsystems; IsErrors reports it until the
                // name and at least one subsystem are set.
                allSystemLeversDB.Add(new SystemLeverDB {SystemId = systemView.Id, SubsystemsId = new string[0]});
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Перемещает текущую строку на одну вверх
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btUpSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // RebuildSystemLeversButtons enables this button only for rows after the first, so
                // the target index is not negative.
                var fromIndex = dgvSystems.CurrentCell.RowIndex;
                MoveSystem(fromIndex, fromIndex - 1);
                // Reordering subsystem rows reorders the lever grid's checkbox columns, so those
                // columns are rebuilt.
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Перемещает текущую строку на одну вниз
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btDownSystem_Click(object sender, EventArgs e)
        {
            try
            {
                var fromIndex = dgvSystems.CurrentCell.RowIndex;
                // The matching rule for Down keeps the target index below RowCount.
                MoveSystem(fromIndex, fromIndex + 1);
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Удаляет выбранную строку
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btDeleteSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid row maps to a view entry, and that entry is the same object held in the
                // full list, so Remove finds it there.
                allSystemLeversDB.Remove(systemLeversView[dgvSystems.CurrentCell.RowIndex]);
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Перемещение строк
        /// </summary>
        private void MoveSystem(int fromIndex, int toIndex)
        {
            // The current cell moves first, so the selection follows the row to its new place; a
            // toIndex out of range throws here, before any data changes.
            dgvSystems.CurrentCell = dgvSystems[dgvSystems.CurrentCell.ColumnIndex, toIndex];
            dgvSystems.RefreshEdit();

            // View positions are turned into positions in the full list, which also holds rows of
            // other systems, and the entries are swapped there. For example, with the full list
            // [A, X, B], where X belongs to another system, and the view [A, B], moving 1 to 0
            // swaps positions 2 and 0 and gives [B, X, A].
            fromIndex = allSystemLeversDB.IndexOf(systemLeversView[fromIndex]);
            toIndex = allSystemLeversDB.IndexOf(systemLeversView[toIndex]);

            var temp = allSystemLeversDB[fromIndex];
            allSystemLeversDB[fromIndex] = allSystemLeversDB[toIndex];
            allSystemLeversDB[toIndex] = temp;
        }

        /// <summary>
        /// Обработка запроса о значении ячейки
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void dgvLevers_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Requests outside the view, or past the last subsystem column, get no value.
                if (e.RowIndex >= leversView.Count) return;
                if (e.ColumnIndex >= systemLeversView.Count + 2) return;

                var levers = leversView[e.RowIndex];

                if (e.ColumnIndex == 0)
                {
                    e.Value = levers.Name;
                }
                else if (e.ColumnIndex == 1)
                {
                    // Values are stored divided by 1000 and shown multiplied by 1000, so a stored
                    // 0.03 is shown as 30, matching the column's millimetre header.
                    e.Value = levers.Value * 1000;
                }
                else
                {
                    // Checkbox column j shows whether the lever lists the Id of systemLeversView[j
                    // - 2].
                    var systemLever = systemLeversView[e.ColumnIndex - 2];
                    e.Value = levers.SystemLeverDBIds.Contains(systemLever.Id);
                }
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Запись даанных в таблицу
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void dgvLevers_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                var levers = leversView[e.RowIndex];

                if (e.ColumnIndex == 0)
                {
                    levers.Name = e.Value?.ToString();
                    // The lever Id is the first ticked subsystem Id, an underscore and the name;
                    // with nothing ticked, the Id is left as it was.
                    if (levers.SystemLeverDBIds != null && levers.SystemLeverDBIds.Any())
                    {
                        levers.Id = levers.SystemLeverDBIds[0] + "_" + levers.Name;
                    }
                } 
                else if (e.ColumnIndex == 1)
                {
                    // Typed millimetres are stored divided by 1000: "30,5" parses to 30.5 and is
                    // stored as 0.0305. A cleared or non-positive entry gives -1 and so -0.001,
                    // which ErrorLever reports.
                    levers.Value = PushValue(e.Value) / 1000;
                }

                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Accepts a comma or a dot as the decimal mark by replacing both with the current
        /// culture's separator before double.Parse. Text that still fails to parse throws to the
        /// caller's handler, and the stored value is left unchanged.
        /// </summary>
        private double PushValue(object value)
        {
            // A cleared cell pushes null, which becomes -1.
            if (value == null) return -1;
            var result = double.Parse(value.ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator));
            // Zero and negative numbers collapse to -1, which validation treats as a missing
            // value.
            if (result <= 0) result = -1;
            return result;
        }

        /// <summary>
        /// Обработка нажатия на ячейку - если ячейка это CheckBox, то установить его обратное значение
        /// без потери выделенной строки.
        /// </summary>
        private void dgvLevers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns 0 and 1 hold text; only the checkbox columns toggle.
                if (e.ColumnIndex < 2) return;
                var levers = leversView[e.RowIndex];
                var systemLevers = systemLeversView[e.ColumnIndex - 2];
                // The same copy, toggle and store-back sequence as in the subsystem grid.
                var systemLeverDBIds = levers.SystemLeverDBIds.ToList();

                if (systemLeverDBIds.Contains(systemLevers.Id))
                {
                    systemLeverDBIds.Remove(systemLevers.Id);
                }
                else
                {
                    systemLeverDBIds.Add(systemLevers.Id);
                }

                levers.SystemLeverDBIds = systemLeverDBIds.ToArray();

                // A toggle can change which Id is first, so the lever Id is recomputed; when the
                // last tick is removed, the Id keeps its old value.
                if (levers.SystemLeverDBIds != null && levers.SystemLeverDBIds.Any())
                {
                    levers.Id = levers.SystemLeverDBIds[0] + "_" + levers.Name;
                }

                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Переименовывает ID системы в вариантах вылетов
        /// </summary>
        private void RenameIDsForLevers(string oldId, string newId)
        {
            // Only levers of the shown system are scanned, and their arrays are changed in place,
            // so the same objects in allLeversDB see the new Id.
            foreach (var lever in leversView)
            {
                for (var i = 0; i < lever.SystemLeverDBIds.Length; i++)
                {
                    if (lever.SystemLeverDBIds[i] == oldId)
                    {
                        lever.SystemLeverDBIds[i] = newId;
                    }
                }
            }
        }



        /// <summary>
        /// Добавляет варианты вылета из буфера обмена, подгруженного из Excel
        /// </summary>
        private void btImportLeverFromExcel_Click(object sender, EventArgs e)
        {
            try
            {
                var data = Clipboard.GetDataObject().GetData(DataFormats.Text);
                if (data == null)
                {
                    messageService.ShowError("Буфер обмена пуст или не содержит данных Excel");
                    return;
                }

                // Same clipboard layout as the subsystem import: cell 0 is the name, cell 1 the
                // value in millimetres, then one cell per subsystem row.
                var rows = ((string) data).Split('\n');
                foreach (var row in rows)
                {
                    if (string.IsNullOrEmpty(row)) continue;
                    var dataArray = row.Split('\t');
                    var lever = new LeverDB {SystemId = systemView.Id, SystemLeverDBIds = new string[0]};
                    for (var i = 0; i < dataArray.Length; i++)
                    {
                        if (i == 0)
                        {
                            lever.Name = dataArray[i];
                        }
                        else if (i == 1 && !string.IsNullOrEmpty(dataArray[i]))
                        {
                            // Comma and dot are both mapped to the current separator before the
                            // millimetres are divided by 1000. A cell that fails to parse throws,
                            // which ends the import with the earlier rows already added and no
                            // redraw.
                            var dataStr = dataArray[i].Replace(",", defaultSeparator).Replace(".", defaultSeparator);
                            lever.Value = double.Parse(dataStr)/1000;
                        }
                        else if (i <= systemLeversView.Count + 1 && dataArray[i] != "\r" && !string.IsNullOrEmpty(dataArray[i]))
                        {
                            // Cells 2 to systemLeversView.Count + 1 tick subsystem i - 2; empty
                            // cells and a lone "\r" are skipped.
                            var systemLever = systemLeversView[i - 2];
                            lever.SystemLeverDBIds = lever.SystemLeverDBIds.Concat(new[] { systemLever.Id }).ToArray();
                        }
                    }

                    // The Id follows the same rule as a manual edit; a new lever with no ticked
                    // subsystem gets no Id.
                    if (lever.SystemLeverDBIds != null && lever.SystemLeverDBIds.Any())
                    {
                        lever.Id = lever.SystemLeverDBIds[0] + "_" + lever.Name;
                    }

                    allLeversDB.Add(lever);
                }

                // The lever columns don't change here, so Rebuild alone is enough.
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Добавляет новый вариант вылета
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btAddLever_Click(object sender, EventArgs e)
        {
            try
            {
                // The new lever has no name and no ticks; IsErrors reports it until it has a name,
                // a value above zero and at least one tick.
                allLeversDB.Add(new LeverDB {SystemId = systemView.Id, SystemLeverDBIds = new string[0]});
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Перемещает текущую строку на одну вверх
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btUpLever_Click(object sender, EventArgs e)
        {
            try
            {
                // Same index rules as the subsystem buttons; lever order affects no column, so no
                // column rebuild is needed.
                var fromIndex = dgvLevers.CurrentCell.RowIndex;
                MoveLever(fromIndex, fromIndex - 1);
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Перемещает текущую строку на одну вниз
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btDownLever_Click(object sender, EventArgs e)
        {
            try
            {
                var fromIndex = dgvLevers.CurrentCell.RowIndex;
                MoveLever(fromIndex, fromIndex + 1);
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Удаляет выбранную строку
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btDeleteLever_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes by reference from the full list, as with subsystem rows.
                allLeversDB.Remove(leversView[dgvLevers.CurrentCell.RowIndex]);
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Перемещение строк
        /// </summary>
        private void MoveLever(int fromIndex, int toIndex)
        {
            // The same steps as MoveSystem, applied to the lever grid and lever lists.
            dgvLevers.CurrentCell = dgvLevers[dgvLevers.CurrentCell.ColumnIndex, toIndex];
            dgvLevers.RefreshEdit();

            fromIndex = allLeversDB.IndexOf(leversView[fromIndex]);
            toIndex = allLeversDB.IndexOf(leversView[toIndex]);

            var temp = allLeversDB[fromIndex];
            allLeversDB[fromIndex] = allLeversDB[toIndex];
            allLeversDB[toIndex] = temp;
        }

        /// <summary>
        /// Кнопка "Ok". Закрывает редактор, сохраняя базу данных вылетов в формате XML
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Событие</param>
        private void btOk_Click(object sender, EventArgs e)
        {
            SaveAndExit();
        }

        /// <summary>
        /// Обработка нажатий клавиш для ускорения работы.
        /// </summary>
        private void UserLeversForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+Enter reaches this handler even while a grid
            // has focus.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                SaveAndExit();
            }
        }

        /// <summary>
        /// Сохраняет результаты и закрывает форму.
        /// </summary>
        private void SaveAndExit()
        {
            try
            {
                // Nothing is written while any shown row fails the checks.
                if (IsErrors()) return;

                // Both lists are written in full, including rows of systems that are not shown, to
                // the per-user paths.
                serializer.Save(sysPath, allSystemLeversDB);
                serializer.Save(leversPath, allLeversDB);

                // Close next raises UserLeversForm_FormClosing, which asks the file manager
                // whether closing may go ahead.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Выдает сообщение об ошибках, если хотя бы одно из обязательных полей, 
        /// отображенных в системе, не заполнено
        /// </summary>
        /// <returns>Есть ли ошибки ввода</returns>
        private bool IsErrors()
        {
            // Messages from every shown subsystem row and lever row are joined into one dialog;
            // rows of other systems are not checked.
            var errors = "";

            if (systemLeversView !=null)
            {
                foreach (var systemLever in systemLeversView)
                {
                    var error = ErrorSystemLever(systemLever);
                    if (!string.IsNullOrEmpty(error)) errors += error;
                }
            }

            if (leversView != null)
            {
                foreach (var lever in leversView)
                {
                    var error = ErrorLever(lever);
                    if (!string.IsNullOrEmpty(error)) errors += error;
                }
            }

            if (!string.IsNullOrEmpty(errors))
            {
                messageService.ShowError("Перед выполнением операции необходимо заполнить поля:\n" + errors +
                                "\n\nПродолжение невозможно.");
                // True tells the caller to stop; the message has already been shown by then.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Проверяет наличие ошибок у строки подсистемы.
        /// </summary>
        private string ErrorSystemLever(SystemLeverDB s)
        {
            var errors = "";
            var name = "";

            // A row is named by its text, or by its 1-based position in the view when the text is
            // blank; the third row gets number 3.
            if (!string.IsNullOrWhiteSpace(s.Text))
            {
                name = s.Text;
            }
            else
            {
                //ReSharper disable once LoopCanBeConvertedToQuery
                for (var i = 0; i < systemLeversView.Count; i++)
                {
                    if (systemLeversView[i] == s)
                    {
                        name = $"Строка № {i + 1}";
                        break;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(s.Text))
            {
                errors += "-Наименование подсистемы. " + name + "\n";
            }

            // A subsystem row must tick at least one subsystem.
            if (s.SubsystemsId == null || s.SubsystemsId.Length == 0)
            {
                errors += "- Область применения подсистемы " + name + "\n";
            }

            return errors;
        }

        /// <summary>
        /// Проверяет наличие ошибок у строки варианта вылета.
        /// </summary>
        private string ErrorLever(LeverDB l)
        {
            var errors = "";
            var name = "";

            if (!string.IsNullOrWhiteSpace(l.Name))
            {
                name = l.Name;
            }
            else
            {
                //ReSharper disable once LoopCanBeConvertedToQuery
                for (var i = 0; i < leversView.Count; i++)
                {
                    if (leversView[i] == l)
                    {
                        name = $"Строка № {i + 1}";
                        break;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(l.Name))
            {
                errors += "-Наименование варианта вылета. " + name + "\n";
            }

            // Catches zero as well as the -1 marker from PushValue, which is stored as -0.001.
            if (l.Value <= 0)
            {
                errors += "-Значение вылета " + name + "\n";
            }

            // A lever must tick at least one subsystem row.
            if (l.SystemLeverDBIds == null || l.SystemLeverDBIds.Length == 0)
            {
                errors += "- Область применения вылета " + name + "\n";
            }

            return errors;
        }

        /// <summary>
        /// Кнопка "Отмена". Закрывает редактор без сохранения.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written here, but FormClosing still consults the file manager before the
            // form closes.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Устанавливает файлы по умолчанию.
        /// </summary>
        private void btDefault_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces both in-memory lists with the files shipped in the application folder;
                // nothing is written until a save.
                allSystemLeversDB =
                    serializer.Load<List<SystemLeverDB>>(
                        Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                            @"Input\DataBaseFiles\SystemLeversDB.xml"));
                allLeversDB =
                    serializer.Load<List<LeverDB>>(
                        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Input\DataBaseFiles\LeversDB.xml"));

                // The lever columns follow the new subsystem rows of the shown system; the button
                // sits on the OK bar, which Rebuild shows only once a system is set.
                ReloadSystemLevers();
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        #endregion


        #region Свойства

        /// <summary>
        /// Категория файла
        /// </summary>
        public FileCategory FileCategory => FileCategory.UserLever;

        /// <summary>
        /// Полное имя файла
        /// </summary>
        public string FileName => leversPath;

        /// <summary>
        /// Признак, что файл был сохранен в последний раз как в текущем состоянии 
        /// (т.е. с ним не было проведено никаких полезных действий).
        /// </summary>
        public bool IsFileSaved
        {
            get => isFileSaved;
            private set
            {
                isFileSaved = value;
                // Any unsaved mark also sets Changed, and no code in this class clears it.
                if (!value) Changed = true;
            }
        }

        /// <summary>
        /// Признак, что файл был изменен с момента его открытия.
        /// </summary>
        public bool Changed { get; private set; }

        /// <summary>
        /// Загружает данные из выбранного архивного файла
        /// </summary>
        private void btOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result ends the call with no change.
                var paths = fileManager.GetOpeningFilePathsByDialog();
                if (paths == null) return;
                // The temp folder is wiped and recreated, so files left from an earlier extraction
                // cannot be picked up.
                var tempFilesDirInfo = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio\\temp"));
                if (tempFilesDirInfo.Exists) Directory.Delete(tempFilesDirInfo.FullName, true);
                tempFilesDirInfo.Create();
                ZipFile.ExtractToDirectory(paths[0], tempFilesDirInfo.FullName);
                // Only the two known file names in the archive root are read; a list whose file is
                // absent keeps its in-memory contents.
                foreach (var fileInfo in tempFilesDirInfo.GetFiles())
                {
                    if (fileInfo.Name == "SystemLeversDB.xml")
                    {
                        allSystemLeversDB =
                            serializer.Load<List<SystemLeverDB>>(fileInfo.FullName);
                    }
                    if (fileInfo.Name == "LeversDB.xml")
                    {
                        allLeversDB =
                            serializer.Load<List<LeverDB>>(fileInfo.FullName);
                    }
                }
                // The temp folder is removed once the lists have been loaded.
                Directory.Delete(tempFilesDirInfo.FullName, true);

                // Subsystem and lever columns are rebuilt only while a system is shown.
                if (systemView !=  null)
                {
                    // ReloadSystem resets systemView and the subsystem columns before
                    // ReloadSystemLevers reads systemView.
                    ReloadSystem(systemView.Id);
                    ReloadSystemLevers();
                }
                Rebuild();
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Команда эквивалентна кнопке "сохранить в нашей базе данных"
        /// </summary>
        private void mbtSaveDB_Click(object sender, EventArgs e)
        {
            try
            {
                // The success message appears only when the file manager reports a completed save.
                if (fileManager.TrySaveFile(this))
                {
                    messageService.ShowMessage("Данные успешно сохранены.");
                }
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Команда эквивалентна кнопке "пользовательский формат"
        /// </summary>
        private void mbtSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                // A save-as may mark the data saved, so the earlier flag is put back afterwards.
                var fileSaved = IsFileSaved;
                if (fileManager.TrySaveAsFile(this))
                {
                    messageService.ShowMessage("Данные успешно сохранены.");
                }
                IsFileSaved = fileSaved;
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        /// <summary>
        /// Сохраняет файл, указанный в параметре, длдя использования в качестве сохранения в FSI формат
        /// </summary>
        /// <param name="filePath">Путь к файлу, куда сохраняется.</param>
        public bool TrySaveFile(string filePath)
        {
            try
            {
                // A failed check returns false without writing anything.
                if (IsErrors()) return false;

                // A path equal to FileName means the working database, so both XML files are
                // written in place.
                if (filePath == FileName)
                {
                    serializer.Save(sysPath, allSystemLeversDB);
                    serializer.Save(leversPath, allLeversDB);
                }
                else
                {
                    // Any other path gets a zip archive holding SystemLeversDB.xml and
                    // LeversDB.xml, the names btOpenFile looks for; both files are written to a
                    // cleared temp folder, which is zipped and then removed.
                    string tempDirInfoPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio\\temp");
                    DirectoryInfo tempDirInfo = new DirectoryInfo(tempDirInfoPath);
                    if (tempDirInfo.Exists) Directory.Delete(tempDirInfo.FullName, true);
                    tempDirInfo.Create();

                    serializer.Save(Path.Combine(tempDirInfoPath, "SystemLeversDB.xml"), allSystemLeversDB);
                    serializer.Save(Path.Combine(tempDirInfoPath, "LeversDB.xml"), allLeversDB);

                    // ZipFile.CreateFromDirectory fails when the target file already exists, so an
                    // existing file is deleted first.
                    if (File.Exists(filePath)) File.Delete(filePath);
                    ZipFile.CreateFromDirectory(tempDirInfoPath, filePath);
                    Directory.Delete(tempDirInfo.FullName, true);
                }
                IsFileSaved = true;
                return true;
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
                // Failures are reported here and turned into false for the caller.
                return false;
            }
        }

        /// <summary>
        /// Подтверждение сохранения перед закрытием окна.
        /// </summary>
        private void UserLeversForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing is cancelled when the file manager returns false; if it throws, Cancel
                // stays false and the form closes.
                e.Cancel = !fileManager.TrySaveFileOnClosing(this);
            }
            catch (Exception exception)
            {
                messageService.ReportException(exception, isDebug);
            }
        }

        #endregion
    }
}
