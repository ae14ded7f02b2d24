/*
 * Undoable command that sets the same-wall flag in the common data and restores the flag captured
 * at construction on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class IsSameWallCmd : ICommand
	{
		private CommonData cData;
		private readonly bool value;
		private readonly bool prevValue;

		public IsSameWallCmd( CommonData cData, bool value )
		{
			this.cData = cData;
			prevValue = cData.IsSameWall;
			this.value = value;
		}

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
	}
}
