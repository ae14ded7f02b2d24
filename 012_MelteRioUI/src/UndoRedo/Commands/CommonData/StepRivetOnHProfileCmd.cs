/*
 * Undoable change of CommonData.StepRivetOnHProfile. The step current when the command is built is
 * kept as the undo value, and Execute and UnExecute assign the new or kept step directly.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class StepRivetOnHProfileCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		public StepRivetOnHProfileCmd(MelteRio.Data.CommonData cData, double value)
		{
			this.cData = cData;

			prevValue = cData.StepRivetOnHProfile;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Шаг заклепок для крепления облицовки по горизонтали"; }
		}

		public void Execute()
		{
			cData.StepRivetOnHProfile = value;
		}

		public void UnExecute()
		{
			cData.StepRivetOnHProfile = prevValue;
		}
		#endregion
	}
}
