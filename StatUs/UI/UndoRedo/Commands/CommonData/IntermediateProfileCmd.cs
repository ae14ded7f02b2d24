/*
 * Undoable change of the intermediate profile selection, an id and a coefficient that Execute and
 * UnExecute set together. The int constructors take the coefficient from Dal.IntermediateDB. The
 * double constructors store a typed coefficient with id -1, and the Model overloads forward
 * model.CommonData.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class IntermediateProfileCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;
        readonly int idValue;
        readonly int idPrevValue;
        /// <summary>
        /// Overload choice follows the argument type: a literal 2 selects this id form, while 2.0
        /// selects the coefficient form.
        /// </summary>
        public IntermediateProfileCmd(Model model, int idValue) : this(model.CommonData, idValue) { }

        /// <summary>
        /// On the given common data: the schema editor's panel passes its schema's.
        /// </summary>
        public IntermediateProfileCmd(MelteRio.Data.CommonData cData, int idValue)
        {
            this.cData = cData;
            this.idPrevValue = cData.IntermediateProfileId;
            this.prevValue = cData.IntermediateProfileCoef;
            this.idValue = idValue;
            // The coefficient is looked up once here, so later edits to that entry do not reach
            // this command. For example, id 3 with Value 0.8 makes Execute set Id 3 and Coef 0.8.
            this.value = Dal.IntermediateDB[idValue].Value;
        }
        public IntermediateProfileCmd(Model model, double value) : this(model.CommonData, value) { }

        public IntermediateProfileCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.idPrevValue = cData.IntermediateProfileId;
            this.prevValue = cData.IntermediateProfileCoef;
            this.idValue = -1;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Коэффициент неразрезности"; } }

        public void Execute()
        {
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
