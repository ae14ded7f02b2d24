/*
 * Undoable change of CommonData.WindDistrict. The district current when the command is built is
 * stored, and Execute and UnExecute assign the new district or the stored one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class WindDistrictCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly WindDistrict value;
		readonly WindDistrict prevValue;

		public WindDistrictCmd(MelteRio.Data.CommonData cData, WindDistrict value)
		{
			this.cData = cData;

			prevValue = cData.WindDistrict;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Ветровой район"; }
		}

		public void Execute()
		{
			cData.WindDistrict = value;
		}

		public void UnExecute()
		{
			cData.WindDistrict = prevValue;
		}
		#endregion
	}
}
