/*
 * Shows a schema editor control in a borderless, maximized window and loads it from whichever of
 * two owner kinds the constructor received. Reload and the center button both call the control's
 * Reload with the stored owner, passing false and true respectively. Escape and the minimize
 * button both close the window. Closing marks the control as closed and then disposes it.
 */
using MelteRio.UI;
using StatUs.UI.Controls.SchemaEditor;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    public partial class FrmSchemaEditorMini : Form
    {
        /// <summary>
        /// Each constructor sets only one of these two owners, so the other stays null.
        /// </summary>
        private readonly ISchemaEditor _owner;
        private readonly ITopSchemaEditor _topOwner;
        
        public FrmSchemaEditorMini(ISchemaEditor owner)
        {
            InitializeComponent();
            _owner = owner;
            CtrlSchemaEditor.Reload(owner, false);
            CtrlSchemaEditor.NoFocusedControls = new Control[] { btCenter, btMinimize }; //Не нуждаются в фокусе при включении мыши
            //При открытии окна создать задачу для установки фокуса на схему
            Shown += (s, e) => new Task(CtrlSchemaEditor.Activate).Start();
        }

        public FrmSchemaEditorMini(ITopSchemaEditor topOwner, bool canEdit)
        {
            InitializeComponent();
            _topOwner = topOwner;
            // CanEdit is assigned before Reload runs; the designer default is true.
            CtrlSchemaEditor.CanEdit = canEdit;
            CtrlSchemaEditor.Reload(topOwner, false);
            CtrlSchemaEditor.NoFocusedControls = new Control[] { btCenter, btMinimize }; //Не нуждаются в фокусе при включении мыши
            //При открытии окна создать задачу для установки фокуса на схему
            Shown += (s, e) => new Task(CtrlSchemaEditor.Activate).Start();
        }

        /// <summary>
        /// если разворачиваем после минимизации
        /// </summary>
        public void Reload()
        {
            if (_owner != null)
                CtrlSchemaEditor.Reload(_owner, false);
            // The checks are independent, but with one owner set, only one Reload call happens.
            if (_topOwner != null)
                CtrlSchemaEditor.Reload(_topOwner, false);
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
            try
            {
                if (CtrlSchemaEditor != null)
                    CtrlSchemaEditor.IsClosed = true;
            }
            finally
            {
                // Being in finally, Dispose still runs if setting IsClosed throws.
                CtrlSchemaEditor?.Dispose();
            }
        }

        private void btCenter_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the public Reload, this passes true. Exceptions are shown through
                // MessageService instead of escaping the click handler.
                if (_owner != null)
                    CtrlSchemaEditor.Reload(_owner, true);
                if (_topOwner != null)
                    CtrlSchemaEditor.Reload(_topOwner, true);
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }

        }
    }
}
