/*
 * Undoable command that changes the responsibility coefficient and id in the common data together
 * with the responsibility text in the report data, and restores all three on undo.
 */
using MelteRio.BL;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class ResponsibilityCmd : ICommand
	{
		private CommonData cData;
		private ReportData reportData;
		private readonly double value;
		private readonly double prevValue;
		private readonly int idValue;
		private readonly int idPrevValue;
		private readonly string textValue;
		private readonly string textPrevValue;

		/// <summary>
		/// The coefficient and the text both come from the same ResponsibilityDB entry, so idValue
		/// must be valid there when the command is built.
		/// </summary>
		public ResponsibilityCmd( Model model, int idValue )
		{
			cData = model.CommonData;
			reportData = model.ReportData;
			idPrevValue = cData.ResponsibilityId;
			prevValue = cData.ResponsibilityCoef;
			this.idValue = idValue;
			value = model.ResponsibilityDB[idValue].Value;
			textPrevValue = reportData.Responsibility;
			textValue = model.ResponsibilityDB[idValue].Name;
		}

		public ResponsibilityCmd( Model model, double value )
		{
			cData = model.CommonData;
			reportData = model.ReportData;
			idPrevValue = cData.ResponsibilityId;
			prevValue = cData.ResponsibilityCoef;
			idValue = -1;
			this.value = value;
			// When a coefficient is typed in, the text is left alone. Both text fields hold the
			// current text, so Execute and UnExecute write that same string.
			textPrevValue = textValue = reportData.Responsibility;
		}

		public CommandCategories Category
		{
			// This is a flag combination, so the command counts under both the CommonData and
			// ReportData categories.
			get { return CommandCategories.CommonData | CommandCategories.ReportData; }
		}

		public string Name
		{
			get { return "Коэффициент ответственности"; }
		}

		public void Execute()
		{
			cData.ResponsibilityCoef = value;
			cData.ResponsibilityId = idValue;
			reportData.Responsibility = textValue;
		}

		public void UnExecute()
		{
			cData.ResponsibilityCoef = prevValue;
			cData.ResponsibilityId = idPrevValue;
			reportData.Responsibility = textPrevValue;
		}
	}
}
