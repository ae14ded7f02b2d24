/*
 * Undoable change of subsystem. The current SubSystemDB id is recorded, and model.RebuildSubSystem
 * is called with the new id on Execute or the recorded one on UnExecute.
 */
using MelteRio.BL.Model;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class SubSystemCmd : ICommand
	{
		Model model;

		readonly string value;
		readonly string prevValue;

		public SubSystemCmd(Model model, string value)
		{
			this.model = model;

			prevValue = model.CommonData.SubSystemDB.Id;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Семейство"; }
		}

		public void Execute()
		{
			model.RebuildSubSystem(value);
		}

		public void UnExecute()
		{
			model.RebuildSubSystem(prevValue);
		}
		#endregion
	}
}
