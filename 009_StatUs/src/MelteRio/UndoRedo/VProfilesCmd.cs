/*
 * Undoable command that replaces the contents of the vertical profile id list and, on undo,
 * refills it from a copy of the earlier ids.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class VProfilesCmd : ICommand
	{
		private CommonData cData;
		private readonly IEnumerable<string> value;
		private List<string> prevValue = new List<string>();

		public VProfilesCmd( CommonData cData, IEnumerable<string> value )
		{
			this.cData = cData;
			// The earlier ids are copied into a separate list, so later edits to VProfilesId do
			// not change what undo restores.
			prevValue.AddRange( cData.VProfilesId );
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Вертикальный профиль"; }
		}

		public void Execute()
		{
			// The list is cleared and refilled in place rather than reassigned, and value is
			// enumerated again on each Execute.
			cData.VProfilesId.Clear();
			cData.VProfilesId.AddRange( value );
		}

		public void UnExecute()
		{
			cData.VProfilesId.Clear();
			cData.VProfilesId.AddRange( prevValue );
		}
	}
}
