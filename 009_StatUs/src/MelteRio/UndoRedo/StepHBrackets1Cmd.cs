/*
 * Undoable command that sets the first horizontal bracket step in the common data and restores the
 * step captured at construction on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class StepHBrackets1Cmd : ICommand
	{
		private CommonData cData;
		private readonly double value;
		private readonly double prevValue;

		public StepHBrackets1Cmd( CommonData cData, double value )
		{
			this.cData = cData;
			prevValue = cData.StepHBrackets1;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Шаг кронштейнов по горизонтали"; }
		}

		public void Execute()
		{
			cData.StepHBrackets1 = value;
		}

		public void UnExecute()
		{
			cData.StepHBrackets1 = prevValue;
		}
	}
}
