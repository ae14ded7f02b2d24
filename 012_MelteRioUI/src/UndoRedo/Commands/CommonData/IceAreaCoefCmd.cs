/*
 * Undoable edit of the ice coverage coefficient on CommonData. The constructor keeps the current
 * IceAreaCoef, Execute writes the new double and UnExecute writes back the kept one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение коэффициента покрытия поверхности гололедом
    /// </summary>
    public class IceAreaCoefCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;

        private readonly double value;
        private readonly double prevValue;
        #endregion

        #region Конструктор

        public IceAreaCoefCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            // No range check is made here, so whatever double is passed, including zero or a
            // negative number, is stored by Execute as given.
            prevValue = cData.IceAreaCoef;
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
            get { return "Коэффициент покрытия поверхности гололедом"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Running Execute again after UnExecute writes the same value, so redo yields an
            // identical result.
            cData.IceAreaCoef = value;
        }

        public void UnExecute()
        {
            cData.IceAreaCoef = prevValue;
        }

        #endregion

    }
}
