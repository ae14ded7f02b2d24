/*
 * Wizard pages for the import step and its closing page. Both hand their buttons to the form,
 * which performs the import and closes the wizard.
 */
using System.Windows.Forms;
using MelteRio.Data;

namespace MelteRio.UI.Settings.Export {
	public class ImportState : BaseState {
		private readonly IExportSettingsForm form;

		public ImportState(IExportSettingsForm form) {
			this.form = form;
		}

		public override string Title {
			get { return "Выберите настройки для импорта"; }
		}
		public override string Descr {
			get { return "Выберите настройки, которые хотите импортировать из файла"; }
		}
		public override bool BackButtonEnabled {
			get { return true; }
		}
		/// <summary>
		/// Back returns to the start page, where the export-or-import choice can be made again.
		/// </summary>
		public override void Back() {
			form.ShowStart();
		}
		/// <summary>
		/// Import work and the move to the closing page happen in the form, not in this state.
		/// </summary>
		public override void Do() {
			form.Import();
		}
	}

	public class ImportEndState : BaseState {
		private readonly IExportSettingsForm form;

		public ImportEndState(IExportSettingsForm form) {
			this.form = form;
		}

		public override string Title {
			get { return "Импорт из файла завершен"; }
		}
		public override string Descr {
			get { return "Нажмите кнопку \"Завершить\" для закрытия мастера"; }
		}
		public override string DoButtonText {
			get { return "Завершить"; }
		}
		public override bool DoButtonEnabled {
			get { return true; }
		}
		/// <summary>
		/// Cancel is disabled on the closing page, so the relabelled Do button is the only way to
		/// close the wizard.
		/// </summary>
		public override bool CancelButtonEnabled {
			get { return false; }
		}
		public override void Do() {
			form.Close();
		}
	}
}
