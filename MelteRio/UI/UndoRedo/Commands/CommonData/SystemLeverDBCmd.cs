/*
 * Undoable choice of the lever record on CommonData.SubSystemDB, paired with the system name shown
 * in ReportData. Both old values and the new name are captured in the constructor.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
	public class SystemLeverDBCmd : ICommand
	{
		readonly MelteRio.Data.CommonData cData;
		readonly SystemLeverDB value;
		readonly SystemLeverDB prevValue;

		readonly MelteRio.Data.ReportData reportData;
		readonly string reportValue;
		readonly string reportPrevValue;

		public SystemLeverDBCmd(MelteRio.Data.CommonData cData, MelteRio.Data.ReportData reportData, SystemLeverDB value)
		{
			this.cData = cData;

			prevValue = cData.SubSystemDB.SystemLeverDB;
			this.value = value;

			this.reportData = reportData;
			reportPrevValue = reportData.SystemName;
			// The text is read here, so value must not be null, and the name used on redo is fixed
			// at construction.
			reportValue = value.Text;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData | CommandCategories.ReportData; }
		}

		public string Name
		{
			get { return "Подсистема для определения вылета"; }
		}

		public void Execute()
		{
			cData.SubSystemDB.SystemLeverDB = value;
			// When SystemLeverDB.IsByHand(value) holds, Execute leaves the report name as it is,
			// yet UnExecute always restores the previous name.
			if (!SystemLeverDB.IsByHand(value))
				reportData.SystemName = reportValue;
		}

		public void UnExecute()
		{
			cData.SubSystemDB.SystemLeverDB = prevValue;
			reportData.SystemName = reportPrevValue;
		}
		#endregion
	}
}
