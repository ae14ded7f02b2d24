/*
 * Undoable command that applies one ResponsibilityData to several CommonData objects and, in the
 * same step, writes its Name into the model's ReportData.Responsibility text. Execute sets both
 * sides, and UnExecute restores both.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using System.Linq;

    using MelteRio.BL.Model;
    using MelteRio.Data;
    using MelteRio.Services;

    public class ResponsibilityDataCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData[] cDatas;

        private readonly ReportData reportData;

        private readonly ResponsibilityData value;

        private readonly ResponsibilityData[] prevValue;

        private readonly string textValue;

        private readonly string textPrevValue;

        public ResponsibilityDataCmd(Model model, ResponsibilityData value, params MelteRio.Data.CommonData[] cDatas)
        {
            this.cDatas = cDatas;
            // The ReportData reference is taken from the model now, so this command keeps writing
            // to this object even if the model later holds a different one.
            this.reportData = model.ReportData;
            this.value = value;
            this.prevValue = cDatas.Select(c => c.ResponsibilityData).ToArray();
            this.textValue = value.Name;
            // Report text before the change, restored by UnExecute.
            this.textPrevValue = this.reportData.Responsibility;
        }

        /// <summary>
        /// The two categories are combined with bitwise OR, so the command is tagged with both.
        /// </summary>
        public CommandCategories Category => CommandCategories.CommonData | CommandCategories.ReportData;

        public string Name => "Коэффициент ответственности";

        public void Execute()
        {
            foreach (var cData in this.cDatas)
            {
                // A separate deep copy for each target keeps the targets from sharing one
                // ResponsibilityData instance.
                cData.ResponsibilityData = BinarySerializer.DeepCopy(this.value);
            }

            this.reportData.Responsibility = this.textValue;
        }

        public void UnExecute()
        {
            for (var i = 0; i < this.cDatas.Length; i++)
            {
                this.cDatas[i].ResponsibilityData = this.prevValue[i];
            }

            this.reportData.Responsibility = this.textPrevValue;
        }
    }
}
