using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using STATUS.Processors;

namespace STATUS
{
    /// <summary>
    /// Tools > Recommend Model: fits each POD model to the inspection data and lists their AIC and BIC. Only fits of
    /// the same response are compared: the four hit/miss links with each other, the one with the lowest AIC being
    /// recommended; â vs. a fits the signal itself, whose likelihood is of another kind, and stands on its own.
    /// </summary>
    public class frmRecomendModel : Form
    {
        internal const string AhatVsA = "â vs. a";
        private readonly ListView lstModels = new ListView { View = View.Details, FullRowSelect = true, Location = new Point(12, 12), Size = new Size(396, 210) };
        private readonly Label lblRecommendation = new Label { Location = new Point(12, 230), Size = new Size(396, 20), Font = new Font("Tahoma", 9F, FontStyle.Bold) };

        public frmRecomendModel()
        {
            Text = "Recommend Model";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 290);
            lstModels.Columns.Add("Model", 150);
            lstModels.Columns.Add("AIC", 110);
            lstModels.Columns.Add("BIC", 110);
            var cmdClose = new Button { Text = "Close", DialogResult = DialogResult.OK, Location = new Point(333, 258) };
            Controls.AddRange(new Control[] { lstModels, lblRecommendation, cmdClose });
            AcceptButton = CancelButton = cmdClose;
            Load += (s, e) => Compare();
        }

        /// <summary>The models that fit the current method: â vs a needs measured responses, hit/miss data has none.</summary>
        internal static List<KeyValuePair<string, ProcessorWrapper>> Candidates()
        {
            var list = new List<KeyValuePair<string, ProcessorWrapper>>();
            if (Model.Method != Methods.HitMiss) list.Add(new KeyValuePair<string, ProcessorWrapper>(AhatVsA, new PAhatvsA()));
            list.Add(new KeyValuePair<string, ProcessorWrapper>("Logit", new PLogit()));
            list.Add(new KeyValuePair<string, ProcessorWrapper>("LogLog", new PLogLog()));
            list.Add(new KeyValuePair<string, ProcessorWrapper>("Probit", new PProbit()));
            list.Add(new KeyValuePair<string, ProcessorWrapper>("CLogLog", new PCLogLog()));
            return list;
        }

        /// <summary>Fits every candidate on its own copy of the data; a model that fails to fit (throws, or gives a NaN likelihood) is listed without figures.</summary>
        internal static List<Tuple<string, double, double>> Fit()
        {
            var results = new List<Tuple<string, double, double>>();
            foreach (var candidate in Candidates())
            {
                var data = new ProcessorDataList();
                data.LoadData(Model.DataInspection, Model.DataType);
                data.LawnData(LawnTypes.A);
                candidate.Value.ProcessorData = data;
                try
                {
                    candidate.Value.ExecuteCalculation();
                    // A fit whose likelihood is NaN gives the sentinel AIC 0 and BIC -1 (Generic): it failed.
                    bool failed = candidate.Value.AIC == 0.0 && candidate.Value.BIC == -1.0;
                    results.Add(Tuple.Create(candidate.Key, failed ? double.NaN : candidate.Value.AIC, failed ? double.NaN : candidate.Value.BIC));
                }
                catch (Exception)
                {
                    results.Add(Tuple.Create(candidate.Key, double.NaN, double.NaN));
                }
            }
            return results;
        }

        private void Compare()
        {
            Cursor = Cursors.WaitCursor;
            var results = Fit();
            var signal = lstModels.Groups.Add("signal", "Signal response, not compared with the links");
            var links = lstModels.Groups.Add("links", "Hit/miss links, compared by AIC");
            foreach (var r in results)
                lstModels.Items.Add(new ListViewItem(new[] { r.Item1, FormatFit(r.Item2), FormatFit(r.Item3) }, r.Item1 == AhatVsA ? signal : links));
            string best = results.Where(r => r.Item1 != AhatVsA && !double.IsNaN(r.Item2)).OrderBy(r => r.Item2).Select(r => r.Item1).FirstOrDefault();
            lblRecommendation.Text = best == null ? "No hit/miss model could be fitted to this data." : "Recommended hit/miss model: " + best;
            Cursor = Cursors.Default;
        }

        private static string FormatFit(double value) => double.IsNaN(value) ? "failed" : value.ToString("0.000");
    }
}
