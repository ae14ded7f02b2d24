/*
 * Undoable change of CommonData.WindMode. The mode current at construction is stored, and Execute
 * and UnExecute assign the new mode or the stored one directly.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class WindModeCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly WindMode value;
		readonly WindMode prevValue;

		public WindModeCmd(MelteRio.Data.CommonData cData, WindMode value)
		{
			this.cData = cData;

			prevValue = cData.WindMode;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Ветровая нагрузка по нормативу / по испытаниям"; }
		}

		public void Execute()
		{
			cData.WindMode = value;
		}

		public void UnExecute()
		{
			cData.WindMode = prevValue;
		}
		#endregion
	}
}
