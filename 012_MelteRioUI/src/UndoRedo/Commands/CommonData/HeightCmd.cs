/*
 * Undoable change of CommonData.Height. The double current at construction is stored as the undo
 * value, and Execute and UnExecute assign the new or stored value.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class HeightCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		public HeightCmd(MelteRio.Data.CommonData cData, double value)
		{
			this.cData = cData;

			prevValue = cData.Height;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Высота применения"; }
		}

		public void Execute()
		{
			cData.Height = value;
		}

		public void UnExecute()
		{
			cData.Height = prevValue;
		}
		#endregion
	}
}
