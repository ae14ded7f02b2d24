/*
 * Undoable change of CommonData.WindCoefAero. The coefficient current at construction is stored,
 * and Execute and UnExecute assign the new coefficient or the stored one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class WindCoefAeroCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		public WindCoefAeroCmd(MelteRio.Data.CommonData cData, double value)
		{
			this.cData = cData;

			prevValue = cData.WindCoefAero;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Аэродинамический коэффициент ветровой нагрузки"; }
		}

		public void Execute()
		{
			cData.WindCoefAero = value;
		}

		public void UnExecute()
		{
			cData.WindCoefAero = prevValue;
		}
		#endregion
	}
}
