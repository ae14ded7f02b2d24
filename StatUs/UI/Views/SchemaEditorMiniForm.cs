/*
 * Shows a SchemaEditorControl in a borderless, maximized window, loaded from either an
 * ISchemaEditor or an ITopSchemaEditor depending on which constructor is used. Reload and the
 * center button both reload the control from whichever owner was given. Closing with the minimize
 * button or Escape marks the control as closed and then disposes it.
 */
using StatUs.UI.Controls.SchemaEditor;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelteRio.UI;


namespace StatUs.UI.Views
{
    public partial class SchemaEditorMiniForm : Form
    {
        /// <summary>
        /// Each constructor sets only one of these two fields, so the other stays null and the null
        /// checks below pick the right Reload overload.
        /// </summary>
        private readonly ISchemaEditor owner;
        private readonly ITopSchemaEditor topOwner;

        public SchemaEditorMiniForm(ISchemaEditor owner)
        {
            InitializeComponent();

            this.owner = owner;
            SchemaEditorControl.Reload(owner);
            SchemaEditorControl.NoFocusedControls = new Control[] { btCenter, btMinimize };
            // Activate runs on a thread-pool task started after the form is first shown, so the
            // Shown handler returns without waiting for it.
            Shown += (s, e) => new Task(SchemaEditorControl.Activate).Start();
        }

        public SchemaEditorMiniForm(ITopSchemaEditor topOwner, bool canEdit)
        {
            InitializeComponent();

            this.topOwner = topOwner;
            SchemaEditorControl.CanEdit = canEdit;
            SchemaEditorControl.Reload(topOwner);
            SchemaEditorControl.NoFocusedControls = new Control[] { btCenter, btMinimize };
            Shown += (s, e) => new Task(SchemaEditorControl.Activate).Start();
        }

        public void Reload()
        {
            if (owner != null) SchemaEditorControl.Reload(owner);
            if (topOwner != null) SchemaEditorControl.Reload(topOwner);
        }

        private void BtMinimize_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SchemaEditorMiniForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void SchemaEditorMiniForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The finally block disposes the control even if setting IsClosed throws.
            try
            {
                if (SchemaEditorControl != null) SchemaEditorControl.IsClosed = true;
            }
            finally
            {
                SchemaEditorControl?.Dispose();
            }
        }

        private void btCenter_Click(object sender, EventArgs e)
        {
            // Reload errors are reported through MessageService rather than escaping the click
            // handler.
            try
            {
                if (owner != null) SchemaEditorControl.Reload(owner, true);
                if (topOwner != null) SchemaEditorControl.Reload(topOwner, true);
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }
    }
}
