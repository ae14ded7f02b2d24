/*
 * Undoable command that empties the main report list and, on undo, adds back the entries captured
 * when it was built, in their captured order.
 */
using System.Collections.Generic;
using MelteRio.BL;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class ClearReportCmd : ICommand
	{
		private Model model;
		private List<MainResult> reports = new List<MainResult>();

		public ClearReportCmd( Model model )
		{
			this.model = model;
			reports.AddRange( model.Reports );
		}

		public CommandCategories Category
		{
			get { return CommandCategories.Reports; }
		}

		public string Name
		{
			get { return "Очистка отчета монтажных схем"; }
		}

		public void Execute()
		{
			// This removes index 0 once for each captured report, so 3 reports mean three removals
			// at position 0. It assumes the count has not changed since construction.
			for ( int i = 0; i < reports.Count; i++ )
			{
				model.RemoveReport( 0 );
			}
		}

		public void UnExecute()
		{
			foreach ( MainResult report in reports )
			{
				model.AddResultToReport( report );
			}
		}
	}
}
