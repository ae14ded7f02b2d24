using System;
using System.Linq;
using STATUS;
using Xunit;
using Xunit.Abstractions;

namespace Status.Tests.Studies
{
    public class StudiesTests
    {
        private readonly ITestOutputHelper output;
        public StudiesTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Explore()
        {
            Controller.MainForm = new frmMain();
            try
            {
                Controller.MainForm.Show();
                Controller.New();
                Model.DataType = DataTypes.ActualLength;
                Model.Method = Methods.HitMiss; Model.Threshold = 0.5f; Model.Saturation = 0; Model.Gama = 95;
                Controller.MainForm.LoadParameters();
                double[] a = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
                double[] noise = { 3, -2, 4, -5, 1, 2, -3, 5, -1, -4, 2, 3 };
                for (int i = 0; i < a.Length; i++)
                {
                    var row = Model.DataInspection.NewRow();
                    row["GUID"] = Guid.NewGuid().ToString();
                    row["DTLength"] = (float)a[i];
                    row["Amplitude"] = (float)(15 + 7 * a[i] + noise[i]);
                    row["Hit"] = new[] { 0, 0, 1, 0, 0, 1, 1, 0, 1, 1, 1, 1 }[i] == 1;
                    row["Filtered"] = false;
                    Model.DataInspection.Rows.Add(row);
                }
                foreach (Action start in new Action[] { () => Controller.StartChartLogit(), () => Controller.StartChartProbit(), () => Controller.StartChartLogLog(), () => Controller.StartChartCLogLog() }) {
                start();
                output.WriteLine(Controller.MainForm.CurrentProcessorCaption + " " + System.Text.RegularExpressions.Regex.Match(Controller.MainForm.html.HTML, "RowSection'>(.*?)</tr>", System.Text.RegularExpressions.RegexOptions.Singleline).Groups[1].Value.Replace("\n", " "));
                }
                output.WriteLine("sat=" + Model.Saturation + " th=" + Model.Threshold + " g=" + Model.Gama + " " + Model.DataType + " " + Model.ConfidenceMethod);
                output.WriteLine(Controller.MainForm.html.HTML);
                var p = new STATUS.Processors.PAhatvsA();
                p.ProcessorData.LoadData(Model.DataInspection, Model.DataType);
                var res = p.DoExecuteCalculation2(40);
                output.WriteLine("N=" + res.ModelData.N + " Y=" + string.Join(",", res.ModelData.Y) + " X=" + string.Join(",", res.ModelData.X)+ " YC=" + string.Join(",", res.ModelData.YCensored));
                foreach (var it in res.Iterations.Take(6)) output.WriteLine(string.Join(",", it.Theta) + " d=" + string.Join(",", it.DeltaTheta) + " U=" + string.Join(",", it.U) + " L=" + it.Likelihood);
            }
            finally
            {
                Controller.MainForm.Dispose();
            }
        }
    }
}
