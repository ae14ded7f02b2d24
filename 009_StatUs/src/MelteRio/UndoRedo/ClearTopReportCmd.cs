/*
 * Undoable command that empties the top-profile report list and, on undo, adds back the entries
 * captured when it was built, in their captured order.
 */
using System.Collections.Generic;
using MelteRio.BL;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class ClearTopReportCmd : ICommand
	{
		private Model model;
		private List<TopProfileResult> reports = new List<TopProfileResult>();

		public ClearTopReportCmd( Model model )
		{
			this.model = model;
			// The entries are copied one by one into a separate list, so the snapshot does not
			// follow later changes to TopReports.
			foreach ( TopProfileResult report in model.TopReports )
			{
				reports.Add( report );
			}
		}

		public CommandCategories Category
		{
			get { return CommandCategories.Reports; }
		}

		public string Name
		{
			get { return "Очистка отчета облицовочных профилей"; }
		}

		public void Execute()
		{
			// This removes index 0 once for each captured entry, so 2 entries mean two removals at
			// position 0. It assumes the count is still the same.
			for ( int i = 0; i < reports.Count; i++ )
			{
				model.RemoveTopReport( 0 );
			}
		}

		public void UnExecute()
		{
			foreach ( TopProfileResult report in reports )
			{
				model.AddTopResultToTopReport( report );
			}
		}
	}
}
