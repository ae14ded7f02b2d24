/*
 * Undoable command that sets the terrain type in the common data and restores the type captured at
 * construction on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class WindLandCmd : ICommand
	{
		private CommonData cData;
		private readonly WindLand value;
		private readonly WindLand prevValue;

		public WindLandCmd( CommonData cData, WindLand value )
		{
			this.cData = cData;
			prevValue = cData.WindLand;
			this.value = value;
		}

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
	}
}
