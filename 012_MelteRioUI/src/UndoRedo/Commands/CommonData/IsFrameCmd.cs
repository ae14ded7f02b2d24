/*
 * Undoable toggle of CommonData.IsFrame. The flag current at construction is stored, and Execute
 * and UnExecute assign the new or stored flag.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class IsFrameCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly bool value;
		readonly bool prevValue;

		public IsFrameCmd(MelteRio.Data.CommonData cData, bool value)
		{
			this.cData = cData;

			prevValue = cData.IsFrame;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Кронштейны - фермы"; }
		}

		public void Execute()
		{
			cData.IsFrame = value;
		}

		public void UnExecute()
		{
			cData.IsFrame = prevValue;
		}
		#endregion
	}
}
