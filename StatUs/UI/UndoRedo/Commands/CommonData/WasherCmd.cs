/*
 * Sets the bracket washer id on the model's current CommonData, looking up model.CommonData on
 * each call instead of keeping one CommonData object.
 */
using MelteRio.BL.Model;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Sets only the washer id on SubSystemDB. No rebuild happens here, unlike SubSystemCmd.
    /// </summary>
    public class WasherCmd : ICommand
    {
        readonly Model model;
        readonly string value;
        readonly string prevValue;

        public WasherCmd(Model model, string value)
        {
            this.model = model;
            prevValue = model.CommonData.SubSystemDB.WasherId;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Шайба кронштейна";

        public void Execute()
        {
            // model.CommonData is looked up at call time, so if SetCommonDataCmd has replaced it
            // since construction, the id is written to the new object.
            model.CommonData.SubSystemDB.WasherId = value;
        }

        public void UnExecute()
        {
            model.CommonData.SubSystemDB.WasherId = prevValue;
        }
    }
}
