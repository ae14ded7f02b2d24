/*
 * Undoable change of the second wind anchor. The constructor reads Anker2Wind as the undo value,
 * Execute assigns the new anchor and UnExecute restores the recorded one.
 */
using MelteRio.Data;
using MelteRio.Services;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение второго ветрового анкера
    /// </summary>
    public class Anker2WindCmd : ICommand
    {
        #region Поля

        private Data.CommonData cData;

        private readonly Anker value;
        private readonly Anker prevValue;
        #endregion

        #region Конструктор

        public Anker2WindCmd(Data.CommonData cData, Anker value)
        {
            this.cData = cData;
            // Captured at construction, so the command must be created before Anker2Wind is
            // changed.
            prevValue = cData.Anker2Wind;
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
            // Same label as Anker1WindCmd, so both commands show identically wherever Name is
            // displayed.
            get { return "Ветровой анкер"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.Anker2Wind = value;
        }

        public void UnExecute()
        {
            cData.Anker2Wind = prevValue;
        }

        #endregion

    }
}
