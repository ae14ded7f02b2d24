/*
 * Undoable toggle of CommonData.NoStandart. The flag current at construction is recorded, and
 * Execute and UnExecute assign the new flag or the recorded one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class NoStandardCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly bool value;
		readonly bool prevValue;

		public NoStandardCmd(MelteRio.Data.CommonData cData, bool value)
		{
			this.cData = cData;

			prevValue = cData.NoStandart;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Включение/отключение нестандартных решений"; }
		}

		public void Execute()
		{
			cData.NoStandart = value;
		}

		public void UnExecute()
		{
			cData.NoStandart = prevValue;
		}
		#endregion
	}
}
