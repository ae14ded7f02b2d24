/*
 * Undoable change of the intermediate profile id and coefficient in CommonData, which are set and
 * restored together as a pair. One constructor takes the coefficient from model.IntermediateDB for
 * a given id; the other takes a coefficient directly and sets the id to -1.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class IntermediateProfileCmd : ICommand
	{
		readonly MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		readonly int idValue;
		readonly int idPrevValue;

		public IntermediateProfileCmd(MelteRio.BL.Model.Model model, int idValue)
		{
			this.cData = model.CommonData;
			this.idPrevValue = this.cData.IntermediateProfileId;
			this.prevValue = this.cData.IntermediateProfileCoef;

			this.idValue = idValue;
			// The lookup happens once, here, so redo reuses this coefficient even if the table
			// entry changes later.
			this.value = model.IntermediateDB[idValue].Value;
		}

		public IntermediateProfileCmd(MelteRio.BL.Model.Model model, double value)
		{
			this.cData = model.CommonData;
			this.idPrevValue = this.cData.IntermediateProfileId;
			this.prevValue = this.cData.IntermediateProfileCoef;

			// For example, new IntermediateProfileCmd(model, 1.2) makes Execute set the id to -1
			// and the coefficient to 1.2; undo restores both previous fields.
			this.idValue = -1;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Коэффициент неразрезности"; }
		}

		public void Execute()
		{
			cData.IntermediateProfileId = idValue;
			cData.IntermediateProfileCoef = value;
		}

		public void UnExecute()
		{
			cData.IntermediateProfileId = idPrevValue;
			cData.IntermediateProfileCoef = prevValue;
		}
		#endregion
	}
}
