/*
 * Undoable change of CommonData.FacingDB. The facing record current at construction is kept by
 * reference, and Execute and UnExecute assign the new record or the kept one.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
	public class FacingCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly FacingDB value;
		readonly FacingDB prevValue;

		public FacingCmd(MelteRio.Data.CommonData cData, FacingDB value)
		{
			this.cData = cData;

			prevValue = cData.FacingDB;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData | CommandCategories.ReportData; }
		}

		public string Name
		{
			get { return "Облицовка"; }
		}

		public void Execute()
		{
			cData.FacingDB = value;
		}

		public void UnExecute()
		{
			cData.FacingDB = prevValue;
		}
		#endregion
	}
}
