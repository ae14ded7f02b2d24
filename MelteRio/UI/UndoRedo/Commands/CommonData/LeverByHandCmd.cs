/*
 * Sets the manually entered lever, SubSystemDB.LeverDBByHand on CommonData, as an undoable step.
 * The constructor keeps the current double, Execute writes the new value and UnExecute writes the
 * kept one.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение вылета, заданного вручную
    /// </summary>
    public class LeverByHandCmd : ICommand
    {
        #region Поля
        
        private readonly MelteRio.Data.CommonData cData;

        private readonly double value;
        private readonly double prevValue;
        #endregion

        #region Конструктор

        public LeverByHandCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Only this double changes here; IsMinLever and LeverDB have their own commands and
            // are left as they are.
            prevValue = cData.SubSystemDB.LeverDBByHand;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Вылет вручную 
        /// </summary>
        public string Name
        {
            get { return "Вылет вручную"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Any double is written as given; no check for zero or negative values is made here.
            cData.SubSystemDB.LeverDBByHand = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.LeverDBByHand = prevValue;
        }

        #endregion

    }
}
