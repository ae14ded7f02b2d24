/*
 * Handles a cancelable validation event, rejecting NumericUpDown values of zero or less and
 * tinting the sender red on failure or restoring the given default colour.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI.Services {
	public class ValidateService {
		public static void Validate(object sender, CancelEventArgs e, Color defColor) {
			//Глобальная валидация для контролов
			if (sender is NumericUpDown n) {
				//Проверка на ноль
				e.Cancel = (n.Value <= 0);
			} 
			// For controls other than NumericUpDown, e.Cancel keeps its incoming value, so the
			// colour reflects whatever was already set.
			if (sender is Control c) {
				c.BackColor = e.Cancel ? Color.FromArgb(255, 100, 100) : defColor;
			}
		}
	}
}
