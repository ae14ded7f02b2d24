/*
 * Undoable command that sets the lever length in the common data and restores the value captured
 * at construction on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class LeverCmd : ICommand
	{
		private CommonData cData;
		private readonly double value;
		private readonly double prevValue;

		public LeverCmd( CommonData cData, double value )
		{
			this.cData = cData;
			prevValue = cData.Lever;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Вылет"; }
		}

		public void Execute()
		{
			cData.Lever = value;
		}

		public void UnExecute()
		{
			cData.Lever = prevValue;
		}
	}
}
