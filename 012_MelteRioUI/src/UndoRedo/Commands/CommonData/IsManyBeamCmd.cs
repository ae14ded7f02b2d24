/*
 * Toggles the multi-span scheme option on CommonData.SubSystemDB. The constructor reads IsManyBeam
 * as the undo value, Execute writes the requested flag and UnExecute writes the read one back.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение свойства  Работать с многопролетными схемами
    /// </summary>
    public class IsManyBeamCmd : ICommand
    {
        #region Поля

        private Data.CommonData cData;

        private readonly bool value;
        /// <summary>
        /// Captured once, so repeated undo and redo always alternate between the same two flags.
        /// </summary>
        private readonly bool prevValue;
        #endregion

        #region Конструктор

        public IsManyBeamCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // Read through SubSystemDB, which Execute and UnExecute look up again on each call
            // rather than keeping it.
            prevValue = cData.SubSystemDB.IsManyBeam;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Многопролетные схемы
        /// </summary>
        public string Name
        {
            get { return "Многопролетные схемы"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.SubSystemDB.IsManyBeam = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.IsManyBeam = prevValue;
        }

        #endregion

    }
}
