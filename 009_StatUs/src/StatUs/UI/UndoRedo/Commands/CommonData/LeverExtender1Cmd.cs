/*
 * Undoable command for one change of LeverExtender1 on a shared CommonData object; Execute writes
 * the new value and UnExecute puts back the old one.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class LeverExtender1Cmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public LeverExtender1Cmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Read at construction, so create the command before changing the property; otherwise
            // undo would restore the new value.
            this.prevValue = cData.LeverExtender1;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return @"Расстояние от оси вертикальной нагрузки до места крепления удлинителя к профилю"; }
        }

        public void Execute()
        {
            this.cData.LeverExtender1 = this.value;
        }

        public void UnExecute()
        {
            this.cData.LeverExtender1 = this.prevValue;
        }
    }
}
