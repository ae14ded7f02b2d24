/*
 * Undoable change of the IsAnkerWind flag on common data, switching between the flag it had at
 * construction and the flag passed in.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Применять различные анкера на одном кронштейне
    /// </summary>
    public class IsAnkerWindCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        /// <summary>
        /// If value equals the current flag, Execute and UnExecute both write that same flag back.
        /// </summary>
        public IsAnkerWindCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.IsAnkerWind;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Применять различные анкера на одном кронштейне"; } }

        public void Execute()
        {
            cData.IsAnkerWind = value;
        }

        public void UnExecute()
        {
            cData.IsAnkerWind = prevValue;
        }
    }
}
