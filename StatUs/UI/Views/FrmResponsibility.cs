/*
 * Lets the user edit a CommonData's building-responsibility settings: a normal or increased mode,
 * a coefficient, a class name and a pick list of preset entries. Each control handler writes its
 * change into ResponsibilityData and then calls Rebuild, which sets every control from that data.
 * The updating flag makes handlers ignore the change events Rebuild itself raises. On closing, an
 * IceService built from the data decides whether the dialog may close with its result. Exceptions
 * go through Error to the bug reporter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Countries;
using MelteRio.Data;
using StatUs.BL.LoadServices;

namespace StatUs.UI.Views
{
    public partial class FrmResponsibility : Form
    {
        /// <summary>
        /// True only while Rebuild writes values into controls. Handlers return early while it is
        /// set, so programmatic changes to Checked, Value or the grid are not taken as user edits
        /// that would call Rebuild again.
        /// </summary>
        private bool updating;

        public FrmResponsibility( CommonData cData )
        {
            try
            {
                InitializeComponent();

                // The form works on the object DeepCopy returns, not on cData. Callers read the
                // edited result through the CommonData property.
                CommonData = MelteRio.Services.BinarySerializer.DeepCopy( cData );

                MelteRio.Controls.ControlMethods.AutoHeightButtons( pnCalculation );
                MelteRio.Controls.ControlMethods.AutoHeightButtons( pnReport );

                Rebuild();
            }
            catch( Exception ex )
            {
                Error( ex );
            }
        }

        public CommonData CommonData { get; }

        public ResponsibilityData ResponsibilityData => CommonData.ResponsibilityData;

        private void Rebuild()
        {
            try
            {
                if( updating ) return;
                // Stops the form from redrawing while many controls change. The finally block
                // passes IntPtr.Zero to release the lock even when an exception occurs.
                LockWindowUpdate( Handle );
                updating = true;

                var model = CountryModel.Factory( CommonData );

                // The coefficient and pick-list groups are shown only in increased-responsibility
                // mode.
                gbCalculation.Visible =
                gbList.Visible = ResponsibilityData.IsResponsibility;

                btResponsibility.Checked       = ResponsibilityData.IsResponsibility;
                btResponsibilityOff.Checked   = !ResponsibilityData.IsResponsibility;

                MelteRio.Controls.ControlMethods.SetChecked( gbMode );
                                          nudCoef.Value    = (decimal) ResponsibilityData.Coef;
                                             tbName.Text   = ResponsibilityData.Name;

                // The predicate marks the row whose item Equals the current ResponsibilityData as
                // the selection.
                gridResponsibility.Reload( ResponsibilityData.ModelViews, ( item, pos ) => item.Equals( ResponsibilityData ) );
            }
            catch( Exception ex )
            {
                Error( ex );
            }
            finally
            {
                LockWindowUpdate( IntPtr.Zero );
                updating = false;
            }
        }

        private void Error( Exception ex )
        {
            try
            {
                // When the owner is an IWorkForm, its GetFile is passed to the report. Otherwise a
                // null action is passed.
                if( Owner is IWorkForm owner )
                {
                    UI.Services.BugService.Report( this, ex, owner.GetFile );
                }
                else
                {
                    UI.Services.BugService.Report( this, ex, (Action<string>) null );
                }
            }
            catch( Exception errorEx )
            {
                // If reporting itself fails, a plain message box shows that second exception
                // instead.
                MelteRio.UI.MessageService.Error( errorEx.ToString() );
            }
        }

        private void btResponsibility_CheckedChanged( object sender, EventArgs e )
        {
            try
            {
                if( updating ) return;
                ResponsibilityData.IsResponsibility = true;
                // The name comes from the first preset with Coef above 1.0, or null if there is
                // none. Coef is left unchanged.
                ResponsibilityData.Name             = ResponsibilityData.ModelViews.FirstOrDefault( vm => vm.Coef > 1.0 )?.Name;
                Rebuild();
            }
            catch( Exception ex )
            {
                Error( ex );
            }
        }

        private void btResponsibilityOff_CheckedChanged( object sender, EventArgs e )
        {
            try
            {
                if( updating ) return;
                ResponsibilityData.IsResponsibility = false;
                // The name comes from the first preset whose Coef MathMethods.Is treats as equal
                // to 1.0.
                ResponsibilityData.Name             = ResponsibilityData.ModelViews.FirstOrDefault( vm => MelteRio.Services.MathMethods.Is( vm.Coef, 1.0 ) )?.Name;
                Rebuild();
            }
            catch( Exception ex )
            {
                Error( ex );
            }
        }

        private void nudCoef_ValueChanged( object sender, EventArgs e )
        {
            try
            {
                if( updating ) return;
                if( !( sender is MelteRio.Controls.FNumericUpDown nud ) ) return;

                // Only Coef changes; the decimal is cast to double and Name keeps its value.
                ResponsibilityData.Coef = (double) nud.Value;
                Rebuild();
            }
            catch( Exception ex )
            {
                Error( ex );
            }
        }

        private void gridResponsibility_ValueChanged( object sender, SourceGrid2.ValueChangedEventArgs e )
        {
            try
            {
                if( updating ) return;

                // Replaces the whole ResponsibilityData with the selected row's data, so
                // IsResponsibility, Coef and Name all switch together.
                CommonData.ResponsibilityData = MelteRio.Services.BinarySerializer.DeepCopy( gridResponsibility.SelectedItem );

                Rebuild();
            }
            catch( Exception ex )
            {
                Error( ex );
            }
        }

        private void FrmResponsibility_FormClosing( object sender, FormClosingEventArgs e )
        {
            try
            {
                var iceService = IceService.Factory( CommonData );
                // On failed validation the result is forced to Cancel. Yes sets e.Cancel and keeps
                // the form open; No closes it with Cancel.
                if( !iceService.IsValidate )
                {
                    DialogResult = DialogResult.Cancel;
                    string text = "Не все поля заполнены." +
                                "\n\nЗаполните все поля и повторите попытку." +
                                "\n\nНажмите \"Да\" чтобы продолжить заполнять поля в текущем окне," +
                                "\nНажмите \"Нет\" чтобы выйти из текущего окна без сохранения данных." +
                                "\n\nПродолжить заполнять поля?";
                    if( MelteRio.UI.MessageService.Question( text, MessageBoxButtons.YesNo ) == DialogResult.Yes )
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch( Exception ex )
            {
                Error( ex );
            }
        }
    }
}
