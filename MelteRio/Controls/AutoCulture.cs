/*
 * Temporarily switches the current thread's culture so that number text is parsed with the decimal
 * separator it actually contains, and restores the captured culture on Dispose; it is meant to be
 * wrapped in a using block.
 */
using System;
using System.Globalization;
using System.Linq;

namespace MelteRio.Controls
{
	class AutoCulture : IDisposable
	{

		/// <summary>
		/// Field initializers run before the constructor body, so these capture the culture in
		/// effect before any switch.
		/// </summary>
		private readonly CultureInfo defaultCulture = CultureInfo.CurrentCulture;
		private readonly string defaultSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

		public AutoCulture(string text)
		{
			// first, check if user text input is consistent with current cuture
			if (defaultSeparator == "." && text.Contains(","))
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru", false);
			}
			// The two checks cannot both match, since the separator is either "." or ","; for
			// example, with "," current and text "3.5", en-US is chosen.
			if (defaultSeparator == "," && text.Contains("."))
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
			}
		}

		public void Dispose()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = defaultCulture;
		}
	}
}
