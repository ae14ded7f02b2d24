/*
 * Dialog that re-links the database items referenced by report schemas to matching items in the
 * model's current database storage, and lists each item with whether a match was found. Init must
 * be called after construction. It fills Reports from BinarySerializer.DeepCopy of the input, then
 * walks seven item kinds in a fixed order, writing matches into Reports' arrays and collecting one
 * row per distinct (type, name) in viewModels. The grid runs in virtual mode: Init sets its
 * RowCount, and dgv_CellValueNeeded pulls cell values from viewModels by row index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Services;

namespace StatUs.UI.Views.Reports
{
    public partial class FrmDateBaseItemsRecalculate : Form
    {
        /// <summary>
        /// A failure in InitializeComponent is passed to Error instead of thrown, so the form can
        /// still be shown with some controls missing.
        /// </summary>
        public FrmDateBaseItemsRecalculate()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Passing a window handle stops that window from redrawing; passing IntPtr.Zero releases
        /// the lock.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

        // Without user32 (Mono) the window just paints while it is rebuilt.
        private static bool LockWindowUpdate(IntPtr hWndLock)
        {
            // Only a missing DLL or entry point is turned into false; any other exception
            // propagates to the caller.
            try { return NativeLockWindowUpdate(hWndLock); }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return false; }
        }
        
        /// <summary>
        /// Row i of the grid shows viewModels[i], in the order Init found the items; AddViewModel
        /// keeps (Type, Name) pairs unique.
        /// </summary>
        private readonly List<ViewModel> viewModels = new List<ViewModel>();

        /// <summary>
        /// Null until Init runs; afterwards it holds the schemas with matched items substituted.
        /// </summary>
        public Schema[] Reports { get; private set; }

        /// <summary>
        /// If BugService.Report itself throws, only that second exception's text reaches the
        /// message box, not the original ex.
        /// </summary>
        private void Error(Exception ex)
        {
            try
            {
                BugService.Report(this, ex);
            }
            catch (Exception e)
            {
                MessageService.Error(e.ToString());
            }
        }

        public void Init(Model model, Schema[] reports)
        {
            try
            {
                // The finally block releases the lock with IntPtr.Zero even if a lookup below
                // throws.
                LockWindowUpdate(Handle);
                DBStorage db = model.AllDBStorage;
                // Every replacement below writes into Reports' arrays, the value returned by
                // DeepCopy, not into the reports parameter.
                Reports = BinarySerializer.DeepCopy<Schema[]>(reports);

                foreach (Schema report in Reports)
                {
                    for (int i = 0; i < report.VProfilesDB.Length; ++i)
                    {
                        ProfileDB p = report.VProfilesDB[i];

                        if (p == null)
                        {
                            continue;
                        }

                        // A candidate needs the same SystemId and a non-null SubSysIdAsVert, and
                        // then the first with an equal Name wins; with two SystemId 3 profiles
                        // named "A" where only the second has SubSysIdAsVert set, the second is
                        // chosen.
                        ProfileDB item = db.ProfilesDB
                            .Where(p0 => p0.SystemId == p.SystemId)
                            .Where(x => x.SubSysIdAsVert != null)
                            .FirstOrDefault(p0 => p0.Name == p.Name);

                        if (item != null)
                        {
                            report.VProfilesDB[i] = item;
                        }

                        // A row is added even without a match, with Replaced false; p.Name is the
                        // report's own name, and if the same name recurs in a later report, the
                        // first row's flag stays.
                        AddViewModel("Вертикальный профиль", p.Name, item != null);
                    }
                }

                foreach (Schema report in Reports)
                {
                    for (int i = 0; i < report.InsetsDB.Length; ++i)
                    {
                        InsetDB p = report.InsetsDB[i];

                        // Null slots and InsetDBNull placeholders stay as they are and get no row.
                        if (p == null || p is InsetDBNull)
                        {
                            continue;
                        }

                        InsetDB item = db.InsetsDB
                            .Where(p0 => p0.SystemId == p.SystemId)
                            .FirstOrDefault(p0 => p0.Name == p.Name);

                        if (item != null)
                        {
                            report.InsetsDB[i] = item;
                        }

                        AddViewModel("Соединитель вертикального профиля", p.Name, item != null);
                    }
                }

                foreach (Schema report in Reports)
                {
                    for (int i = 0; i < report.HProfilesDB.Length; ++i)
                    {
                        ProfileDB p = report.HProfilesDB[i];

                        if (p == null)
                        {
                            continue;
                        }

                        // Same rule as for vertical profiles, but the filter is SubSysIdAsHor.
                        ProfileDB item = db.ProfilesDB
                            .Where(p0 => p0.SystemId == p.SystemId)
                            .Where(x => x.SubSysIdAsHor != null)
                            .FirstOrDefault(p0 => p0.Name == p.Name);

                        if (item != null)
                        {
                            report.HProfilesDB[i] = item;
                        }

                        AddViewModel("Горизонтальный профиль", p.Name, item != null);
                    }
                }

                foreach (Schema report in Reports)
                {
                    for (int i = 0; i < report.BracketsDB.Length; ++i)
                    {
                        BracketDB p = report.BracketsDB[i];

                        if (p == null)
                        {
                            continue;
                        }

                        // Brackets are searched in db.StorageForModel rather than db, and compared
                        // by FullName instead of Name.
                        BracketDB item = db.StorageForModel.BracketsDB
                            .Where(p0 => p0.SystemId == p.SystemId)
                            .FirstOrDefault(p0 => p0.FullName == p.FullName);

                        if (item != null)
                        {
                            report.BracketsDB[i] = item;
                        }

                        AddViewModel("Кронштейн", p.FullName, item != null);
                    }
                }

                foreach (Schema report in Reports)
                {
                    for (int i = 0; i < report.BracketsDatas.Length; ++i)
                    {
                        // Washers live on each BracketsDatas element, so every element must be
                        // non-null here; a match is assigned onto that element in place.
                        WasherDB p = report.BracketsDatas[i].WasherDB;

                        // Auto and null washer placeholders are left untouched and get no row.
                        if (p == null || p is WasherDBAuto || p is WasherDBNull)
                        {
                            continue;
                        }

                        WasherDB item = db.WashersDB
                            .Where(p0 => p0.SystemId == p.SystemId)
                            .FirstOrDefault(p0 => p0.Name == p.Name);

                        if (item != null)
                        {
                            report.BracketsDatas[i].WasherDB = item;
                        }

                        AddViewModel("Шайба", p.Name, item != null);
                    }
                }

                foreach (Schema report in Reports)
                {
                    for (int i = 0; i < report.ExtendersDB.Length; ++i)
                    {
                        ExtenderDB p = report.ExtendersDB[i];

                        if (p == null)
                        {
                            continue;
                        }

                        ExtenderDB item = db.ExtendersDB
                            .Where(p0 => p0.SystemId == p.SystemId)
                            .FirstOrDefault(p0 => p0.Name == p.Name);

                        if (item != null)
                        {
                            report.ExtendersDB[i] = item;
                        }

                        AddViewModel("Удлинитель", p.Name, item != null);
                    }
                }

                foreach (Schema report in Reports)
                {
                    for (int i = 0; i < report.BracketsDatas.Length; ++i)
                    {
                        RivetDB p = report.BracketsDatas[i].RivetDB;

                        if (p == null)
                        {
                            continue;
                        }

                        // Rivets are matched on Name alone, with no SystemId filter, among the
                        // items that model.GetOverride returns for db.RivetsDB.
                        RivetDB item = model.GetOverride<RivetDB>(db.RivetsDB)
                            .FirstOrDefault(p0 => p0.Name == p.Name);

                        if (item != null)
                        {
                            report.BracketsDatas[i].RivetDB = item;
                        }

                        AddViewModel("Заклёпка", p.Name, item != null);
                    }
                }

                // RowCount is set only after all rows exist, because in virtual mode it decides
                // how many rows the grid asks values for.
                dgv.RowCount = viewModels.Count;
                dgv.Invalidate();
            }
            finally
            {
                LockWindowUpdate(IntPtr.Zero);
            }
        }

        private class ViewModel
        {
            public string Type { get; set; }

            public string Name { get; set; }

            public bool Replaced { get; set; }
        }

        private void dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // An index past the list leaves e.Value unset, so the cell shows empty.
                if (e.RowIndex > viewModels.Count - 1)
                    return;

                DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
                ViewModel vm = viewModels[e.RowIndex];

                // Columns are compared by reference; colReplaced is a checkbox column and takes
                // the bool directly.
                if (col == colType)
                    e.Value = vm.Type;
                if (col == colName)
                    e.Value = vm.Name;
                if (col == colReplaced)
                    e.Value = vm.Replaced;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void AddViewModel(string type, string name, bool canReplace)
        {
            // A second call with an equal type and name, such as ("Шайба", "W1") twice, is ignored
            // even if its canReplace differs.
            if(viewModels.Any(vm => vm.Type == type && vm.Name == name))
                return;
            
            viewModels.Add(new ViewModel
            {
                Type = type,
                Name = name,
                Replaced = canReplace
            });
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult closes a modal dialog with OK; btCancel closes it with
                // Cancel through its own DialogResult property.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
