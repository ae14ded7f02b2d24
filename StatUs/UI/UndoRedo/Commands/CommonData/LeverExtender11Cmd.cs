/*
 * Undoable command that sets LeverData.DistExtender11ToFacing on one CommonData and restores the
 * value it had when the command was created.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class LeverExtender11Cmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public LeverExtender11Cmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // The earlier value is taken at construction time, not at the first Execute.
            prevValue = cData.LeverData.DistExtender11ToFacing;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к профилю";

        public void Execute()
        {
            cData.LeverData.DistExtender11ToFacing = value;
        }

        public void UnExecute()
        {
            cData.LeverData.DistExtender11ToFacing = prevValue;
        }
    }
}
