/*
 * Undoable command that replaces every main and top-profile report with a recalculated copy and
 * can put the original objects back. The constructor snapshots both lists, deep-copies each entry
 * with a binary serializer and runs the matching calculator on that copy, so the calculation is
 * done once and redo reuses the same results. Execute and UnExecute each empty a list by removing
 * index 0 repeatedly, then add a stored list back in its snapshot order.
 */
using System.Collections.Generic;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Utilits;

namespace MelteRio.UndoRedo
{
	public class RecalculateReportsCmd : ICommand
	{
		private readonly Model model;
		private List<MainResult> reports = new List<MainResult>();
		private List<TopProfileResult> topReports = new List<TopProfileResult>();
		private List<MainResult> preReports = new List<MainResult>();
		private List<TopProfileResult> preTopReports = new List<TopProfileResult>();

		public RecalculateReportsCmd( Model model )
		{
			this.model = model;

			// The null checks cover the undo snapshots; the loops below enumerate those
			// snapshots rather than Reports and TopReports directly.
			if ( model.Reports != null )
			{
				preReports.AddRange( model.Reports );
			}
			if ( model.TopReports != null )
			{
				preTopReports.AddRange( model.TopReports );
			}

			BinarySerializer reportSerializer = new BinarySerializer();
			SingleCalculator singleCalculator = new SingleCalculator();
			foreach ( MainResult report in preReports )
			{
				// Only the copy is calculated, so the objects held in preReports keep their
				// earlier results for undo.
				MainResult cloneCopy = reportSerializer.DeepCopy( report );
				singleCalculator.Calculate( cloneCopy, -1 );
				reports.Add( cloneCopy );
			}
            
			TopProfileCalculator topProfileCalculator = new TopProfileCalculator();
			foreach ( TopProfileResult report in preTopReports )
			{
				TopProfileResult cloneCopy = reportSerializer.DeepCopy( report );
				topProfileCalculator.Calculate( cloneCopy );
				topReports.Add( cloneCopy );
			}
		}

		public CommandCategories Category
		{
			get { return CommandCategories.Reports; }
		}

		public string Name
		{
			get { return "Пересчёт всех схем в отчёте"; }
		}

		public void Execute()
		{
			// There is one copy per snapshot entry, so 4 reports mean four removals at index 0.
			// This assumes the model still holds those 4 entries.
			for ( int i = 0; i < reports.Count; i++ )
			{
				model.RemoveReport( 0 );
			}
			foreach ( MainResult report in reports )
			{
				model.AddResultToReport( report );
			}

			for ( int i = 0; i < topReports.Count; i++ )
			{
				model.RemoveTopReport( 0 );
			}
			foreach ( TopProfileResult report in topReports )
			{
				model.AddTopResultToTopReport( report );
			}
		}

		public void UnExecute()
		{
			// The removal counts come from the snapshots, matching the lists that Execute added.
			for ( int i = 0; i < preReports.Count; i++ )
			{
				model.RemoveReport( 0 );
			}
			foreach ( MainResult report in preReports )
			{
				model.AddResultToReport( report );
			}

			for ( int i = 0; i < preTopReports.Count; i++ )
			{
				model.RemoveTopReport( 0 );
			}
			foreach ( TopProfileResult report in preTopReports )
			{
				model.AddTopResultToTopReport( report );
			}
		}
	}
}
