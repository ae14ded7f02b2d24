/*
 * Undoable command that moves a top-profile report between two indexes through the model and
 * undoes it by moving it back with the indexes swapped.
 */
using MelteRio.BL;

namespace MelteRio.UndoRedo
{
	public class MoveTopReportCmd : ICommand
	{
		private Model model;
		private readonly int fromIndex;
		private readonly int toIndex;

		public MoveTopReportCmd( Model model, int fromIndex, int toIndex )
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
			get { return "Изменение позиции схемы облицовочного профиля в отчете"; }
		}

		public void Execute()
		{
			model.MoveTopReport( fromIndex, toIndex );
		}

		public void UnExecute()
		{
			// If Execute moved from 1 to 3, this calls MoveTopReport(3, 1).
			model.MoveTopReport( toIndex, fromIndex );
		}
	}
}
