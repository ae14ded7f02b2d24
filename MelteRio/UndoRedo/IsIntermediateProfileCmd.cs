/*
 * Wraps one change to the intermediate-profile flag of a shared CommonData as an undoable command;
 * construct it before the flag changes, since the prior value is read then.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo;

namespace MelteRio.UndoRedo
{
	/// <summary>
	/// Switches the intermediate profile flag; undo restores the flag value read at construction.
	/// </summary>
	public class IsIntermediateProfileCmd : ICommand
	{
		private CommonData cData;
		private readonly bool value;
		private readonly bool prevValue;

		public IsIntermediateProfileCmd( CommonData cData, bool value )
		{
			this.cData = cData;
			prevValue = cData.IsIntermediateProfile;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Промежуточный профиль"; }
		}

		public void Execute()
		{
			// Sets rather than toggles, so repeating Execute after UnExecute always yields the
			// same flag.
			cData.IsIntermediateProfile = value;
		}

		public void UnExecute()
		{
			cData.IsIntermediateProfile = prevValue;
		}
	}
}
