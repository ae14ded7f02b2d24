/*
 * Lets a calculation settings control be rebuilt from settings data and expose a Rebuilded event.
 */
using System;
using MelteRio.Settings;

namespace StatUs.UI.Views.Settings.Calculation
{
	public interface ISettingsCalculateControl
	{
		void Rebuild(SettingsCalculationData settings);
		event EventHandler Rebuilded;
	}
}
