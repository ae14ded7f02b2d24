/*
 * Undoable toggle of CommonData.IsSameWall. The flag current at construction is stored, and
 * Execute and UnExecute assign the new or stored flag.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class IsSameWallCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly bool value;
		readonly bool prevValue;

		public IsSameWallCmd(MelteRio.Data.CommonData cData, bool value)
		{
			this.cData = cData;

			prevValue = cData.IsSameWall;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Однородность стены"; }
		}

		public void Execute()
		{
			cData.IsSameWall = value;
		}

		public void UnExecute()
		{
			cData.IsSameWall = prevValue;
		}
		#endregion
	}
}
