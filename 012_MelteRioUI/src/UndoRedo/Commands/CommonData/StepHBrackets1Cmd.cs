/*
 * Undoable change of CommonData.StepHBrackets1. The double current at construction is stored, and
 * Execute and UnExecute assign the new step or the stored one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class StepHBrackets1Cmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		public StepHBrackets1Cmd(MelteRio.Data.CommonData cData, double value)
		{
			this.cData = cData;

			prevValue = cData.StepHBrackets1;
			this.value = value;
		}

		#region ICommand Members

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
		#endregion
	}
}
