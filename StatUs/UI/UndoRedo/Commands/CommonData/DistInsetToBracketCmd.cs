/*
 * Undoable change of the inset-to-bracket distance kept in cData.SubSystemDB. The constructor
 * reads the current distance and the two methods assign the new or the saved number.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Расстояние от вставки до кронштейна
    /// </summary>
    public class DistInsetToBracketCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        /// <summary>
        /// Because prevValue is read once at construction, repeated Execute/UnExecute pairs toggle
        /// between the same two numbers, e.g. 55 and 40.
        /// </summary>
        public DistInsetToBracketCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.SubSystemDB.DistInsetToBracket;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Расстояние от вставки до кронштейна"; } }

        public void Execute()
        {
            cData.SubSystemDB.DistInsetToBracket = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.DistInsetToBracket = prevValue;
        }
    }
}
