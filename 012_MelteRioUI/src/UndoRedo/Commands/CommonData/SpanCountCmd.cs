/*
 * Undoable change of CommonData.SpanCount. The integer current at construction is kept for undo,
 * and Execute and UnExecute assign the new or kept count.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class SpanCountCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly int value;
		readonly int prevValue;

		public SpanCountCmd(MelteRio.Data.CommonData cData, int value)
		{
			this.cData = cData;

			prevValue = cData.SpanCount;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Количество пролетов в профиле"; }
		}

		public void Execute()
		{
			cData.SpanCount = value;
		}

		public void UnExecute()
		{
			cData.SpanCount = prevValue;
		}
		#endregion
	}
}
