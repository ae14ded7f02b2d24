/*
 * Undoable command that sets the IgnoreReport flag on any IReport and restores the flag's earlier
 * state on undo.
 */
using MelteRio.Data;
using MelteRio.Utilits;

namespace MelteRio.UndoRedo
{
	public class IgnoreReportCmd : ICommand
	{
		private IReport report;
		private readonly bool value;
		private readonly bool preValue;

		public IgnoreReportCmd( IReport report, bool value )
		{
			this.report = report;
			// The earlier flag is read from the same report object that Execute and UnExecute
			// write to.
			preValue = report.IgnoreReport;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.Reports; }
		}

		public string Name
		{
			get { return "Включение вывода схемы в отчет Word"; }
		}

		public void Execute()
		{
			report.IgnoreReport = value;
		}

		public void UnExecute()
		{
			report.IgnoreReport = preValue;
		}
	}
}
