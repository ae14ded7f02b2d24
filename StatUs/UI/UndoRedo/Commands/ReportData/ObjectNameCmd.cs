/*
 * Undoable command that sets the object name in ReportData and restores the earlier name on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class ObjectNameCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public ObjectNameCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Read at construction, so the command must be created before the edit is applied to
            // reportData.
            this.prevValue = reportData.ObjectName;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Название объекта";

        public void Execute()
        {
            this.reportData.ObjectName = this.value;
        }

        public void UnExecute()
        {
            this.reportData.ObjectName = this.prevValue;
        }
    }
}
