/*
 * Undoable command that sets the horizontal-profile mode on the current subsystem and restores the
 * earlier mode on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class HasHProfileCmd : ICommand
	{
		private CommonData cData;
		private readonly HProfilesMode value;
		private readonly HProfilesMode prevValue;

		public HasHProfileCmd( CommonData cData, HProfilesMode value )
		{
			this.cData = cData;
			// The mode is read from SubSystemDB at construction, so the command must be created
			// before the mode is changed.
			prevValue = cData.SubSystemDB.HasHProfile;
			this.value = value;
		}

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
	}
}
