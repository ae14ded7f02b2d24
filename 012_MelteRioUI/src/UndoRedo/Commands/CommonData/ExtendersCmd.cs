/*
 * Replaces the contents of CommonData.ExtenderSelects in place. The constructor copies the current
 * entries into its own list. Execute clears the collection and fills it from the new sequence, and
 * UnExecute clears it and refills it from the copy.
 */
using System.Collections.Generic;
using MelteRio.Data;
using MelteRio.Services;
using System.Collections;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    public class ExtendersCmd : ICommand
    {
        #region Поля

        private readonly Data.CommonData cData;

        /// <summary>
        /// Kept as a sequence and enumerated anew on every Execute.
        /// </summary>
        private readonly IEnumerable<ExtenderSelect> value;
        /// <summary>
        /// A separate list, so later edits to ExtenderSelects don't alter what undo restores.
        /// </summary>
        private readonly List<ExtenderSelect> prevValue = new List<ExtenderSelect>();
        #endregion

        #region Конструктор

        public ExtendersCmd(Data.CommonData cData, IEnumerable<ExtenderSelect> value)
        {
            this.cData = cData;
            prevValue.AddRange(cData.ExtenderSelects);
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
            get { return "Марка удлинителя"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.ExtenderSelects.Clear();
            cData.ExtenderSelects.AddRange(value);
        }

        public void UnExecute()
        {
            cData.ExtenderSelects.Clear();
            cData.ExtenderSelects.AddRange(prevValue);
        }

        #endregion

    }
}
