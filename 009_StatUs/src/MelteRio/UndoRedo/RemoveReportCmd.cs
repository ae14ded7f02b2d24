/*
 * Undoable command that removes the main report at a given index and, on undo, inserts the stored
 * result back at that same index.
 */
using MelteRio.BL;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class RemoveReportCmd : ICommand
	{
		private Model model;
		private readonly MainResult report;
		private readonly int index;


		/// <summary>
		/// The caller must pass the report that is at the index, because UnExecute re-inserts this
		/// object.
		/// </summary>
		public RemoveReportCmd( Model model, MainResult report, int index )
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
			get { return "Удаление схемы из отчета"; }
		}

		public void Execute()
		{
			model.RemoveReport( index );
		}

		public void UnExecute()
		{
			model.InsertReport( index, report );
		}
	}
}
