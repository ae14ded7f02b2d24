/*
 * Undoable command that switches the system by id. Both directions call the model's rebuild with
 * null as the second argument.
 */
using MelteRio.BL;

namespace MelteRio.UndoRedo
{
	public class SystemCmd : ICommand
	{
		private Model model;
		private readonly string value;
		private readonly string prevValue;

		public SystemCmd( Model model, string value )
		{
			this.model = model;
			// Only the id of the current system is kept, so undo rebuilds from that id.
			prevValue = model.CommonData.SystemDB.Id;
			this.value = value;
		}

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
			model.RebuildSystem( value, null );
		}

		public void UnExecute()
		{
			model.RebuildSystem( prevValue, null );
		}
	}
}
