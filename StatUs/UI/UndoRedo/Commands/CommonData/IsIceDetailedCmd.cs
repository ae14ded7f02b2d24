/*
 * Undoable change of the IsDetailed flag in cData.IceData. The ice Mode set by IsIceCmd is
 * separate and is not touched here.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Детальный расчет в зимний период
    /// </summary>
    public class IsIceDetailedCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        /// <summary>
        /// The earlier flag is read from IceData.IsDetailed itself, the same property that both
        /// methods assign.
        /// </summary>
        public IsIceDetailedCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.IceData.IsDetailed;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Детальный расчет в зимний период"; } }

        public void Execute()
        {
            cData.IceData.IsDetailed = value;
        }

        public void UnExecute()
        {
            cData.IceData.IsDetailed = prevValue;
        }
    }
}
