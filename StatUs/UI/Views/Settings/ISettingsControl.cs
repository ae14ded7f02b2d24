/*
 * A settings control that rebuilds itself from a settings object and exposes a Rebuilded event.
 */
using System;

namespace StatUs.UI.Views.Settings
{
	public interface ISettingsControl
	{
		event EventHandler Rebuilded;
		void Rebuild(object settings); 
	}
}
