/*
 * Undoable command that sets the first anchor in the common data and puts back the value that was
 * there when the command was built.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class Anker1Cmd : ICommand
	{
		private CommonData cData;
		private readonly Anker value;
		private readonly Anker prevValue;

		public Anker1Cmd( CommonData cData, Anker value )
		{
			this.cData = cData;
			// The old value is captured at construction, so the command must be built before
			// Anker1 is changed.
			prevValue = cData.Anker1;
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
			cData.Anker1 = value;
		}

		public void UnExecute()
		{
			cData.Anker1 = prevValue;
		}
	}
}
