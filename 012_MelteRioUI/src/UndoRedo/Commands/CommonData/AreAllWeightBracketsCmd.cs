/*
 * Undoable toggle of AreAllWeightBrackets. The prior flag is read from CommonData when the command
 * is built, while Execute and UnExecute write to CommonData.SubSystemDB.
 */
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class AreAllWeightBracketsCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly bool value;
		readonly bool prevValue;

		public AreAllWeightBracketsCmd(MelteRio.Data.CommonData cData, bool value)
		{
			this.cData = cData;

			prevValue = cData.AreAllWeightBrackets;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get
			{
				// The settings instance is fetched on every read. Its two plural texts are each
				// passed through StringMethods.ToFirstUpper and joined by "/", followed by a fixed
				// suffix.
				SettingsDesign cfg = Settings<SettingsDesign>.Instance;
				return StringMethods.ToFirstUpper(cfg.WeightBracketTextMany) + "/" +
					StringMethods.ToFirstUpper(cfg.WindBracketTextMany) + " кронштейны";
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
		#endregion
	}
}
