/*
 * Undoable change of system. The current SystemDB id is recorded, and model.RebuildSystem is
 * called with the new or recorded id, always with null as its second argument.
 */
using MelteRio.BL.Model;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class SystemCmd : ICommand
	{
		Model model;

		readonly string value;
		readonly string prevValue;

		public SystemCmd(Model model, string value)
		{
			this.model = model;

			prevValue = model.CommonData.SystemDB.Id;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Система"; }
		}

		public void Execute()
		{
			model.RebuildSystem(value, null);
		}

		public void UnExecute()
		{
			model.RebuildSystem(prevValue, null);
		}
		#endregion
	}
}
