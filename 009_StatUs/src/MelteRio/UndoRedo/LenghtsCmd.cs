/*
 * Undoable command that replaces the vertical profile lengths list in the common data and, on
 * undo, refills it from a copy of the earlier lengths.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class LenghtsCmd : ICommand
	{
		private CommonData cData;
		private readonly IEnumerable<double> value;
		private List<double> prevValue = new List<double>();

		public LenghtsCmd( CommonData cData, IEnumerable<double> value )
		{
			this.cData = cData;
			// The earlier lengths are copied into a separate list, so later edits to
			// LenghtsVProfiles do not change what undo restores.
			prevValue.AddRange( cData.LenghtsVProfiles );
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Длина вертикального профиля"; }
		}

		public void Execute()
		{
			// The list is cleared and refilled in place rather than reassigned, and value is
			// enumerated again on each Execute.
			cData.LenghtsVProfiles.Clear();
			cData.LenghtsVProfiles.AddRange( value );
		}

		public void UnExecute()
		{
			cData.LenghtsVProfiles.Clear();
			cData.LenghtsVProfiles.AddRange( prevValue );
		}
	}
}
