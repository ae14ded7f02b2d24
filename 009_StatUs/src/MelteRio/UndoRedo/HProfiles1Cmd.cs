/*
 * Undoable command that replaces the contents of the first horizontal profile id list and, on
 * undo, refills it from a copy of the earlier ids.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class HProfiles1Cmd : ICommand
	{
		private CommonData cData;
		private readonly IEnumerable<string> value;
		private List<string> prevValue = new List<string>();

		public HProfiles1Cmd( CommonData cData, IEnumerable<string> value )
		{
			this.cData = cData;
			// The earlier ids are copied into a separate list, so later edits to HProfiles1Id do
			// not change what undo restores.
			prevValue.AddRange( cData.HProfiles1Id );
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Горизонтальный несущий профиль"; }
		}

		public void Execute()
		{
			// The list is cleared and refilled in place rather than reassigned, and value is
			// enumerated again on each Execute.
			cData.HProfiles1Id.Clear();
			cData.HProfiles1Id.AddRange( value );
		}

		public void UnExecute()
		{
			cData.HProfiles1Id.Clear();
			cData.HProfiles1Id.AddRange( prevValue );
		}
	}
}
