/*
 * Undoable command that moves a main report from one index to another through the model and undoes
 * it by moving it back with the indexes swapped.
 */
using MelteRio.BL;

namespace MelteRio.UndoRedo
{
	public class MoveReportCmd : ICommand
	{
		private Model model;
		private readonly int fromIndex;
		private readonly int toIndex;

		public MoveReportCmd( Model model, int fromIndex, int toIndex )
		{
			this.model = model;
			this.fromIndex = fromIndex;
			this.toIndex = toIndex;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.Reports; }
		}

		public string Name
		{
			get { return "Изменение позиции схемы в отчете"; }
		}

		public void Execute()
		{
			model.MoveReport( fromIndex, toIndex );
		}

		public void UnExecute()
		{
			// If Execute moved from 0 to 2, this calls MoveReport(2, 0).
			model.MoveReport( toIndex, fromIndex );
		}
	}
}
