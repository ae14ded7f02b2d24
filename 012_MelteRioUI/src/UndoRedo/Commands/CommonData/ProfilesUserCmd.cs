/*
 * Changes the user's own profile table on the model rather than on CommonData. Execute and
 * UnExecute both hand a list to Model.RebuildUserProfiles: either the new list or the one
 * ProfilesUserFile held at construction.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение пользовательских профилей
    /// </summary>
    public class ProfilesUserCmd : ICommand
    {
        #region Поля
        
        private readonly BL.Model.Model model;
        private readonly List<ProfileDB> value;
        private readonly List<ProfileDB> prevValue;
        
        #endregion
        
        #region Конструктор

        public ProfilesUserCmd(BL.Model.Model model, List<ProfileDB> value)
        {
            this.model = model;
            // The list reference is kept, not its items, and undo passes that same list back to
            // RebuildUserProfiles.
            prevValue = model.ProfilesUserFile;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Пользовательские профили
        /// </summary>
        public string Name
        {
            get { return "Свои профили"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Both directions go through the same rebuild call, so this command writes no state
            // directly.
            model.RebuildUserProfiles(value);
        }

        public void UnExecute()
        {
            model.RebuildUserProfiles(prevValue);
        }

        #endregion

    }
}
