/*
 * Wizard pages for the start and export steps. Each page holds the form and passes its button
 * actions to it; the form's Show, Export and Close methods decide which page comes next.
 */
using System.Windows.Forms;
using MelteRio.Data;

namespace MelteRio.UI.Settings.Export {
	public class StartState : BaseState {
		private readonly IExportSettingsForm form;

		public StartState(IExportSettingsForm form) {
			this.form = form;
		}

		public override string Title {
			get { return "Вас приветствует мастер экспорта и импорта настроек"; }
		}
		public override string Descr {
			get { return "Используйте мастер для импорта или экспорта выбранных настроек"; }
		}
		public override bool NextButtonEnabled {
			get { return true; }
		}
		/// <summary>
		/// Only Export leads to the export page; every other value of ExportOrImport opens the
		/// import page.
		/// </summary>
		public override void Next() {
			if(form.ExportOrImport == ExportOrImport.Export)
				form.ShowExport();
			else
				form.ShowImport();
		}
	}

	public class ExportState : BaseState {
		private readonly IExportSettingsForm form;

		public ExportState(IExportSettingsForm form) {
			this.form = form;
		}

		public override string Title {
			get { return "Выберите настройки для экспорта"; }
		}
		public override string Descr {
			get { return "Выберите настройки, которые хотите экспортировать в файл"; }
		}
		public override bool BackButtonEnabled {
			get { return true; }
		}
		public override bool DoButtonEnabled {
			get { return true; }
		}
		public override void Back() {
			form.ShowStart();
		}
		/// <summary>
		/// Enabled through DoButtonEnabled; the export work itself and the move to the next page
		/// are left to the form.
		/// </summary>
		public override void Do() {
			form.Export();
		}
	}

	public class ExportEndState : BaseState {
		private readonly IExportSettingsForm form;

		public ExportEndState(IExportSettingsForm form) {
			this.form = form;
		}

		public override string Title {
			get { return "Экспорт в файл завершен"; }
		}
		public override string Descr {
			get { return "Нажмите кнопку \"Завершить\" для закрытия мастера"; }
		}
		/// <summary>
		/// The final page reuses the Do button, relabelled, to close the wizard, and disables
		/// Cancel because nothing is left to cancel.
		/// </summary>
		public override string DoButtonText {
			get { return "Завершить"; }
		}
		public override bool DoButtonEnabled {
			get { return true; }
		}
		public override bool CancelButtonEnabled {
			get { return false; }
		}
		public override void Do() {
			form.Close();
		}
	}
}
