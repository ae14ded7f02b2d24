/*
 * Undoable command that sets the vertical profile step in the common data and restores the step
 * captured at construction on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class StepVprofileCmd : ICommand
	{
		private CommonData cData;
		private readonly double value;
		private readonly double prevValue;

		public StepVprofileCmd( CommonData cData, double value )
		{
			this.cData = cData;
			prevValue = cData.StepVProfile;
			this.value = value;
		}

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
	}
}
