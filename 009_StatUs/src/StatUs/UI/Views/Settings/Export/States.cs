namespace StatUs.UI.Views.Settings.Export
{
    /// <summary>
    /// Base of the settings wizard's steps: each page exposes its title, description, button
    /// captions and button enablement, and reacts to Back/Next/Do. By default every navigation
    /// button is disabled and every action does nothing, so a subclass must override both the flag
    /// and the action for a button to have effect.
    /// </summary>
    public abstract class BaseState
    {
        public abstract string Title { get; }
        public abstract string Descr { get; }
        /// <summary>
        /// Default caption for the action button; the end states replace it with their own finish
        /// caption.
        /// </summary>
        public virtual string DoButtonText => "Выполнить";
        public virtual bool BackButtonEnabled => false;
        public virtual bool NextButtonEnabled => false;
        public virtual bool DoButtonEnabled => false;
        /// <summary>
        /// Cancel is the only button enabled by default, so a page can be abandoned unless a
        /// subclass turns it off.
        /// </summary>
        public virtual bool CancelButtonEnabled => true;

        /// <summary>
        /// Empty defaults, so a call on a page that does not override them leaves the wizard where
        /// it is.
        /// </summary>
        public virtual void Back() { }
        public virtual void Next() { }


        public virtual void Do() { }
    }

    /// <summary>
    /// First page: only Next is enabled, and it branches on the direction chosen on the form.
    /// </summary>
    public class StartState : BaseState
    {
        readonly IExportSettingsForm form;

        public StartState(IExportSettingsForm form)
        {
            this.form = form;
        }

        public override string Title => "Вас приветствует мастер экспорта и импорта настроек";

        public override string Descr => "Используйте мастер для импорта или экспорта выбранных настроек";

        public override bool NextButtonEnabled => true;
        
        /// <summary>
        /// Navigation is delegated to the form; the state only decides which page the form should
        /// show next.
        /// </summary>
        public override void Next()
        {
            // Any value other than Export, not only Import, sends the wizard to the import page.
            if (form.ExportOrImport == ExportOrImport.Export)
            {
                form.ShowExport();
            }
            else
            {
                form.ShowImport();
            }
        }
    }

    /// <summary>
    /// Export selection page: the user can go back to the start page or run the export.
    /// </summary>
    public class ExportState : BaseState
    {
        readonly IExportSettingsForm form;

        public ExportState(IExportSettingsForm form)
        {
            this.form = form;
        }

        public override string Title => "Выберите настройки для экспорта";

        public override string Descr => "Выберите настройки, которые хотите экспортировать в файл";

        public override bool BackButtonEnabled => true;

        public override bool DoButtonEnabled => true;


        /// <summary>
        /// Back always returns to the start page, where the export/import choice can be changed.
        /// </summary>
        public override void Back() => form.ShowStart();
        
        /// <summary>
        /// Hands the work to the form; which page follows the export is left to the form.
        /// </summary>
        public override void Do() => form.Export();
    }

    /// <summary>
    /// Final page after export: the action button becomes the finish button.
    /// </summary>
    public class ExportEndState : BaseState
    {
        readonly IExportSettingsForm form;

        public ExportEndState(IExportSettingsForm form)
        {
            this.form = form;
        }

        public override string Title => "Экспорт в файл завершен";

        public override string Descr => "Нажмите кнопку \"Завершить\" для закрытия мастера";

        public override string DoButtonText => "Завершить";
        
        public override bool DoButtonEnabled => true;
        
        /// <summary>
        /// Cancel is disabled here, so closing through the action button is the only way out of
        /// this page.
        /// </summary>
        public override bool CancelButtonEnabled => false;

        /// <summary>
        /// Finishing just closes the form; nothing further is done with the exported file here.
        /// </summary>
        public override void Do() => form.Close();
    }

    /// <summary>
    /// Import selection page, reached from the start page when export was not chosen.
    /// </summary>
    public class ImportState : BaseState
    {
        readonly IExportSettingsForm form;

        public ImportState(IExportSettingsForm form)
        {
            this.form = form;
        }

        public override string Title => "Выберите настройки для импорта";

        public override string Descr => "Выберите настройки, которые хотите импортировать из файла";

        public override bool BackButtonEnabled => true;


        /// <summary>
        /// Like the export page, Back leads to the start page.
        /// </summary>
        public override void Back() => form.ShowStart();
        
        public override void Do() => form.Import();
    }

    /// <summary>
    /// Final page after import; it mirrors the export end page with a different title.
    /// </summary>
    public class ImportEndState : BaseState
    {
        readonly IExportSettingsForm form;

        public ImportEndState(IExportSettingsForm form)
        {
            this.form = form;
        }

        public override string Title => "Импорт из файла завершен";

        public override string Descr => "Нажмите кнопку \"Завершить\" для закрытия мастера";

        public override string DoButtonText => "Завершить";
        
        public override bool DoButtonEnabled => true;

        public override bool CancelButtonEnabled => false;

        /// <summary>
        /// Closes the wizard form; Cancel is disabled on this page, so this is the exit.
        /// </summary>
        public override void Do() => form.Close();
    }
}
