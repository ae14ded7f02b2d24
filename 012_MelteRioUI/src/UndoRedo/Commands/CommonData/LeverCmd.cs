/*
 * Undoable change of CommonData.Lever. The value current at construction is kept for undo, and
 * Execute and UnExecute assign the new or kept value.
 */
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class LeverCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly double value;
		readonly double prevValue;

		public LeverCmd(MelteRio.Data.CommonData cData, double value)
		{
			this.cData = cData;

			prevValue = cData.Lever;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			// The label comes from SettingsDesign on every read rather than being fixed here.
			get { return Settings<SettingsDesign>.Instance.LeverTxt; }
		}

		public void Execute()
		{
			cData.Lever = value;
		}

		public void UnExecute()
		{
			cData.Lever = prevValue;
		}
		#endregion
	}
}
