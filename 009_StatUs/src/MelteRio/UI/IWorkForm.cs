using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelteRio.Data;

namespace MelteRio.UI
{
    /// <summary>
    /// A document window that opens, builds and saves one report file and supports undo and redo.
    /// </summary>
    public interface IWorkForm : IFormHasFile
    {
        String Name { get; set; }

        String Text { get; set; }

        /// <summary>
        /// Показывает, можно ли вызвать Undo
        /// </summary>
        bool CanUndo { get; }

        /// <summary>
        /// Показывает, можно ли вызвать Redo
        /// </summary>
        bool CanRedo { get; }

        /// <summary>
        /// Имена команд, которые будут вызваны после вызова Undo
        /// </summary>
        IEnumerable<String> UndoItems { get; }

        /// <summary>
        /// Имена команд, которые будут вызваны после вызова Redo
        /// </summary>
        IEnumerable<String> RedoItems { get; }

        /// <summary>
        /// Установить или снять доступность возможности сохранить схему в другие отчёты
        /// </summary>
        bool AddSchemaToOtherReportsEnabled { set; }

        void Build(StatUsFile file);
        void SaveVisibleControlStateToFile();
        /// <summary>
        /// Undoes the given number of commands, as listed by UndoItems.
        /// </summary>
        void Undo(int count);
        /// <summary>
        /// Redoes the given number of commands, as listed by RedoItems.
        /// </summary>
        void Redo(int count);
        void AddReport(MainResult report);
        void AddTopReport(TopProfileResult report);
        void CalculateFromSchema(MainResult schema);
        void ReloadSystems();
        void OpenFile(String filePath);
        StatUsFile GetFile();
        RecentFile GetRecentFile();

        /// <summary>
        /// Событие, возникающее по завершении применения предпочтений ResultPreferences к отчёту.
        /// После этого события UndoRedo.Clear()
        /// </summary>
        event EventHandler Rebuilded;
        /// <summary>
        /// Raised to hand a schema to another open file instead of this one.
        /// </summary>
        event EventHandler<MainResult> AddingSchemaToOtherFile;
        event EventHandler<TopProfileResult> AddingTopReportToOtherFile;
        event EventHandler<MainResult> CalculatingFromSchemaToNewFile;
        /// <summary>
        /// Raised when a duplicate report conflicts with another form.
        /// </summary>
        event EventHandler<DuplicateEventArgs> DublicateFormConflictReport;

        /// <summary>
        /// Exposed so a host can call the activation handler directly.
        /// </summary>
        void WorkForm_Activated(object sender, EventArgs e);

        DockStyle Dock { get; set; }

        /// <summary>
        /// Set to false before docking the window inside a host container.
        /// </summary>
        bool TopLevel { get; set; }

        void BringToFront();

        void Show();
    }
}
