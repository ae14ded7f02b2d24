/*
 * Undoable command that sets the application height in the common data and restores the height
 * captured at construction on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class HeightCmd : ICommand
	{
		private CommonData cData;
		private readonly double value;
		private readonly double prevValue;

		public HeightCmd( CommonData cData, double value )
		{
			this.cData = cData;
			// This is captured once, so redo after undo always writes value and undo always writes
			// this number.
			prevValue = cData.Height;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Высота применения"; }
		}

		public void Execute()
		{
			cData.Height = value;
		}

		public void UnExecute()
		{
			cData.Height = prevValue;
		}
	}
}
