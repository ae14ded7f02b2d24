/*
 * Undoable change of the horizontal profile mode. The prior mode is read through
 * CommonData.HasHProfile at construction, while Execute and UnExecute write
 * CommonData.SubSystemDB.HasHProfile.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class HasHProfileCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly HProfilesMode value;
		readonly HProfilesMode prevValue;

		public HasHProfileCmd(MelteRio.Data.CommonData cData, HProfilesMode value)
		{
			this.cData = cData;

			prevValue = cData.HasHProfile;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Наличие горизонтального профиля"; }
		}

		public void Execute()
		{
			cData.SubSystemDB.HasHProfile = value;
		}

		public void UnExecute()
		{
			cData.SubSystemDB.HasHProfile = prevValue;
		}
		#endregion
	}
}
