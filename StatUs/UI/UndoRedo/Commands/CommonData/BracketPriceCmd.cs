/*
 * An undoable command for the bracket price. The constructor captures the current price, Execute
 * writes the new value and UnExecute writes the captured one back. It must therefore be
 * constructed before anything else changes the price.
 */
using MelteRio.BL.Model;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Sets the bracket price configuration on SubSystemDB; null stands for the factory price.
    /// </summary>
    public class BracketPriceCmd : ICommand
    {
        readonly Model model;
        readonly string value;
        readonly string prevValue;

        public BracketPriceCmd(Model model, string value)
        {
            this.model = model;
            // Captured once here, so undoing after a redo still restores the price from before the
            // first Execute.
            prevValue = model.CommonData.SubSystemDB.BracketPrice;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Цена кронштейна";

        public void Execute()
        {
            model.CommonData.SubSystemDB.BracketPrice = value;
        }

        public void UnExecute()
        {
            model.CommonData.SubSystemDB.BracketPrice = prevValue;
        }
    }
}
