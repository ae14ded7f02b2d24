/*
 * Undoable swap of the whole CommonData object on the model. The object current at construction is
 * kept by reference and passed back to model.SetCommonData on undo.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class SetCommonDataCmd : ICommand
	{
		MelteRio.BL.Model.Model model;

		readonly MelteRio.Data.CommonData value;
		readonly MelteRio.Data.CommonData prevValue;

		public SetCommonDataCmd(Model model, MelteRio.Data.CommonData value)
		{
			this.model = model;

			// Read before any Execute, so the command has to be built while the old data is still
			// installed.
			prevValue = model.CommonData;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Пересчет схемы"; }
		}

		public void Execute()
		{
			model.SetCommonData(value);
		}

		public void UnExecute()
		{
			model.SetCommonData(prevValue);
		}
		#endregion
	}
}
