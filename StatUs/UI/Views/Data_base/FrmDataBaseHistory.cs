/*
 * Shows a database's change history as a tree grouped by date, then by table, then by changed item
 * and property. Init copies the storage's item and property changes into view models and calls
 * Rebuild, which clears and refills tvMain. Each menu link flips a static option and calls Rebuild
 * again, so the options, and the tree state captured on close, carry over to later instances of
 * this form in the same process. AddNodes turns each item change into a node and passes update
 * changes to AddItemPropertyChanges, which finds their matching property changes. In Admin mode
 * the Delete key removes the selected entry's changes from the storage.
 */
using MelteRio.BL.Services;
using MelteRio.Controls;
using MelteRio.Data.Attributes;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.UI;
using StatUs.UI.Services;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Common.Data.Input;

// ReSharper disable once CheckNamespace
namespace StatUs.UI.Views.Data_base
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public partial class FrmDataBaseHistory : Form
    {
        /// <summary>
        /// False until the first Rebuild that has changes to show. After that, each Rebuild
        /// captures the current tree state before clearing, while the first one reuses the static
        /// state left by an earlier form.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// Мод
        /// </summary>
        private DBMode mode;

        /// <summary>
        /// Display options are static, so a toggle made in one instance stays in effect for later
        /// instances. isFormat, isShowLines and isOrderByDateAsc start on; author and date start
        /// off.
        /// </summary>
        private static bool isFormat = true;
        private static bool isShowAuthor;
        private static bool isShowDate;
        private static bool isShowLines = true;
        private static bool isOrderByDateAsc = true;

        /// <summary>
        /// Хранилище истории базы
        /// </summary>
        private DBStorage storage;


        /// <summary>
        /// Все изменения истории базы
        /// </summary>
        private ItemChangeViewModel[] itemChanges;


        /// <summary>
        /// Все свойства истории базы
        /// </summary>
        private PropertyChangeViewModel[] propertyChanges;

        /// <summary>
        /// Shared across instances: it is written on close and on every Rebuild after the first,
        /// then handed to TreeViewStateSaver when the tree is refilled.
        /// </summary>
        private static TreeViewState treeViewState;

        /// <inheritdoc />
        /// <summary>
        /// Конструктор формы отображения истории базы
        /// </summary>
        public FrmDataBaseHistory()
        {
            // Failures while building controls are reported through Error rather than thrown out
            // of the constructor.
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
        /// Входющая ошибка
        /// </summary>
        /// <param name="ex">Полученная ошибка</param>
        private void Error(Exception ex)
        {
            // If reporting through BugService fails, the text of that second exception is shown in
            // a message instead.
            try
            {
                BugService.Report(this, ex);
            }
            catch (Exception exс)
            {
                MessageService.Error(exс.ToString());
            }
        }

        /// <summary>
        /// Инициализация просмотрщика истории базы
        /// </summary>
        /// <param name="storage">Хранилище изменений из файла</param>
        public void Init(DBStorage storage)
        {
            try
            {
                this.storage = storage;
                // mode later decides in tvMain_KeyDown whether the Delete key may remove changes.
                mode = storage.DBMode;
                // If the storage has no item changes, the array stays null and Rebuild shows the
                // no-history label. Changes are ordered newest first, then by name; Rebuild later
                // regroups them by official or save date.
                itemChanges = storage.ItemChanges?
                    .Select(p=>MapperService.Map<ItemChangeViewModel>(p))
                    .OrderByDescending(p => p.Date).ThenBy(i => i.Name).ToArray();
                // A null array here makes AddItemPropertyChanges return at once, so update changes
                // then add no nodes.
                propertyChanges = storage.PropertyChanges?
                    .Select(p=>MapperService.Map<PropertyChangeViewModel>(p))
                    .OrderByDescending(p => p.Date).ToArray();
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Перестроение дерева
        /// </summary>
        private void Rebuild()
        {
            // Each caption names the action a click would take. For example, while
            // isOrderByDateAsc is true, the link offers the descending sort.
            btIsFormat.Text = isFormat ? "Скрыть форматирование" : "Показать форматирование";
            btIsShowAuthor.Text = isShowAuthor ? "Скрыть авторов" : "Показать авторов";
            btIsShowDate.Text = isShowDate ? "Скрыть дату изменений" : "Показать дату изменений";
            btIsShowLines.Text = isShowLines ? "Скрыть линии" : "Показать линии";
            btOrderByDateAskOrDesc.Text = isOrderByDateAsc
                ? "Сортировать изменения по убыванию даты"
                : "Сортировать изменения по возрастанию даты";
            tvMain.ShowRootLines = tvMain.ShowLines = isShowLines;

            try
            {
                if (itemChanges != null && itemChanges.Any())
                {
                    // Suspends painting of the form while the tree is cleared and refilled. The
                    // finally block unlocks with IntPtr.Zero even when this branch was skipped or
                    // threw.
                    LockWindowUpdate(Handle);
                    if (isLoaded)
                    {
                        treeViewState = new TreeViewState(tvMain);
                    }
                    
                    
                    isLoaded = true;
                    using (new TreeViewStateSaver(tvMain, treeViewState))
                    {
                        tvMain.Nodes.Clear();
                        // Items sort by official date, else by save date. Items with neither get
                        // DateTime.MaxValue, so they come first under "Несохранённые изменения".
                        // GroupBy keeps keys in first-seen order, so an unsaved item, one saved on
                        // 7 March and one official on 5 March yield three groups in that order.
                        var byDate = itemChanges
                            .OrderByDescending(i => i.OfficialDate ?? i.SaveDate ?? DateTime.MaxValue)
                            .ThenBy(i => i.Id)
                            .GroupBy(i => i.OfficialDate.HasValue
                                ? $"Официальные изменения от {i.OfficialDate:d}"
                                : (i.SaveDate.HasValue
                                    ? $"Изменения от {i.SaveDate:d}"
                                    : "Несохранённые изменения")).ToArray();

                        foreach (var graphData in byDate)
                        {
                            var parent = tvMain.Nodes.Add(graphData.Key);
                            // Group and table nodes carry a ModelView tag holding their key or
                            // type name. Item and property nodes carry the change objects
                            // themselves, which tvMain_KeyDown checks.
                            parent.Tag = new ModelView { ViewModelId = graphData.Key };
                            // Tables are visited in DataBaseService.Tables order, and a table node
                            // is added only when the group has changes of that type. Changes whose
                            // type matches no table get no node.
                            foreach (var tableInfo in DataBaseService.Tables)
                            {
                                var itemType = tableInfo.Type.Name;
                                var itemsByType = graphData.Where(i => i.Type == itemType).ToArray();
                                if (!itemsByType.Any())
                                    continue;
                                var typeNode = parent.Nodes.Add(tableInfo.Name);
                                typeNode.Tag = new ModelView { ViewModelId = itemType };
                                AddNodes(typeNode.Nodes, itemsByType);
                                // Counts direct child nodes, which can be fewer than itemsByType
                                // when an update has no displayable property.
                                typeNode.Text += $" [Изменено элементов: {typeNode.Nodes.Count}]";
                            }
                        }
                    }
                }
                else
                {
                    // Reached when itemChanges is null or empty; only the placeholder label stays
                    // visible.
                    lbNoHistory.Visible = true;
                    pnMenu.Visible = tvMain.Visible = false;
                }
            }
            finally
            {
                // ReSharper disable once PossibleNullReferenceException
                LockWindowUpdate(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Получить заголовок с необходимой информацией
        /// </summary>
        /// <param name="title">Название элемента</param>
        /// <param name="item">Сам элемент истории</param>
        private static string GetNodeTitle(string title, IChange item)
        {
            // Author and date are appended in brackets, author first, e.g. "Name (Добавлено)
            // [Admin] [date]".
            if (isShowAuthor)
            {
                // One specific account is displayed as "Admin"; other authors are shown as stored.
                var author = item.Author == "admin@vendor.example" ? "Admin" : item.Author;
                title += " [" + author + "]";
            }
            // The date uses the "g" format: the current culture's short date with short time.
            if (isShowDate)
                title += $" [{item.Date:g}]";
            return title;
        }

        /// <summary>
        /// Развернуть все ноды в дереве истории
        /// </summary>
        private void btExpandAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                tvMain.ExpandAll();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Свернуть все ноды в дереве истории
        /// </summary>
        private void btCollapseAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                tvMain.CollapseAll();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Меняет отображение авторов изменений
        /// </summary>
        private void btIsShowAuthor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Each toggle handler flips its static option and rebuilds the whole tree, so the
                // new setting applies to every node.
                isShowAuthor = !isShowAuthor;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Меняет отображение дат изменений
        /// </summary>
        private void btIsShowDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                isShowDate = !isShowDate;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Меняет отображать линии в дереве
        /// </summary>
        private void btIsShowLines_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                isShowLines = !isShowLines;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Меняет отображать таблицы, в порядке взрастания или убывания даты изменения
        /// </summary>
        private void btOrderByDateAskOrDesc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                isOrderByDateAsc = !isOrderByDateAsc;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Меняет отображение форматирования
        /// </summary>
        private void btIsFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                isFormat = !isFormat;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void FrmChangesHistory_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Captured so that the first Rebuild of the next form of this type can hand it to
                // TreeViewStateSaver.
                treeViewState = new TreeViewState(tvMain);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Добавить в ноду список изменений
        /// </summary>
        /// <param name="nodes">Ноды</param>
        /// <param name="items">Изменения сущностей</param>
        private void AddNodes(TreeNodeCollection nodes, ItemChangeViewModel[] items)
        {
            if (!items.Any()) return;
            // When the option is off, items keep the order they had in their Rebuild group: date
            // descending, then Id.
            if (isOrderByDateAsc)
            {
                items = items.OrderBy(i => i.Date).ToArray();
            }

            foreach (var item in items)
            {
                switch (item.Mode)
                {
                    case ItemChangedMode.Update:
                        {
                            // An update expands into property nodes under the item's name. Its
                            // node is added only if at least one property ends up shown.
                            AddItemPropertyChanges(nodes, item, item.Name);
                            break;
                        }

                    case ItemChangedMode.Add:
                    case ItemChangedMode.Delete:
                    default:
                        {
                            // Any mode other than Add, Delete or Update throws ArgumentException,
                            // which ends the rebuild and reaches Error through the calling handler
                            // or Init.
                            var com = item.Mode == ItemChangedMode.Add ? "Добавлено" : 
                                item.Mode == ItemChangedMode.Delete ? "Удалено" : throw new ArgumentException("Mode");
                            var title = $"{item.Name} ({com})";
                            title = GetNodeTitle(title, item);
                            var node = nodes.Add(title);

                            if (isFormat)
                            {
                                // The mode's numeric value minus one picks an image from
                                // imageList, where Plus16, Edit16 and Delete16 sit at indexes 0 to
                                // 2.
                                node.StateImageIndex = (int)item.Mode - 1;
                                if (item.Mode == ItemChangedMode.Add)
                                    node.ForeColor  = Color.FromArgb(100,255,100);
                                if (item.Mode == ItemChangedMode.Delete)
                                {
                                    node.ForeColor = Color.FromArgb(255, 170, 170);
                                    // The strikeout font is built from the form's own font family
                                    // and size.
                                    node.NodeFont = new Font(Font.FontFamily, Font.Size, FontStyle.Strikeout);
                                }
                            }
                            // The tag lets tvMain_KeyDown find the change behind the selected
                            // node.
                            node.Tag = item;
                            break;
                        }
                }
            }
        }

        private void AddItemPropertyChanges(TreeNodeCollection nodes, ItemChangeViewModel item, string typeTitle)
        {
            if (propertyChanges == null) return;
            // First throws InvalidOperationException if no table has this type name.
            var tableInfo = DataBaseService.Tables.First(t => t.Type.Name == item.Type);
            // A property change belongs to the item when its type and Id match, both are saved or
            // both unsaved, and the calendar days of their official and save dates match. Two null
            // dates compare as equal.
            var props = propertyChanges
                .Where(p => p.Type == item.Type)
                .Where(p => p.Id == item.Id)
                .Where(p => p.NoSaved() == item.NoSaved())
                .Where(p => p.OfficialDate?.Date == item.OfficialDate?.Date)
                .Where(p => p.SaveDate?.Date == item.SaveDate?.Date)
                .ToArray();

            // The count covers every matching property change, including those no child node is
            // made for below.
            var parent = new TreeNode($"{typeTitle} (Изменено свойств: {props.Length})")
            {
                Tag = item
            };
            if (isFormat)
            {
                parent.StateImageIndex = (int)item.Mode - 1;
            }
            

            // Image properties are listed first, under fixed titles, ahead of the view-type
            // properties.
            var image = props.FirstOrDefault(p => p.Name == "MultiImage");
            if (image != null)
            {
                var propTitle = GetNodeTitle("Многослойные изображения", image);
                var propImage = parent.Nodes.Add(propTitle);
                if (isFormat)
                {
                    propImage.ForeColor = Color.Gray;
                    
                }
                propImage.Tag = image;
            }

            var image1 = props.FirstOrDefault(p => p.Name == "Image");
            if (image1 != null)
            {
                var propTitle = GetNodeTitle("Изображение", image1);
                var propImage = parent.Nodes.Add(propTitle);
                if (isFormat)
                {
                    propImage.ForeColor = Color.Gray;
                }
                propImage.Tag = image1;
            }


            // фильтр свойств, которые можно показывать в ноде изменений
            var properties = DataBaseService.GetProperties(tableInfo.ViewType);
            // Only properties of the table's view type that also have a matching change become
            // nodes, in the order GetProperties returns them.
            foreach (var prop in properties)
            {
                var p = props.FirstOrDefault(i => i.Name == prop.Name);
                if (p == null)
                {
                    continue;
                }
                var a = prop.GetCustomAttribute<FPropertyAttribute>();
                var groupA = prop.GetCustomAttribute<FGroupAttribute>();
                // The title prefers the FPropertyAttribute name over the member name, passed
                // through the group's FullName when an FGroupAttribute is present. A change from
                // "a" to "b" then reads Title "a" -> "b".
                var title = groupA?.FullName(a?.Name ?? prop.Name) ?? a?.Name ?? prop.Name;
                title += $" \"{p.PrevValue}\" -> \"{p.Value}\"";
                title = GetNodeTitle(title, p);
                var child = parent.Nodes.Add(title);
                if(isFormat)
                {
                    child.ForeColor = Color.Gray;
                }
                child.Tag = p;
            }


            // A parent with no children is dropped. With exactly one child, the child's text is
            // folded into the parent, e.g. "Item (Изменено: Title "a" -> "b")", and the child is
            // removed.
            if (parent.Nodes.Count > 0)
            {
                nodes.Add(parent);
                if (parent.Nodes.Count == 1)
                {
                    parent.Text = typeTitle + " (Изменено: " + parent.Nodes[0].Text + ")";
                    parent.Nodes.Clear();
                }
            }
        }

        private void tvMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only in Admin mode, Delete removes from storage every property change, or item
                // change, that has the selected node's Type and Id, not just the one selected.
                // Nodes tagged with ModelView match neither case.
                if(mode == DBMode.Admin)
                {
                    if(e.KeyCode == Keys.Delete)
                    {
                        if(tvMain.SelectedNode?.Tag is PropertyChangeViewModel prop)
                        {
                            storage.PropertyChanges.RemoveAll(p => p.Type == prop.Type && p.Id == prop.Id);
                        }
                        if (tvMain.SelectedNode?.Tag is ItemChangeViewModel itemChange)
                        {
                            storage.ItemChanges.RemoveAll(i => i.Type == itemChange.Type && i.Id == itemChange.Id);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #region OS methods

        /// <summary>
        /// Imports the Win32 LockWindowUpdate call, where a zero handle unlocks painting.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "LockWindowUpdate")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

        // Without user32 (Mono) the window just paints while it is rebuilt.
        // ReSharper disable once UnusedMethodReturnValue.Local
        private static bool LockWindowUpdate(IntPtr hWndLock)
        {
            // Returns false instead of throwing when user32 or its entry point cannot be loaded.
            try { return NativeLockWindowUpdate(hWndLock); }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return false; }
        }

        #endregion OS methods
    }
}
