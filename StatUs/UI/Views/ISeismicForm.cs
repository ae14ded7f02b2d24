using System;
using System.Windows.Forms;
using MelteRio.Data;

namespace StatUs.UI.Views
{
    /// <summary>The window that edits the seismic input data (SeismicForms.Factory chooses it).</summary>
    public interface ISeismicForm : IDisposable
    {
        /// <summary>The edited seismic data.</summary>
        SeismicData SeismicData { get; }

        DialogResult ShowDialog(IWin32Window commonDataPanel);
    }
}
