/*
 * Undoable change of three values kept in step: the responsibility coefficient and its id in
 * CommonData, and the responsibility text in ReportData. The id constructor pulls the coefficient
 * and the text from model.ResponsibilityDB; the numeric constructor uses id -1 and leaves the
 * report text as it is.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class ResponsibilityCmd : ICommand
	{
		MelteRio.Data.CommonData cData;
		MelteRio.Data.ReportData reportData;

		readonly double value;
		readonly double prevValue;

		readonly int idValue;
		readonly int idPrevValue;

		readonly string textValue;
		readonly string textPrevValue;

		public ResponsibilityCmd(MelteRio.BL.Model.Model model, int idValue)
		{
			this.cData = model.CommonData;
			this.reportData = model.ReportData;
			this.idPrevValue = this.cData.ResponsibilityId;
			this.prevValue = this.cData.ResponsibilityCoef;

			this.idValue = idValue;
			// The coefficient and the name come from the same ResponsibilityDB entry and are read
			// once, here.
			this.value = model.ResponsibilityDB[idValue].Value;
			textPrevValue = this.reportData.Responsibility;
			textValue = model.ResponsibilityDB[idValue].Name;
		}

		public ResponsibilityCmd(MelteRio.BL.Model.Model model, double value)
		{
			this.cData = model.CommonData;
			this.reportData = model.ReportData;
			this.idPrevValue = this.cData.ResponsibilityId;
			this.prevValue = this.cData.ResponsibilityCoef;

			this.idValue = -1;
			this.value = value;
			// Both fields hold the current text, so Execute rewrites the same report text and this
			// form leaves the report unchanged.
			textPrevValue = textValue = this.reportData.Responsibility;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			// Both categories are flagged because Execute writes to CommonData and to ReportData.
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
		#endregion
	}
}
