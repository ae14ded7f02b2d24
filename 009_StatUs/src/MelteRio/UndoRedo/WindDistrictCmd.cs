/*
 * Undoable command that sets the wind district in the common data and restores the district
 * captured at construction on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class WindDistrictCmd : ICommand
	{
		private CommonData cData;
		private readonly WindDistrict value;
		private readonly WindDistrict prevValue;

		public WindDistrictCmd( CommonData cData, WindDistrict value )
		{
			this.cData = cData;
			prevValue = cData.WindDistrict;
			this.value = value;
		}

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
	}
}
