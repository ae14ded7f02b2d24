/*
 * Shows a modal error dialog for an exception raised under an owner window. License and data
 * errors, and any failure while reporting, go to the message service instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using MelteRio.BL.Services;
using MelteRio.BL.License;
using MelteRio.Data;
using MelteRio.UI.Properties;
using MelteRio.UI.Views;

namespace MelteRio.UI.Services {
	public class BugService {
		static readonly IMessageService messageService = new MessageService();
		static readonly List<IWin32Window> forms = new List<IWin32Window>();
		const bool IsDebug = false;

		public static void Report(IWin32Window form, Exception ex, Func<StatUsFile> getFile = null) {
			try {
				// Only the exception and its immediate InnerException are tested; such an error
				// nested two levels deep still reaches the dialog.
				if(ex is LicenseException || ex is DataException || ex.InnerException is LicenseException || ex.InnerException is DataException) {
					messageService.ReportException(ex, false, true);
					return;
				}
				
				// The file callback runs only here, so it is skipped for license and data errors,
				// and anything it throws is caught below.
				var file = getFile != null ? getFile() : null;

				// True only the first time a given owner window reports an error, because the
				// static list keeps every owner it has seen.
				var isPaint = !forms.Contains(form);
				if(!forms.Contains(form)) forms.Add(form);

				using(var errorForm = new ErrorForm(file, ex, isPaint)) {
					errorForm.ShowDialog(form);
				}
			} catch(Exception ex2) {
				messageService.ReportException(ex2, false, true);
			}
		}
	}
}
