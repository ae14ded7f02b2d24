/*
 * Replaces the user's fastener table on the model. It passes either the new list or the one
 * RivetsUser held at construction to Model.RebuildUserRivets.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение таблицы метизов
    /// </summary>
    public class RivetsCmd : ICommand
    {
        #region Поля
        
        private BL.Model.Model model;
        private readonly List<RivetDB> value;
        private readonly List<RivetDB> prevValue;
        
        #endregion

        #region Конструктор

        public RivetsCmd(BL.Model.Model model, List<RivetDB> value)
        {
            this.model = model;
            // Only the reference is kept, so undo rebuilds from that same list object.
            prevValue = model.RivetsUser;
            this.value = value;
        }
        
        #endregion
        #region Свойства

        public CommandCategories Category
        {
            // Reported under the Rivets category rather than CommonData.
            get { return CommandCategories.Rivets; }
        }

        /// <summary>
        /// Таблица метизов
        /// </summary>
        public string Name
        {
            get { return "Таблица метизов"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Redo and undo both use RebuildUserRivets, so the command holds no copy of the
            // table's contents.
            model.RebuildUserRivets(value);
        }

        public void UnExecute()
        {
            model.RebuildUserRivets(prevValue);
        }

        #endregion

    }
}
