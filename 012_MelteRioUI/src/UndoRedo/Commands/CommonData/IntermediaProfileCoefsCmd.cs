/*
 * Swaps the array of continuity coefficients for the intermediate profile held in CommonData. The
 * constructor keeps a reference to the current array, Execute installs the new array and UnExecute
 * reinstates the old one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение Коэффициента неразрезности для промежуточного профиля
    /// </summary>
    public class IntermediaProfileCoefsCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;
        private readonly Data.Input.SelectedValue[] value;
        private readonly Data.Input.SelectedValue[] prevValue;
        
        #endregion

        #region Конструктор

        public IntermediaProfileCoefsCmd(Data.CommonData cData, Data.Input.SelectedValue[] value)
        {
            this.cData = cData;
            // Only the array reference is kept, not its elements, so any later edits made inside
            // that array are what undo brings back.
            prevValue = cData.IntermediateProfileCoefs;
            this.value = value;
        }
        
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить коэффициент неразрезности для промежуточного профиля
        /// </summary>
        public string Name
        {
            get { return "Коэффициент неразрезности для промежуточного профиля"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // The caller's array becomes the live one, so changing it afterwards also changes
            // CommonData.
            this.cData.IntermediateProfileCoefs = value;
        }

        public void UnExecute()
        {
            cData.IntermediateProfileCoefs = prevValue;
        }

        #endregion

    }
}
