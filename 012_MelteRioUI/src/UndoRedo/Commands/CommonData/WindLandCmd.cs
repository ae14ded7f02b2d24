/*
 * Undoable change of CommonData.WindLand. The terrain value current at construction is kept for
 * undo, and Execute and UnExecute assign the new or kept value.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class WindLandCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly WindLand value;
		readonly WindLand prevValue;

		public WindLandCmd(MelteRio.Data.CommonData cData, WindLand value)
		{
			this.cData = cData;

			prevValue = cData.WindLand;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Тип местности"; }
		}

		public void Execute()
		{
			cData.WindLand = value;
		}

		public void UnExecute()
		{
			cData.WindLand = prevValue;
		}
		#endregion
	}
}
