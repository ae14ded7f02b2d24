/*
 * Undoable command that sets the company logo image in ReportData and restores the earlier image
 * on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using System.Drawing;

    using MelteRio.Data;

    public class LogoCompanyCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly Image value;

        private readonly Image prevValue;

        public LogoCompanyCmd(ReportData reportData, Image value)
        {
            this.reportData = reportData;
            // Only references to the Image objects are held; the command neither copies nor
            // disposes them, and it reassigns the same objects on execute and undo.
            this.prevValue = reportData.LogoCompany;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Логотип организации";

        public void Execute()
        {
            this.reportData.LogoCompany = this.value;
        }

        public void UnExecute()
        {
            this.reportData.LogoCompany = this.prevValue;
        }
    }
}
