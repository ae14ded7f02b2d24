/*
 * Undoable command that removes the top-profile report at a given index and, on undo, inserts the
 * stored result back at that same index.
 */
using MelteRio.BL;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class RemoveTopReportCmd : ICommand
	{
		private Model model;
		private readonly TopProfileResult report;
		private readonly int index;


		/// <summary>
		/// The caller must pass the report that is at the index, because UnExecute re-inserts this
		/// object.
		/// </summary>
		public RemoveTopReportCmd( Model model, TopProfileResult report, int index )
		{
			this.model = model;
			this.report = report;
			this.index = index;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.Reports; }
		}

		public string Name
		{
			get { return "Удаление схемы облицовочного профиля из отчета"; }
		}

		public void Execute()
		{
			model.RemoveTopReport( index );
		}

		public void UnExecute()
		{
			model.InsertTopReport( index, report );
		}
	}
}
