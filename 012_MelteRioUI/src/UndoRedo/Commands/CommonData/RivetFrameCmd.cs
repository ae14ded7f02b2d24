/*
 * Changes how the bracket is fastened to the guide, which is the RivetDB stored in
 * CommonData.SubSystemDB.RivetFrame. The constructor keeps the current entry, Execute sets the new
 * one and UnExecute sets the kept one back.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение Крепление кронштейна к направляющей
    /// </summary>
    public class RivetFrameCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;
        private readonly RivetDB value;
        /// <summary>
        /// The entry that was current when the command was made, used only by UnExecute.
        /// </summary>
        private readonly RivetDB prevValue;
        
        #endregion

        #region Конструктор

        public RivetFrameCmd(Data.CommonData cData, RivetDB value) 
        {
            this.cData = cData;
            // Read at construction through SubSystemDB, which both methods look up again when they
            // run.
            prevValue = cData.SubSystemDB.RivetFrame;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить Крепление кронштейна к направляющей
        /// </summary>
        public string Name
        {
            get { return "Крепление кронштейна к направляющей"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.SubSystemDB.RivetFrame = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.RivetFrame = prevValue;
        }

        #endregion

    }
}
