/*
 * Undoable change of CommonData.StepVProfile. The double current at construction is kept for undo,
 * and Execute and UnExecute assign the new or kept step.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class StepVprofileCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		public StepVprofileCmd(MelteRio.Data.CommonData cData, double value)
		{
			this.cData = cData;

			prevValue = cData.StepVProfile;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Шаг профиля по горизонтали"; }
		}

		public void Execute()
		{
			cData.StepVProfile = value;
		}

		public void UnExecute()
		{
			cData.StepVProfile = prevValue;
		}
		#endregion
	}
}
