using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Data.Input;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Tests.Services;
using StatUs.UI.Services;
using StatUs.UI.Views.Data_base;
using Xunit;

namespace MelteRio.Tests.Screens
{
    public class DataBaseEditorTests
    {
        private const string AnchorText = "Анкер испытательный 10х100";

        private static void Click(Control control)
        {
            if (control is LinkLabel link)
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()) });
            else
                ((Button)control).PerformClick();
        }

        private static Control Find(Form form, string name) => form.Controls.Find(name, true).Single();

        /// <summary>
        /// The data-base editor as the main window opens it: the anchors' table is opened, an anchor added there,
        /// the data base saved and the editor closed. Returns the editor's answer and its storage.
        /// </summary>
        private static (DialogResult, DBStorage) AddAnchor(string title, DBStorage storage, DBStorage additional)
        {
            DialogResult result = DialogResult.None;
            DBStorage edited = null;
            var messages = Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor(title, storage, additional))
                {
                    frm.Show();
                    Application.DoEvents();
                    Click(Find(frm, "pnItems").Controls.OfType<LinkLabel>().Single(l => l.Text.StartsWith("Анкеры")));
                    Click(Find(frm, "btSaveFile"));
                    frm.Close();
                    (result, edited) = (frm.DialogResult, frm.Storage);
                }
            },
            form =>
            {
                if (!(form is FrmDataTableEditor editor)) return false;
                Click(Find(editor, "btAdd"));
                var anchor = (Anker)editor.Items.Last();
                anchor.Text = AnchorText;
                anchor.WallText = "Бетон";
                anchor.ForceMax = 2.5;
                Click(Find(editor, "btOk"));
                return true;
            });
            Assert.Empty(messages);
            return (result, edited);
        }

        /// <summary>
        /// Opens the anchors' table of a new user data base, lets <c>edit</c> change it, presses Ok there and closes
        /// the data-base editor unsaved. Returns the messages shown.
        /// </summary>
        private static List<string> CloseAfterAnchorsEdit(Action<FrmDataTableEditor> edit) => Dialogs.Run(() =>
        {
            using (var frm = new FrmDataBaseEditor("Моя база данных для всех расчётов", new DBStorage(true) { DBMode = DBMode.User }, Dal.DBStorage))
            {
                frm.Show();
                Application.DoEvents();
                Click(Find(frm, "pnItems").Controls.OfType<LinkLabel>().Single(l => l.Text.StartsWith("Анкеры")));
                frm.Close();
            }
        },
        form =>
        {
            if (!(form is FrmDataTableEditor editor)) return false;
            edit(editor);
            Click(Find(editor, "btOk"));
            return true;
        });

        /// <summary>
        /// Ok in the anchors' table with nothing changed leaves the data base as it was: closing asks nothing. A real
        /// change still asks whether to save it.
        /// </summary>
        [Fact]
        public void OnlyARealChangeAsksToSave()
        {
            Dal.Init();

            Assert.Empty(CloseAfterAnchorsEdit(editor => { }));
            var messages = CloseAfterAnchorsEdit(editor =>
            {
                Click(Find(editor, "btAdd"));
                ((Anker)editor.Items.Last()).WallText = "Бетон";
            });
            Assert.Contains(messages, m => m.Contains("Сохранить изменения в базе данных"));
        }

        /// <summary>
        /// The anchors' table: a click on the second row's wall cell, with the first cell in edit as the table opens, edits
        /// that cell on its own value; the wall picked there changes that row only, and the cell still offers every wall.
        /// Under Mono the form's binding context, made at that first click, ended the edit (the list's first wall went into
        /// the row) and put the first cell's text box over the clicked cell; leaving the cell cut its list to the picked wall.
        /// </summary>
        [Fact]
        public void WallPickedInTheSecondRowChangesThatRowOnly()
        {
            Dal.Init();
            Anker[] anchors = null;
            string edited = null;
            var walls = 0;
            CloseAfterAnchorsEdit(editor =>
            {
                Click(Find(editor, "btAdd"));
                Click(Find(editor, "btAdd"));
                anchors = editor.Items.Cast<Anker>().ToArray();
                (anchors[0].WallText, anchors[1].WallText) = ("Железобетон", "Кирпич полнотелый");
                var grid = (DataGridView)Find(editor, "dgv");
                grid.CurrentCell = grid[0, 0];
                grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Материал стены").Index, 1];
                var box = grid.EditingControl as ComboBox;
                edited = $"{grid.Columns[grid.CurrentCellAddress.X].HeaderText} {grid.CurrentCellAddress.Y}: {box?.SelectedItem}";
                if (box != null) box.SelectedItem = "Кирпич пустотелый";
                var wall = grid.CurrentCell;
                grid.CurrentCell = grid[0, 0];
                grid.CurrentCell = wall;
                walls = (grid.EditingControl as ComboBox)?.Items.Count ?? 0;
                grid.CurrentCell = grid[0, 0];
            });
            Assert.Equal("Материал стены 1: Кирпич полнотелый", edited);
            Assert.True(walls > 2, $"{walls} walls offered after an edit");
            Assert.Equal(new[] { "Железобетон", "Кирпич пустотелый" }, anchors.Select(a => a.WallText));
            Assert.All(anchors, a => Assert.Equal(18, a.HatDiameter));
        }

        /// <summary>
        /// The brackets' table: a yes/no column shows "Нет"/"Да", the words its list offers (not "False"/"True"), and
        /// "Да" picked there sets the flag.
        /// </summary>
        [Fact]
        public void YesPickedInAYesNoColumnSetsTheFlag()
        {
            Dal.Init();
            BracketDB bracket = null;
            string shown = null, picked = null;
            Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor("Моя база данных для всех расчётов", new DBStorage(true) { DBMode = DBMode.User }, Dal.DBStorage))
                {
                    frm.Show();
                    Application.DoEvents();
                    Click(Find(frm, "pnItems").Controls.OfType<LinkLabel>().Single(l => l.Text.StartsWith("Кронштейны")));
                    frm.Close();
                }
            },
            form =>
            {
                if (!(form is FrmDataTableEditor editor)) return false;
                Click(Find(editor, "btAdd"));
                bracket = (BracketDB)editor.Items.Last();
                var grid = (DataGridView)Find(editor, "dgv");
                var cell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => (c.Tag as PropertyInfo)?.Name == "CanOverturn").Index, 0];
                shown = $"{cell.FormattedValue}";
                cell.Value = "Да";
                picked = $"{cell.FormattedValue}";
                typeof(FrmDataTableEditor).GetField("isSaved", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(editor, true);
                editor.Close();
                return true;
            });
            Assert.Equal("Нет Да", $"{shown} {picked}");
            Assert.True(bracket.CanOverturn);
        }

        /// <summary>
        /// The brackets' table: text typed into a number cell (A 1-1) and ended as Return ends it is refused with the
        /// editor's "Введите число", and the cell leaves edit mode on the bracket's value. Under Mono the grid parsed the
        /// text as the cell's number first and its data error kept the cell in edit mode, with no message.
        /// </summary>
        [Fact]
        public void TextTypedIntoANumberCellAsksForANumber()
        {
            BracketDB bracket = null;
            string left = null;
            var (_, messages) = EditSystemTable("Кронштейны", form =>
            {
                if (!(form is FrmDataTableEditor editor)) return false;
                if (bracket != null) return true;
                bracket = (BracketDB)editor.Items[0];
                var grid = (DataGridView)Find(editor, "dgv");
                grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => (c.Tag as PropertyInfo)?.Name == "A1").Index, 0];
                // Typed later, so that the message it shows is answered by Dialogs.
                editor.BeginInvoke((Action)(() =>
                {
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "abc";
                    grid.EndEdit();
                    left = $"{grid.IsCurrentCellInEditMode} {grid.CurrentCell.FormattedValue}";
                    editor.Close();
                }));
                return true;
            });
            Assert.Contains("Введите число", messages);
            Assert.Equal("False 3.2", left);
            Assert.Equal(3.2, bracket.A1);
        }

        /// <summary>
        /// The profiles' table: a new row's family columns get the lists of its system in the row's own cells, one a column.
        /// Under Mono a cell set in another's place was inserted before it, shifting the row's other cells a column on.
        /// </summary>
        [Fact]
        public void NewProfileRowKeepsOneCellAColumn()
        {
            Dal.Init();
            int cells = 0, columns = 0;
            object list = null;
            Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor("Моя база данных для всех расчётов", new DBStorage(true) { DBMode = DBMode.User }, Dal.DBStorage))
                {
                    frm.Show();
                    Application.DoEvents();
                    Click(Find(frm, "pnItems").Controls.OfType<LinkLabel>().Single(l => l.Text.StartsWith("Профили")));
                    frm.Close();
                }
            },
            form =>
            {
                if (!(form is FrmDataTableEditor editor)) return false;
                Click(Find(editor, "btAdd"));
                var grid = (DataGridView)Find(editor, "dgv");
                var family = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Как верт.").Index, 0];
                (cells, columns, list) = (grid.Rows[0].Cells.Count, grid.ColumnCount, (family as DataGridViewComboBoxCell)?.DataSource);
                editor.Close();
                return true;
            });
            Assert.Equal(columns, cells);
            Assert.NotEmpty((string[])list);
        }

        /// <summary>
        /// Saving a data base with a critical error lists that error once (the save added the errors found when the
        /// editor was built to those it found again, so each was listed twice, and more on each try).
        /// </summary>
        [Fact]
        public void RefusedSaveListsEachErrorOnce()
        {
            Dal.Init();
            var storage = new DBStorage(true) { DBMode = DBMode.User };
            storage.SystemsDB.Add(new SystemDB { Text = "TestSys" });
            var messages = Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor("Моя база данных для всех расчётов", storage, Dal.DBStorage))
                {
                    frm.Show();
                    Application.DoEvents();
                    Assert.False(frm.ValidateData());
                    Assert.False(frm.ValidateData());
                }
            });

            Assert.Equal(2, messages.Count);
            Assert.All(messages, m => Assert.Single(m.Split('\n'), l => l.Contains("нет ни одного семейства")));
        }

        /// <summary>
        /// A family whose brackets are riveted needs its number of facing rivets: saving with none is refused.
        /// </summary>
        [Fact]
        public void RivetedFamilyWithoutTopRivetCountIsRefused()
        {
            Dal.Init();
            var storage = new DBStorage(true) { DBMode = DBMode.User };
            storage.SystemsDB.Add(new SystemDB { Name = "TestSys" });
            storage.SubSystemsDB.Add(new SubSystemDB { SystemId = "TestSys", Name = "Fam", RivetTop = new RivetDB(), RivetTopCount = 0 });
            storage.BracketsDB.Add(new BracketDB { Name = "КР-1", SubSystemsId = new[] { "TestSys_Fam" }, RivetCount = 2 });
            var messages = Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor("Моя база данных для всех расчётов", storage, Dal.DBStorage))
                {
                    frm.Show();
                    Application.DoEvents();
                    Assert.False(frm.ValidateData());
                }
            });

            Assert.Contains(messages, m => m.Contains("не заполнено поле 'nз облиц, шт'"));
        }

        /// <summary>
        /// The data base's rating counts a reduced profile whose full inertia is above its reduced one, although its
        /// area is not reduced and is larger than the inertia.
        /// </summary>
        [Fact]
        public void RatingCountsAProfileReducedInInertia()
        {
            var storage = new DBStorage(true) { DBMode = DBMode.SystemDB };
            storage.ProfilesDB.Add(new ProfileDB
            {
                IsReduced = true, A = 5, AFull = 5, ABack = 5, Jx = 2, JxFull = 4, JxBack = 4, Wx = 1, WxFull = 1, WxBack = 1
            });

            Assert.Equal(1, new RatingDataBase(storage).ReductionPercent);
        }

        /// <summary>
        /// The shipped system data base, opened in the editor as the main window opens it, has no critical error:
        /// its save is not refused.
        /// </summary>
        [Fact]
        public void ShippedSystemDataBaseSaves()
        {
            Dal.Init();
            var storage = BinarySerializer.Load<DBStorage>(Path.Combine(Constants.ProgramFilesDirection, "AL-Fasad.stusdb"));
            var valid = false;
            var messages = Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor("Действующая база данных АЛ-Фасад", storage, Dal.DBStorage))
                {
                    frm.Show();
                    Application.DoEvents();
                    valid = frm.ValidateData();
                }
            });

            Assert.True(valid, string.Join("\n", messages));
        }

        /// <summary>
        /// The system data base's editor draws its links whole: a table's link, a command and the status bar's history
        /// link begin at their padding (Mono's LinkLabel clipped the text to a link's area that lay a second padding,
        /// and the TextAlign offset, off it: "ронштейны", "охранить", and the history answered clicks only at its
        /// lower right), and a two-line command draws both lines. After one change, the history window's links begin at
        /// their padding too (they lost half their first letter, and "Развернуть всё" was not drawn).
        /// </summary>
        [Fact]
        public void SystemDataBaseEditorDrawsItsLinksWhole()
        {
            Dal.Init();
            var storage = BinarySerializer.Load<DBStorage>(Path.Combine(Constants.ProgramFilesDirection, "AL-Fasad.stusdb"));
            Rectangle drawn(LinkLabel link)
            {
                using (var bmp = new Bitmap(link.Width, link.Height))
                {
                    link.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    var c = link.LinkColor;
                    var points = Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => new Point(i % bmp.Width, i / bmp.Width))
                        .Where(p => { var q = bmp.GetPixel(p.X, p.Y); return Math.Abs(q.R - c.R) + Math.Abs(q.G - c.G) + Math.Abs(q.B - c.B) < 100; })
                        .DefaultIfEmpty(new Point(link.Width, link.Height)).ToList();
                    return Rectangle.FromLTRB(points.Min(p => p.X), points.Min(p => p.Y), points.Max(p => p.X), points.Max(p => p.Y));
                }
            }
            var texts = new List<string>();
            Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor("Действующая база данных АЛ-Фасад", storage, Dal.DBStorage))
                {
                    frm.Show();
                    Application.DoEvents();
                    foreach (var link in new[] { Find(frm, "pnItems").Controls.OfType<LinkLabel>().Single(l => l.Text.StartsWith("Кронштейны")), Find(frm, "btOpenFile"), Find(frm, "btChangesHistory") }.Cast<LinkLabel>())
                        texts.Add($"{link.Text} {drawn(link).Left - link.Padding.Left <= 3}");
                    var showAll = (LinkLabel)Find(frm, "btShowAll");
                    texts.Add($"{showAll.Text} {drawn(showAll).Height > 1.5 * showAll.Font.Height}");
                    Click(Find(frm, "pnItems").Controls.OfType<LinkLabel>().Single(l => l.Text.StartsWith("Кронштейны")));
                    Click(Find(frm, "btChangesHistory"));
                }
            },
            form =>
            {
                if (form is FrmDataTableEditor editor)
                {
                    // One change, so that the history window shows its links.
                    ((BracketDB)editor.Items[0]).A1 = 3.3;
                    Click(Find(editor, "btOk"));
                }
                else if (form is FrmDataBaseHistory history)
                {
                    foreach (var link in Find(history, "pnMenu").Controls.OfType<LinkLabel>().OrderBy(l => l.Top))
                        texts.Add($"{link.Text} {drawn(link).Left - link.Padding.Left <= 3}");
                    history.Close();
                }
                else return false;
                return true;
            });
            Assert.Equal(new[] { "Кронштейны (2 шт.) True", "Загрузить базу из файла True", "Открыть историю True", "Показать только заполненные таблицы True",
                "Развернуть всё True", "Свернуть всё True", "Скрыть форматирование True", "Показать авторов True", "Показать дату изменений True",
                "Скрыть линии True", "Сортировать изменения по убыванию даты True" }, texts);
        }

        /// <summary>
        /// The system data base's brackets' table saved to Excel, A 1-1 of КР-150 changed in the sheet, loaded back
        /// ("Загрузить из Excel-файла") and Ok: the bracket takes the new area and keeps the values the sheet holds no
        /// column for (its R and E; each loaded row was a new item holding only the sheet's columns).
        /// </summary>
        [Fact]
        public void BracketTableLoadedFromItsSheetKeepsWhatTheSheetDoesNotHold()
        {
            var file = Path.Combine(Path.GetTempPath(), "brackets-loaded.xlsx");
            File.Delete(file);
            var (edited, messages) = EditSystemTable("Кронштейны", form =>
            {
                if (Dialogs.AnswerFile(form, file)) return true;
                if (!(form is FrmDataTableEditor editor)) return false;
                if (editor.Tag != null) return true;
                editor.Tag = file;
                // Later, so that the file dialogs they open are answered by Dialogs.
                editor.BeginInvoke((Action)(() =>
                {
                    Click(Find(editor, "btExport"));
                    using (var book = new ClosedXML.Excel.XLWorkbook(file))
                    {
                        var sheet = book.Worksheets.First();
                        var header = sheet.Row(1).CellsUsed();
                        int Column(string name) => header.First(c => c.GetString() == name).Address.ColumnNumber;
                        sheet.RowsUsed().Single(row => row.Cell(Column("Обозначение")).GetString() == "КР-150").Cell(Column("A, см²")).Value = 3.8;
                        book.Save();
                    }
                    Click(Find(editor, "btImport"));
                    Click(Find(editor, "btOk"));
                }));
                return true;
            });

            Assert.Empty(messages);
            var after = edited.BracketsDB.Single(b => b.Name == "КР-150");
            Assert.Equal((3.8, 100.0, 70000.0), (after.A1, after.R, after.E));
        }

        /// <summary>
        /// The system data base's anchorings table: a new anchoring on the base bracket picked in its row stands in the
        /// model's brackets as that bracket's variant (the base was stored by its id, which no bracket's name matches).
        /// </summary>
        [Fact]
        public void AnchoringOnAPickedBaseBracketReachesTheModel()
        {
            var (edited, messages) = EditSystemTable("Дополнительные варианты анкеровок", form =>
            {
                if (!(form is FrmDataTableEditor editor)) return false;
                Click(Find(editor, "btAdd"));
                var grid = (DataGridView)Find(editor, "dgv");
                grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => (c.Tag as PropertyInfo)?.Name == "BaseName").Index, 0].Value = "КР-150";
                var anchoring = (BracketAnchoringDB)editor.Items.Last();
                (anchoring.AnkerNote, anchoring.AllAnkerCount, anchoring.WeightAnkerCount, anchoring.WindAnkerCount) = ("2 анкера", 2, 1, 1);
                (anchoring.ArmWeightAnker1, anchoring.ArmWeightAnker2, anchoring.ArmWeightAnker3) = (0.05, 0.05, 0.05);
                Click(Find(editor, "btOk"));
                return true;
            });

            Assert.Empty(messages);
            Assert.Contains(edited.StorageForModel.BracketsDB, b => b.FullName == "КР-150[2 анкера]");
        }

        /// <summary>
        /// The system data base's table "Дополнительные варианты анкеровок кронштейнов" (45 letters, a worksheet's name
        /// holds 31) saved with "Сохранить в Excel" writes its file (the sheet's name was refused).
        /// </summary>
        [Fact]
        public void LongNamedTableSavesToExcel()
        {
            var file = Path.Combine(Path.GetTempPath(), "anchorings-saved.xlsx");
            File.Delete(file);
            var (_, messages) = EditSystemTable("Дополнительные варианты анкеровок", form =>
            {
                if (Dialogs.AnswerFile(form, file)) return true;
                // An error report closes unasked, noted as a message.
                if (form is StatUs.UI.Views.FrmError report) typeof(StatUs.UI.Views.FrmError).GetField("isSuccess", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, true);
                if (!(form is FrmDataTableEditor editor)) return false;
                if (editor.Tag != null) return true;
                editor.Tag = file;
                // Later, so that the file dialog it opens is answered by Dialogs.
                editor.BeginInvoke((Action)(() =>
                {
                    Click(Find(editor, "btExport"));
                    editor.Close();
                }));
                return true;
            });

            Assert.Empty(messages);
            Assert.True(File.Exists(file));
        }

        /// <summary>
        /// "Сохранить всё в Excel" then "Загрузить всё из Excel" (DataTablesEditor, as the data-base editor calls it) on
        /// the system data base, whose family names a washer that only the sheets hold: П 40х20х1,8 (no vertical family,
        /// an empty list in an empty text cell, read as none) keeps its R, and the family gets the sheet's washer
        /// (its washer column was read before the washers' sheet).
        /// </summary>
        [Fact]
        public void CatalogueLoadedFromItsSheetsKeepsWhatTheSheetsDoNotHold()
        {
            Dal.Init();
            var path = Path.Combine(Constants.ProgramFilesDirection, "AL-Fasad.stusdb");
            var (storage, loaded) = (BinarySerializer.Load<DBStorage>(path), BinarySerializer.Load<DBStorage>(path));
            var family = storage.SubSystemsDB[0];
            var washer = new WasherDB { SystemId = family.SystemId, SubSystemsId = new[] { family.Id }, Name = "Ш-60", Wx = 1, DistEdgeToAnker = 0.03, Material = MaterialItem.Aluminum };
            washer.SetIdIfEmpty();
            storage.WashersDB.Add(washer);
            family.WasherId = washer.Id;
            var dir = Path.Combine(Path.GetTempPath(), "catalogue-sheets");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            var messages = Dialogs.Run(() =>
            {
                var editor = new DataTablesEditor();
                editor.Init(null, storage, Dal.DBStorage);
                editor.ExportToFolder(dir);
                editor = new DataTablesEditor();
                editor.Init(null, loaded, Dal.DBStorage);
                editor.ImportFromFolder(dir, false);
            });

            Assert.Empty(messages);
            Assert.Equal(100.0, loaded.ProfilesDB.Single(p => p.Name == "П 40х20х1,8").R);
            Assert.Equal("Ш-60", loaded.WashersDB.Single(w => w.Id == loaded.SubSystemsDB.Single(f => f.Name == family.Name).WasherId).Name);
        }

        /// <summary> The shipped system data base opened in its editor, one table's link clicked; answer handles the windows it opens. </summary>
        private static (DBStorage, List<string>) EditSystemTable(string table, Func<Form, bool> answer)
        {
            Dal.Init();
            var storage = BinarySerializer.Load<DBStorage>(Path.Combine(Constants.ProgramFilesDirection, "AL-Fasad.stusdb"));
            DBStorage edited = null;
            var messages = Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor("Действующая база данных АЛ-Фасад", storage, Dal.DBStorage))
                {
                    frm.Show();
                    Application.DoEvents();
                    Click(Find(frm, "pnItems").Controls.OfType<LinkLabel>().Single(l => l.Text.StartsWith(table)));
                    edited = frm.Storage;
                }
            }, answer);
            return (edited, messages);
        }

        /// <summary>
        /// The system data base's brackets' table: the row buttons (add, up, down, duplicate, delete, clear) stand one
        /// under another at the window's right and the grid takes the rest of its width. Under Mono the docked panel
        /// was measured with no width to keep to and laid them out in one row, leaving the grid a strip at the left.
        /// </summary>
        [Fact]
        public void RowButtonsStandInAColumnBesideTheGrid()
        {
            string layout = null;
            EditSystemTable("Кронштейны", form =>
            {
                if (!(form is FrmDataTableEditor editor)) return false;
                var (add, clear, grid) = (Find(editor, "btAdd"), Find(editor, "btClear"), Find(editor, "dgv"));
                layout = $"{clear.Left == add.Left && clear.Top > add.Top} {grid.Width > editor.ClientSize.Width - 2 * add.Width}";
                editor.Close();
                return true;
            });
            Assert.Equal("True True", layout);
        }

        /// <summary>
        /// The system data base's brackets' table: the second bracket (КТ-150) moved up with its Jx 1-1 cell in edit, and the
        /// edit ended as Return ends it, keeps its Jx, and the bracket it changed places with keeps its own. The edit that
        /// follows the moved bracket read the rows in their order before the move, so it showed the other bracket's value
        /// and Return saved that into the moved one.
        /// </summary>
        [Fact]
        public void BracketMovedUpWithItsCellInEditKeepsItsValue()
        {
            string moved = null;
            EditSystemTable("Кронштейны", form =>
            {
                if (!(form is FrmDataTableEditor editor)) return false;
                ((BracketDB)editor.Items[0]).Jx1 = 0;
                var grid = (DataGridView)Find(editor, "dgv");
                grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => (c.Tag as PropertyInfo)?.Name == "Jx1").Index, 1];
                Click(Find(editor, "btUp"));
                grid.EndEdit();
                moved = string.Join(", ", editor.Items.Cast<BracketDB>().Select(b => $"{b.Name} {b.Jx1}"));
                Click(Find(editor, "btOk"));
                return true;
            });
            Assert.Equal("КТ-150 17.07, КР-150 0", moved);
        }

        /// <summary>
        /// An anchor with no wall material (the work window's anchor list shows it in its tool tip) is refused with
        /// the editor's message; once it is filled in, the anchor is taken.
        /// </summary>
        [Fact]
        public void AnchorWithoutWallMaterialIsRefused()
        {
            Dal.Init();
            var step = 0;
            DBStorage edited = null;
            var messages = Dialogs.Run(() =>
            {
                using (var frm = new FrmDataBaseEditor("Моя база данных для всех расчётов", new DBStorage(true) { DBMode = DBMode.User }, Dal.DBStorage))
                {
                    frm.Show();
                    Application.DoEvents();
                    Click(Find(frm, "pnItems").Controls.OfType<LinkLabel>().Single(l => l.Text.StartsWith("Анкеры")));
                    edited = frm.Storage;
                }
            },
            form =>
            {
                if (!(form is FrmDataTableEditor editor))
                {
                    // The refusal is shown over the table, which stays open to be mended.
                    if (step == 1) step = 2;
                    return false;
                }
                if (step == 0)
                {
                    Click(Find(editor, "btAdd"));
                    ((Anker)editor.Items.Last()).Text = AnchorText;
                    // Ok later, so that the refusal it shows is answered by Dialogs.
                    editor.BeginInvoke((Action)(() => Click(Find(editor, "btOk"))));
                    step = 1;
                }
                else if (step == 2)
                {
                    ((Anker)editor.Items.Last()).WallText = "Бетон";
                    Click(Find(editor, "btOk"));
                }
                return true;
            });

            Assert.Contains(messages, m => m.Contains("не заполнено поле 'Материал стены'"));
            Assert.Contains(edited.AnkersDB, a => a.Text == AnchorText && a.WallText == "Бетон");
        }

        /// <summary>
        /// "My data base for all calculations" (the main window's menu): an anchor added in the anchors' table and saved
        /// is in the program's catalogue after it reloads, where the work window lists the anchors to choose from.
        /// </summary>
        [Fact]
        public void AnchorAddedToTheUserDataBaseCanBeChosen()
        {
            Dal.Init();
            var userDB = Dal.UserDBFilePath;
            var before = File.Exists(userDB) ? File.ReadAllBytes(userDB) : null;
            try
            {
                var storage = BinarySerializer.Load<DBStorage>(userDB) ?? new DBStorage(true) { DBMode = Common.Data.Input.DBMode.User };

                var (result, _) = AddAnchor("Моя база данных для всех расчётов", storage, Dal.DBStorage);

                Assert.Equal(DialogResult.OK, result);
                Dal.Reload();
                Assert.Contains(Dal.DBStorage.AnkersDB, a => a.Text == AnchorText && a.ForceMax == 2.5);
            }
            finally
            {
                if (before != null) File.WriteAllBytes(userDB, before);
                else File.Delete(userDB);
                Dal.Reload();
            }
        }

        /// <summary>
        /// "Data base for the file": a calculation file's own data base has no file of its own; saving keeps the edit
        /// in the storage the editor hands back to the work window.
        /// </summary>
        [Fact]
        public void FileDataBaseEditIsHandedBack()
        {
            Dal.Init();
            var storage = new DBStorage(true) { DBMode = Common.Data.Input.DBMode.CalcFile };

            var (result, edited) = AddAnchor("База данных для файла", storage, Dal.DBStorage);

            Assert.Equal(DialogResult.OK, result);
            Assert.Contains(edited.AnkersDB, a => a.Text == AnchorText);
        }

        /// <summary>
        /// The item grid (the reports' items editor's) on the shipped system data base: its anchors get their columns
        /// and rows, with no error shown.
        /// </summary>
        [Fact]
        public void ItemGridOfASystemDataBaseIsBuilt()
        {
            Dal.Init();
            var storage = BinarySerializer.Load<DBStorage>(Path.Combine(Constants.ProgramFilesDirection, "AL-Fasad.stusdb"));
            var anchors = storage.AnkersDB.Select(MelteRio.BL.Services.MapperService.Map<MelteRio.Data.Export.AnkerExcel>).ToList();
            using (var grid = new StatUs.UI.Controls.CtrlEditItems())
            {
                var messages = Dialogs.Run(() => grid.Init(MelteRio.Data.Service.DataBaseService.Tables.First(t => t.Type == typeof(Anker)), anchors, storage, Dal.DBStorage),
                    // An error report closes unasked, noted as a message.
                    form =>
                    {
                        if (form is StatUs.UI.Views.FrmError report) typeof(StatUs.UI.Views.FrmError).GetField("isSuccess", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, true);
                        return false;
                    });

                Assert.Empty(messages);
                Assert.Equal(anchors.Count, grid.ItemsView.Length);
            }
        }

        /// <summary>
        /// An item's image deleted through the item grid's menu is noted as an image change and leaves the grid
        /// unsaved, as choosing an image does.
        /// </summary>
        [Fact]
        public void ImageDeletedInTheItemGridIsAnUnsavedChange()
        {
            Dal.Init();
            var storage = new DBStorage(true) { DBMode = Common.Data.Input.DBMode.SystemDB };
            storage.SystemsDB.Add(new SystemDB { Id = "s1", Name = "Система" });
            var systems = storage.SystemsDB.Select(MelteRio.BL.Services.MapperService.Map<MelteRio.Data.Export.SystemExcel>).ToList();
            using (var grid = new StatUs.UI.Controls.CtrlEditItems())
            {
                grid.Init(MelteRio.Data.Service.DataBaseService.Tables.First(t => t.Type == typeof(SystemDB)), systems, storage, Dal.DBStorage);
                grid.Images.AddOrReplace(nameof(SystemDB), "s1", new Bitmap(100, 48));
                grid.SelectedIndex = 0;

                typeof(StatUs.UI.Controls.CtrlEditItems).GetMethod("miDeleteImage_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { null, EventArgs.Empty });

                Assert.Empty(grid.Images);
                Assert.Equal("s1", grid.ImageChanges.Single().Id);
                Assert.False(grid.IsSaved);
            }
        }

        /// <summary>
        /// The item grid filled again with no items while a cell was chosen shows no error and counts as saved.
        /// </summary>
        [Fact]
        public void ItemGridFilledAgainWithNoItemsIsSaved()
        {
            Dal.Init();
            var storage = BinarySerializer.Load<DBStorage>(Path.Combine(Constants.ProgramFilesDirection, "AL-Fasad.stusdb"));
            var table = MelteRio.Data.Service.DataBaseService.Tables.First(t => t.Type == typeof(Anker));
            var anchors = storage.AnkersDB.Select(MelteRio.BL.Services.MapperService.Map<MelteRio.Data.Export.AnkerExcel>).ToList();
            using (var grid = new StatUs.UI.Controls.CtrlEditItems())
            {
                grid.Init(table, anchors, storage, Dal.DBStorage);
                // Read-only, as the reports' editor may set it, so the chosen cell is not opened for editing.
                grid.ReadOnly = true;
                grid.SelectedIndex = 0;
                grid.IsSaved = false;

                var messages = Dialogs.Run(() => grid.Init(table, new List<MelteRio.Data.Export.AnkerExcel>(), storage, Dal.DBStorage),
                    form =>
                    {
                        if (form is StatUs.UI.Views.FrmError report) typeof(StatUs.UI.Views.FrmError).GetField("isSuccess", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, true);
                        return false;
                    });

                Assert.Empty(messages);
                Assert.True(grid.IsSaved);
            }
        }
    }
}
