/*
 * A view with a model, a read-only settings edition and a settable list of new report schemas.
 */
using System.Collections.Generic;
using MelteRio.Data;
using SettingsEdition = MelteRio.Settings.Edition;

namespace StatUs.UI.Views
{
	public interface IFormReportsRecalculate : IHasModel
	{
		List<Schema> NewReports { get; set; }
		SettingsEdition Edition { get; }
	}
}
