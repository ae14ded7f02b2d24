/*
 * Records the first wind anchor held in CommonData when the command is built, then swaps
 * Anker1Wind between that value and the new one. Execute applies the new choice and UnExecute puts
 * back what was there before construction.
 */
using MelteRio.Data;
using MelteRio.Services;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение БД ветрового анкера
    /// </summary>
    public class Anker1WindCmd : ICommand
    {
        #region Поля

        private Data.CommonData cData;

        private readonly Anker value;
        private readonly Anker prevValue;
        #endregion

        #region Конструктор

        public Anker1WindCmd(Data.CommonData cData, Anker value)
        {
            this.cData = cData;
            // Read before any Execute, so undo returns to the anchor the user had when the command
            // was created.
            prevValue = cData.Anker1Wind;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Ветровой анкер"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.Anker1Wind = value;
        }

        public void UnExecute()
        {
            cData.Anker1Wind = prevValue;
        }

        #endregion

    }
}
