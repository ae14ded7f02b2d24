/*
 * Undoable change of CommonData.IceDistrict. The district current at construction is kept for
 * undo, and Execute and UnExecute assign the new or kept district.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class IceDistrictCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly IceDistrict value;
		readonly IceDistrict prevValue;

		public IceDistrictCmd(MelteRio.Data.CommonData cData, IceDistrict value)
		{
			this.cData = cData;

			prevValue = cData.IceDistrict;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Гололедный район"; }
		}

		public void Execute()
		{
			cData.IceDistrict = value;
		}

		public void UnExecute()
		{
			cData.IceDistrict = prevValue;
		}
		#endregion
	}
}
