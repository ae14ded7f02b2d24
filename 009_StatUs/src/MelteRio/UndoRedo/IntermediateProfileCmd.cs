/*
 * Undoable command that sets the intermediate profile id and coefficient in the common data as a
 * pair, so undo restores both together.
 */
using MelteRio.BL;
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class IntermediateProfileCmd : ICommand
	{
		private CommonData cData;
		private readonly double value;
		private readonly double prevValue;
		private readonly int idValue;
		private readonly int idPrevValue;

		/// <summary>
		/// The coefficient is taken from the IntermediateProfileDB entry at idValue, so the id must
		/// be valid there when the command is built.
		/// </summary>
		public IntermediateProfileCmd( Model model, int idValue )
		{
			cData = model.CommonData;
			idPrevValue = cData.IntermediateProfileId;
			prevValue = cData.IntermediateProfileCoef;
			this.idValue = idValue;
			value = model.IntermediateProfileDB[idValue].Value;
		}

		/// <summary>
		/// This uses the given coefficient directly and stores -1 as the id instead of looking
		/// anything up in the table.
		/// </summary>
		public IntermediateProfileCmd( Model model, double value )
		{
			cData = model.CommonData;
			idPrevValue = cData.IntermediateProfileId;
			prevValue = cData.IntermediateProfileCoef;
			idValue = -1;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Коэффициент неразрезности"; }
		}

		public void Execute()
		{
			// Both fields are written on each Execute, so a typed coefficient also overwrites the
			// earlier id with -1.
			cData.IntermediateProfileId = idValue;
			cData.IntermediateProfileCoef = value;
		}

		public void UnExecute()
		{
			cData.IntermediateProfileId = idPrevValue;
			cData.IntermediateProfileCoef = prevValue;
		}
	}
}
