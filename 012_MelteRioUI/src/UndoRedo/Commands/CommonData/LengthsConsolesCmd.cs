/*
 * Replaces the list of console lengths of the vertical profile in CommonData in place. The
 * constructor copies the current lengths, Execute clears LengthsConsoles and adds the new ones,
 * and UnExecute clears it and adds the copy back.
 */
using System.Collections.Generic;
using MelteRio.Data;
using MelteRio.Services;
using System.Collections;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Длины консолей вертикального профиля
    /// </summary>
    public class LengthsConsolesCmd : ICommand
    {
        #region Поля

        private Data.CommonData cData;
        
        /// <summary>
        /// Enumerated afresh on each Execute, not copied.
        /// </summary>
        private readonly IEnumerable<double> value;
        /// <summary>
        /// A private copy, so later edits to LengthsConsoles don't change what undo restores. An
        /// empty copy restores an empty collection.
        /// </summary>
        private List<double> prevValue = new List<double>();
        #endregion

        #region Конструктор

        public LengthsConsolesCmd(Data.CommonData cData, IEnumerable<double> value)
        {
            this.cData = cData;
            prevValue.AddRange(cData.LengthsConsoles);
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
            get { return "Длина консолей вертикального профиля"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.LengthsConsoles.Clear();
            cData.LengthsConsoles.AddRange(value);
        }

        public void UnExecute()
        {
            cData.LengthsConsoles.Clear();
            cData.LengthsConsoles.AddRange(prevValue);
        }

        #endregion

    }
}
