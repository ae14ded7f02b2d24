/*
 * Undoable command that rebuilds the model's anchor table from a new list and, on undo, rebuilds
 * it from the list held before.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using MelteRio.Data;
using StatUs.UI.UndoRedo;

namespace MelteRio.UndoRedo
{
	public class AnkersCmd : ICommand
	{
		private Model model;
		private readonly List<Anker> value;
		private readonly List<Anker> prevValue;

		public AnkersCmd( Model model, List<Anker> value )
		{
			this.model = model;
			// This stores whatever AnkersUser returns when the command is built, and UnExecute
			// passes that same object to RebuildAnkers.
			prevValue = model.AnkersUser;
			this.value = value;
		}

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
			model.RebuildAnkers( value );
		}

		public void UnExecute()
		{
			model.RebuildAnkers( prevValue );
		}
	}
}
