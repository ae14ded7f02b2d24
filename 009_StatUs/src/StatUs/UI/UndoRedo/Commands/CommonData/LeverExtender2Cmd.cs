/*
 * Undoable command for one change of LeverExtender2 on a shared CommonData object; Execute applies
 * the stored value and UnExecute writes back the earlier one.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class LeverExtender2Cmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public LeverExtender2Cmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Captured when the command is built, so it must exist before the property changes, or
            // UnExecute would write back the new value.
            this.prevValue = cData.LeverExtender2;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return @"Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну"; }
        }

        public void Execute()
        {
            this.cData.LeverExtender2 = this.value;
        }

        public void UnExecute()
        {
            this.cData.LeverExtender2 = this.prevValue;
        }
    }
}
