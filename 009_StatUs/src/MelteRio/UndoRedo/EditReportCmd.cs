/*
 * Undoable command that replaces the main report at a given index with a new result and writes the
 * replaced result back on undo.
 */
using MelteRio.BL;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class EditReportCmd : ICommand
	{
		private Model model;
		private readonly MainResult report;
		private readonly int index;
		private readonly MainResult prevValue;


		public EditReportCmd( Model model, MainResult report, int index )
		{
			this.model = model;
			this.report = report;
			this.index = index;

			// The index must be valid in Reports when the command is created, because the entry
			// read here is the one UnExecute restores.
			prevValue = model.Reports[this.index];
		}

		public CommandCategories Category
		{
			get { return CommandCategories.Reports; }
		}

		public string Name
		{
			get { return "Редактирование схемы"; }
		}

		public void Execute()
		{
			model.ChangeReport( report, index );
		}

		public void UnExecute()
		{
			model.ChangeReport( prevValue, index );
		}
	}
}
