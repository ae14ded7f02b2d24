using System.Windows.Forms;

namespace STATUS.Processors
{
    /// <summary>
    /// The panel shown before a study is chosen ("Select Study Type"): there is nothing to calculate, and
    /// the report asks the user to pick a study.
    /// </summary>
    public class UINoProcessor : ProcessorUI
    {
        public UINoProcessor()
        {
            Name = "UINoProcessor";
            Controls.Add(new Label
            {
                Text = "Select a study type from the study selector to analyse the inspection data.",
                Dock = DockStyle.Top,
                Height = 60,
                Padding = new Padding(6),
            });
        }

        public override void ExecuteCalculation()
        {
        }

        public override void GenerateReport(ReportBuilder reportBuilder)
        {
            reportBuilder.H2("Select Study Type");
            reportBuilder.P("Select a study type from the study selector to analyse the inspection data.");
        }
    }
}
