/*
 * Undoable change of the washer id on the subsystem record. The record is reached through
 * model.CommonData at each call and is not cached, so the change applies to whichever CommonData
 * the model holds at that time.
 */
using MelteRio.BL.Model;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class WasherCmd : ICommand
	{
		MelteRio.BL.Model.Model model;

		readonly string value;
		readonly string prevValue;

		public WasherCmd(Model model, string value)
		{
			this.model = model;

			prevValue = model.CommonData.SubSystemDB.WasherId;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Шайба кронштейна"; }
		}

		public void Execute()
		{
			model.CommonData.SubSystemDB.WasherId = value;
		}

		public void UnExecute()
		{
			model.CommonData.SubSystemDB.WasherId = prevValue;
		}
		#endregion
	}
}
