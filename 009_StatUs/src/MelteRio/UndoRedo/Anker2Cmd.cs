/*
 * Undoable command that sets the second anchor in the common data and puts back the value that was
 * there when the command was built.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class Anker2Cmd : ICommand
	{
		private CommonData cData;
		private readonly Anker value;
		private readonly Anker prevValue;

		public Anker2Cmd( CommonData cData, Anker value )
		{
			this.cData = cData;
			// The old value is captured at construction, so the command must be built before
			// Anker2 is changed.
			prevValue = cData.Anker2;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Анкер"; }
		}

		public void Execute()
		{
			cData.Anker2 = value;
		}

		public void UnExecute()
		{
			cData.Anker2 = prevValue;
		}
	}
}
