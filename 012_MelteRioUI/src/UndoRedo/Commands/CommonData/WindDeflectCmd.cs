/*
 * Undoable change of CommonData.WindSquareDeflect. The value current at construction is stored,
 * and Execute and UnExecute assign the new load or the stored one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class WindDeflectCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		public WindDeflectCmd(MelteRio.Data.CommonData cData, double value)
		{
			this.cData = cData;

			prevValue = cData.WindSquareDeflect;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Нормативная ветровая нагрузка"; }
		}

		public void Execute()
		{
			cData.WindSquareDeflect = value;
		}

		public void UnExecute()
		{
			cData.WindSquareDeflect = prevValue;
		}
		#endregion
	}
}
