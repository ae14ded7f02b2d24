/*
 * Undoable replacement of the user anchor table. Both directions go through
 * model.RebuildUserAnkers, given either the new list or the list the model held when the command
 * was built.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class AnkersUserCmd : ICommand
	{
		readonly BL.Model.Model model;

		readonly List<Anker> value;
		readonly List<Anker> prevValue;

		public AnkersUserCmd(BL.Model.Model model, List<Anker> value)
		{
			this.model = model;

			// Keeps the list reference itself; no copy is made here.
			prevValue = model.AnkersUser;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.Ankers; }
		}

		public string Name
		{
			get { return "Таблица анкеров"; }
		}

		public void Execute()
		{
			model.RebuildUserAnkers(value);
		}

		public void UnExecute()
		{
			model.RebuildUserAnkers(prevValue);
		}
		#endregion
	}
}
