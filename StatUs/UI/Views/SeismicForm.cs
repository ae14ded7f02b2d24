/*
 * Dialog that edits a seismic data object directly. The constructor stores the object, builds the
 * controls, then Rebuild copies Score, K0, K1 and Kᴪ into the numeric boxes. Each box's
 * ValueChanged handler writes its value straight to the object, before Ok or Cancel is pressed,
 * and then calls Rebuild. The updating flag, set while Rebuild assigns values, makes the handlers
 * return early, so those assignments are not written back. Exceptions go to Error for reporting.
 */
using System;
using System.Windows.Forms;
using MelteRio;
using MelteRio.UI;
using StatUs.UI.Services;

namespace StatUs.UI.Views;

public partial class SeismicForm : Form
{
    /// <summary>Факт выполнения какой-либо настройки в результате кода</summary>
    private bool updating;
    public SeismicForm(MelteRio.Data.SeismicData_SP14_2018 seismicData)
    {
        try
        {
            SeismicData = seismicData;
            InitializeComponent();
            Rebuild();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    /// <summary>Сейсмические данные</summary>
    public MelteRio.Data.SeismicData_SP14_2018 SeismicData { get; }

    /// <summary>
    /// Перестроение формы.
    /// </summary>
    private void Rebuild()
    {
        try
        {
            // Setting a box's Value raises ValueChanged. That handler calls Rebuild again, and
            // this guard stops the re-entry.
            if (updating) return;
            updating = true;

            // The score box accepts 7 to 9 and the K boxes up to 5. The doubles are cast to
            // decimal.
            nudScore.Value = SeismicData.Score;
            nudK0.Value = (decimal)SeismicData.K0;
            nudK1.Value = (decimal)SeismicData.K1;
            nudKᴪ.Value = (decimal)SeismicData.Kᴪ;
        }
        catch (Exception ex)
        {
            Error(ex);
        }
        finally
        {
            // Cleared in finally so a failed assignment does not leave every handler disabled.
            updating = false;
        }
    }

    private static double GetValue(string txt)
    {
        double value = txt.ToDouble();
        if (value < 0) throw new FormatException();
        return value;
    }

    /// <summary>Обработка ошибки пользователя</summary>
    /// <param name="ex">Тип ошибки</param>
    void Error(Exception ex)
    {
        try
        {
            // Passes the owner's GetFile only when the owner is an IWorkForm, otherwise null.
            if (Owner is IWorkForm wf) BugService.Report(this, ex, wf.GetFile);
            else BugService.Report(this, ex, null);
        }
        catch (Exception ex1)
        {
            // If reporting itself fails, the report failure is shown as a message instead.
            MessageService.Error(ex1.ToString());
        }
    }

    #region ValueChanged
    // Сейсмичность
    private void nudScore_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (updating) return;
            SeismicData.Score = (int)nudScore.Value;
            // Re-reads the object, so the boxes show what it holds after its setter ran.
            Rebuild();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    // K0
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

    // K1
    private void nudK1_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (updating) return;
            SeismicData.K1 = (double)nudK1.Value;
            Rebuild();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    // Kᴪ
    private void nudKᴪ_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (updating) return;
            SeismicData.Kᴪ = (double)nudKᴪ.Value;
            Rebuild();
        }
        catch (Exception ex)
        {
            Error(ex);
        }
    }

    #endregion


}
