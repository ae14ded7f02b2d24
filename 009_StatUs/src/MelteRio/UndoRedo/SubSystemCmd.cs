/*
 * Undoable command that switches the subsystem by id. Both directions go through the model's
 * rebuild rather than assigning a field.
 */
using MelteRio.BL;

namespace MelteRio.UndoRedo
{
	public class SubSystemCmd : ICommand
	{
		private Model model;
		private readonly string value;
		private readonly string prevValue;

		public SubSystemCmd( Model model, string value )
		{
			this.model = model;
			// Only the id of the current subsystem is kept, so undo rebuilds from that id.
			prevValue = model.CommonData.SubSystemDB.Id;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Подсистема"; }
		}

		public void Execute()
		{
			model.RebuildSubSystem( value );
		}

		public void UnExecute()
		{
			model.RebuildSubSystem( prevValue );
		}
	}
}
