/*
 * Contracts for the schema editors and the work form. Each editor exposes the object it edits and
 * a read-only EditorDialogResult that the caller reads after editing. IWorkForm builds itself from
 * a StatUsFile, offers counted undo and redo with lists of item names, and raises events when a
 * report or calculation has to go to another file or a new one.
 */
using System;
using System.Collections.Generic;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.UI;

namespace StatUs.UI.Views
{
    public interface ISchemaEditor
    {
        int NeedOptimizePos
        {
            get;
            set;
        }
        Schema Schema
        {
            get;
            set;
        }

        /// <summary>
        /// The result has no setter, so the implementing editor fills it in and callers only read
        /// it.
        /// </summary>
        EditorDialogResult EditorDialogResult
        {
            get;
        }
    }

    public interface ITopSchemaEditor
    {
        BeamDB BeamDB { get; set; }
        TopSchema TopSchema { get; set; }
        WindZone WindZone { get; set; }

        EditorDialogResult EditorDialogResult
        {
            get;
        }
    }

    public interface IWorkForm : IFormHasFile
    {
        string Text { get; set; }
        void Build(StatUsFile file);
        void SaveVisibleControlStateToFile();
        /// <summary>
        /// Undo and Redo take a step count. UndoItems and RedoItems supply the names to list, and
        /// CanUndo and CanRedo let callers check before they call.
        /// </summary>
        void Undo(int count);
        void Redo(int count);
        bool CanUndo { get; }
        bool CanRedo { get; }
        string[] UndoItems { get; }
        string[] RedoItems { get; }
        void AddReport(Schema report);
        void AddTopReport(TopSchema report);
        void AddUnderWindowReport(TopSchema report);
        void CalculateFromSchema(Schema schema);
        void ReloadSystems();
        void ReloadCalcSettings(MelteRio.Settings.SettingsCalculationData settings);
        void OpenFile(string filePath);
        StatUsFile GetFile();
        DBStorage GetDBStorage();
        void ReloadStorage(DBStorage storage);
        StatUs.UI.Services.RecentFile GetRecentFile();
        event EventHandler Rebuilded;
        /// <summary>
        /// Each of these events carries the report or schema as its event data, so a handler can
        /// add it to a different form or file.
        /// </summary>
        event EventHandler<Schema> AddingReportToOtherFile;
        event EventHandler<TopSchema> AddingTopReportToOtherFile;
        event EventHandler<TopSchema> AddingUnderWindowReportToOtherFile;
        event EventHandler<Schema> CalculatingFromSchemaToNewFile;
        event EventHandler<Services.DuplicateEventArgs> DuplicateFormConflictReport;

        /// <summary>
        /// It has the event-handler signature, so it can be attached directly to an Activated
        /// event.
        /// </summary>
        void WorkForm_Activated(object sender, EventArgs e);
        System.Windows.Forms.DockStyle Dock { get; set; }
        /// <summary>
        /// In WinForms, setting TopLevel to false lets a form be placed and docked inside another
        /// control.
        /// </summary>
        bool TopLevel { get; set; }
        CalcMode CalcMode { get; }
        void BringToFront();
        void Show();
        void WorkForm_FormClosed();
    }
}
