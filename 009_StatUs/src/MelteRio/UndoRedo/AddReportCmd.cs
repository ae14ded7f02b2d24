/*
 * Undoable command that appends a schema result to the main report list through the model; undo
 * removes whatever sits at the index stored with it.
 */
using MelteRio.BL;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class AddReportCmd : ICommand
	{
		private Model model;
		private readonly MainResult report;
		private readonly int index;


		/// <summary>
		/// The index is not worked out here, so the caller must pass the position the report will
		/// have after Execute adds it.
		/// </summary>
		public AddReportCmd( Model model, MainResult report, int index )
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
			get { return "Добавление схемы в отчет"; }
		}

		public void Execute()
		{
			model.AddResultToReport( report );
		}

		public void UnExecute()
		{
			model.RemoveReport( index );
		}
	}
}
