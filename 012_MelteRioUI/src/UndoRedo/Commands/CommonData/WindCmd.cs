/*
 * Undoable change of CommonData.WindSquare. The value current at construction is kept for undo,
 * and Execute and UnExecute assign the new or kept load.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class WindCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		public WindCmd(MelteRio.Data.CommonData cData, double value)
		{
			this.cData = cData;

			prevValue = cData.WindSquare;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Расчетная ветровая нагрузка"; }
		}

		public void Execute()
		{
			cData.WindSquare = value;
		}

		public void UnExecute()
		{
			cData.WindSquare = prevValue;
		}
		#endregion
	}
}
