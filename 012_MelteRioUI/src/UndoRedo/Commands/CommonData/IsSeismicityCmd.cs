/*
 * Switches the seismic action option CommonData.IsSeismicity as an undoable step. It remembers the
 * flag from construction so that UnExecute can restore it after Execute has applied the new one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение Сейсмические воздействия
    /// </summary>
    public class IsSeismicityCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;
        
        #endregion

        #region Конструктор

        public IsSeismicityCmd(Data.CommonData cData, bool value) 
        {
            this.cData = cData;
            // Must be built before the flag is changed, or undo would restore the new value.
            prevValue = cData.IsSeismicity;
            this.value = value;
        }
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить Сейсмические воздействия
        /// </summary>
        public string Name
        {
            get { return "Сейсмические воздействия"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // A plain assignment, so Execute can run again after UnExecute as redo.
            cData.IsSeismicity = value;
        }

        public void UnExecute()
        {
            cData.IsSeismicity = prevValue;
        }

        #endregion

    }
}
