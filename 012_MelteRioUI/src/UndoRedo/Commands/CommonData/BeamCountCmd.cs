/*
 * Undoable change of CommonData.BeamCount. The integer current at construction is kept as the undo
 * value, and Execute and UnExecute assign the new and old values directly.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class BeamCountCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly int value;
		readonly int prevValue;

		public BeamCountCmd(MelteRio.Data.CommonData cData, int value)
		{
			this.cData = cData;

			prevValue = cData.BeamCount;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Количество этажей"; }
		}

		public void Execute()
		{
			cData.BeamCount = value;
		}

		public void UnExecute()
		{
			cData.BeamCount = prevValue;
		}
		#endregion
	}
}
