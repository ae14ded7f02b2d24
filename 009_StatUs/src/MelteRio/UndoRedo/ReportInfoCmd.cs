/*
 * Undoable command that sets the Info text on any IReport and restores the earlier text on undo.
 */
using MelteRio.Data;
using MelteRio.Utilits;

namespace MelteRio.UndoRedo
{
	public class ReportInfoCmd : ICommand
	{
		private IReport report;
		private readonly string value;
		private readonly string preValue;

		public ReportInfoCmd( IReport report, string value )
		{
			this.report = report;
			preValue = report.Info;
			// Line breaks become spaces, so "a\r\nb" is stored as "a  b" with two spaces. value
			// must not be null.
			this.value = value.Replace( '\n', ' ' ).Replace( '\r', ' ' );
		}

		public CommandCategories Category
		{
			get { return CommandCategories.Reports; }
		}

		public string Name
		{
			get { return "Правка информации о схеме"; }
		}

		public void Execute()
		{
			report.Info = value;
		}

		public void UnExecute()
		{
			report.Info = preValue;
		}
	}
}
