/*
 * Sets a TopData's intermediate wind coefficient together with IntermediateWindId, and restores
 * both as a pair on undo. Two constructors exist: one looks the coefficient up by row id, and the
 * other takes a typed number.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class IntermediateTopWindCmd : ICommand
    {
        readonly TopData topData;
        readonly double value;
        readonly double prevValue;
        readonly int idValue;
        readonly int idPrevValue;

        /// <summary>
        /// The coefficient is read from Dal.IntermediateTopDB (the rows the editors list) once, at
        /// construction. Redo reapplies that captured number even if the table entry changes later.
        /// </summary>
        public IntermediateTopWindCmd(TopData topData, int idValue)
        {
            this.topData = topData;
            idPrevValue = topData.IntermediateWindId;
            prevValue = topData.IntermediaWindCoef;
            this.idValue = idValue;
            value = Dal.IntermediateTopDB[idValue].Value;
        }

        /// <summary>
        /// For a coefficient not taken from the table, the id is stored as -1, and Execute writes
        /// -1 to IntermediateWindId alongside the given value.
        /// </summary>
        public IntermediateTopWindCmd(TopData topData, double value)
        {
            this.topData = topData;
            idPrevValue = topData.IntermediateWindId;
            prevValue = topData.IntermediaWindCoef;
            idValue = -1;
            this.value = value;
        }

        public void Execute()
        {
            // Both fields are written each time, so a command built from an id overwrites a
            // previously typed coefficient, and the other way round.
            topData.IntermediateWindId = idValue;
            topData.IntermediaWindCoef = value;
        }

        public void UnExecute()
        {
            // Restores the id and coefficient captured together at construction, whichever
            // constructor built the command.
            topData.IntermediateWindId = idPrevValue;
            topData.IntermediaWindCoef = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Коэффициент неразрезности для ветровой нагрузки"; }
        }
    }
}
