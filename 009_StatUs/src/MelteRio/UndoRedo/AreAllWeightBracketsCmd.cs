/*
 * Undoable command that sets the all-weight-brackets flag on the subsystem in the common data and
 * restores the earlier flag on undo.
 */
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.UndoRedo
{
	public class AreAllWeightBracketsCmd : ICommand
	{
		private CommonData cData;
		private readonly bool value;
		private readonly bool prevValue;

		public AreAllWeightBracketsCmd( CommonData cData, bool value )
		{
			this.cData = cData;
			// The flag lives on SubSystemDB, so this reads whichever subsystem is current when the
			// command is created.
			prevValue = cData.SubSystemDB.AreAllWeightBrackets;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get
			{
				// The name is rebuilt from the design settings on each read, joining the two
				// bracket texts with a slash after capitalising their first letters.
				SettingsDesign settingsDesign = Settings.Settings<SettingsDesign>.Instance;
				return settingsDesign.WeightBracketTextMany.ToFirstUpper() + "/" +
				       settingsDesign.WindBracketTextMany.ToFirstUpper() + " кронштейны";
			}
		}

		public void Execute()
		{
			cData.SubSystemDB.AreAllWeightBrackets = value;
		}

		public void UnExecute()
		{
			cData.SubSystemDB.AreAllWeightBrackets = prevValue;
		}
	}
}
