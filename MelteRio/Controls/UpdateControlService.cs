using System;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>
    /// Область массового изменения элемента: using (new UpdateControlService(control)) { ... }.
    /// Пока она открыта, элемент не перестраивает расположение; по выходу он перестраивается
    /// и перерисовывается один раз.
    /// </summary>
    public class UpdateControlService : IDisposable
    {
        private readonly Control control;

        public UpdateControlService(Control control)
        {
            this.control = control;
            control.SuspendLayout();
        }

        /// <summary>
        /// Число строк таблицы, если элемент — DataGridView
        /// </summary>
        public void SetRowCount(int count)
        {
            if (control is DataGridView dgv)
                dgv.RowCount = count;
        }

        public void Dispose()
        {
            if (control.IsDisposed) return;
            control.ResumeLayout(true);
            control.Invalidate(true);
        }
    }
}
