/*
 * Edits a SeismicData object through five numeric fields. Each field's ValueChanged handler writes
 * its value into the object and then calls Rebuild, which reloads all five fields from the object.
 * While Rebuild is assigning values, the updating flag makes every handler return at once, so
 * those assignments are not written back. Any exception goes to Error.
 */
using System;
using System.Windows.Forms;
using StatUs.UI.Services;
using MelteRio.Data;
using MelteRio.UI;

namespace StatUs.UI.Views
{
    public partial class FrmSeismicSP14_13330_2018_2 : Form, ISeismicForm
    {
        /// <summary>
        /// True only while Rebuild is assigning field values; every handler checks it before
        /// writing.
        /// </summary>
        bool updating  = false;
        public FrmSeismicSP14_13330_2018_2(SeismicData seismicData)
        {
            try
            {
                SeismicData = seismicData;
                InitializeComponent();
                // Called after InitializeComponent, once the fields exist, to load the object's
                // current values.
                Rebuild();
            }
            catch(Exception ex)
            {
                Error(ex);
            }
        }

        public SeismicData SeismicData { get; }

        void Rebuild()
        {
            try
            {
                // A nested call does nothing, so a Rebuild already in progress is not restarted.
                if (updating) return;
                updating = true;
                // The designer sets Score to 7–9 and the other fields to at most 5. An exception
                // here skips the remaining assignments and is reported by Error.
                nudScore.Value = (decimal)SeismicData.Score; 
                nudAr.Value = (decimal)SeismicData.Ar;
                nudK0.Value = (decimal)SeismicData.K0;
                nudK1f.Value = (decimal)SeismicData.K1f;
                nudB.Value = (decimal)SeismicData.B; 
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                // Cleared in finally; if it stayed true after an exception, every handler would
                // stop saving edits.
                updating = false;
            }
        }

        void Error(Exception ex)
        {
            try
            {
                // When the owner is an IWorkForm, its GetFile goes with the report.
                var workForm = Owner as IWorkForm;
                if (workForm != null)
                    BugService.Report(this, ex, workForm.GetFile);
                else BugService.Report(this, ex);
            }
            catch (Exception e)
            {
                // Used when the report call itself throws; it shows that second exception.
                MessageService.Error(e.ToString());
            }
        }

        private void nudScore_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating) return;
                // The integer cast drops any fraction.
                SeismicData.Score = (int)nudScore.Value;
                Rebuild();
            }
            catch(Exception ex)
            {
                Error(ex);
            }
        }

        private void nudAr_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating) return;
                SeismicData.Ar = (double)nudAr.Value;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudK0_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating) return;
                SeismicData.K0 = (double)nudK0.Value;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudK1f_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating) return;
                SeismicData.K1f = (double)nudK1f.Value;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudB_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating) return;
                SeismicData.B = (double)nudB.Value;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Passes the panel on as the dialog's owner, which Error later reads as Owner.
        /// </summary>
        DialogResult ISeismicForm.ShowDialog(IWin32Window commonDataPanel) => ShowDialog(commonDataPanel);
    }
}
