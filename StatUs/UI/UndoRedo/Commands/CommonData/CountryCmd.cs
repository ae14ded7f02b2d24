/*
 * Undoable change of the country in common data, holding the new and the earlier value so Execute
 * and UnExecute just assign one or the other.
 */
using MelteRio.Data;
using MelteRio.Data.Enums;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Страна
    /// </summary>
    public class CountryCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly Country value;
        readonly Country prevValue;

        /// <summary>
        /// The earlier country is read here, so create the command before assigning the new one.
        /// </summary>
        public CountryCmd(MelteRio.Data.CommonData cData, Country value)
        {
            this.cData = cData;
            this.prevValue = cData.Country;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Страна"; } }

        public void Execute()
        {
            cData.Country = value;
        }

        public void UnExecute()
        {
            cData.Country = prevValue;
        }
    }
}
