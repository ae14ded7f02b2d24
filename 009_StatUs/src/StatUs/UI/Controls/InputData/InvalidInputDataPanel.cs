/*
 * Turns a calculation's failure flags into a list of clickable hints. The constructor tags each
 * link or panel with an enum value naming one input field or condition. Reload then shows or hides
 * these controls and rewrites some texts from the view model and the status flags. A click reads
 * the tag back and raises ButtonClick with a ResponseCalculateModel that carries just that one
 * flag. Exceptions from the constructor and from clicks are passed to the Error event rather than
 * thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Model;
using MelteRio.BL.Services;
using MelteRio.BL;
using MelteRio.Data;

namespace StatUs.UI.Controls.InputData
{
    public partial class InvalidInputDataPanel : UserControl
    {
        public InvalidInputDataPanel()
        {
            try
            {
                // Tags must be set after InitializeComponent, because the controls do not exist
                // before it. button_Click picks the response field by the tag's enum type, so a
                // tag's type decides which field a click fills.
                InitializeComponent();
                lbAlloyFrameSet.Tag = InvalidSchemaData.AlloyFrame;
                lbAlloyTopSet.Tag = InvalidTopSchemaData.TopAlloy;
                lbVProfile.Tag = InvalidSchemaData.VProfile1;
                lbProfileConnector.Tag = InvalidSchemaData.ProfileConnector;
                lbTopProfile.Tag = InvalidTopSchemaData.TopProfile;
                lbTopProfileLoad.Tag = InvalidTopSchemaData.TopProfileLoad;
                lbKnerWind.Tag = InvalidSchemaData.KnerWind;
                lbKnerWindTop.Tag = InvalidTopSchemaData.KnerWindTop;
                lbResponsibility.Tag = InvalidData.ResponsibilityBuilding;
                lbSeismic.Tag = InvalidData.IsSeismic;
                lbStepVProfile.Tag = InvalidSchemaData.StepVProfile1Gor;
                lbWidthFacade.Tag = InvalidData.WidthFacade;
                lbHeightUsed.Tag = InvalidData.HeightUsed;
                lbHeightBuilding.Tag = InvalidData.BuildingHeight;
                lbDistWeightToVProfile.Tag = InvalidSchemaData.DistWeigthToVUpProfile;
                lbFacingElementHeight.Tag = InvalidSchemaData.FacingElementHeight;
                lbWeight.Tag = InvalidData.IsSeismic;
                lbLever.Tag = InvalidSchemaData.LeverFrame;
                lbVProfileLength.Tag = InvalidSchemaData.VProfile;
                lbTopSpanLength.Tag = InvalidTopSchemaData.TopSpanLength;
                lbSpanCount.Tag = InvalidSchemaData.SpanCount;
                lbBeamCount.Tag = InvalidSchemaData.BeamCount;
                lbHPofile1.Tag = InvalidSchemaData.HProfile1;
                lbHPofile2.Tag = InvalidSchemaData.HProfile2;
                lbBracket1.Tag = InvalidSchemaData.Bracket1;
                lbBracket2.Tag = InvalidSchemaData.Bracket2;
                lbStepHBrackets1.Tag = InvalidSchemaData.StepHBrackets1;
                lbStepHBrackets2.Tag = InvalidSchemaData.StepHBrackets2;
                pnVSchema.Tag = InvalidInputDataGlobal.VerticalSchemaData;
                // The panel and its link share one tag, so a click on the link reports the same
                // flag the panel stands for.
                pnNoAnchoringRivet.Tag = btNoAnchoringRivet.Tag = InvalidInputDataGlobal.AnchoringRivet;
            }
            catch (Exception exception)
            {
                // No handler can be attached while the constructor is still running, so Error has
                // no subscribers here and the exception ends at this catch.
                OnError(exception);
            }
        }

        public event EventHandler<ResponseCalculateModel> ButtonClick;
        public event EventHandler<Exception> Error;

        public void Reload(InputDataViewModel viewModel, CalculationStatus calculationStatus)
        {
            var model = viewModel.Model;
            var commonData = viewModel.CommonData;

            // Only controls directly inside the outer panel whose Tag is a CalculationStatus are
            // switched here. The steps below run afterwards and override visibility for the
            // bracket, horizontal-profile and wall-hint controls.
            foreach (Control control in pnInvalidateDataError.Controls)
                if (control.Tag is CalculationStatus status)
                    control.Visible = calculationStatus.HasFlag(status);

            CommonDataPanelService.RebuildWindError(commonData, calculationStatus, lbWidthFacade, lbHeightUsed, lbHeightBuilding, 
                lbWindCoefAero, lbWindCoefAeroPlus, lbWindCalc, lbWindCalcPlus, lbWindDeflect, lbWindDeflectPlus);

            var Bstate = BracketsStateService.GetState(commonData);
            lbBracket1.Text = Bstate.B1Text;
            lbStepHBrackets1.Text = "Шаг " + BracketsStateService.Parents[Bstate.B1Text] + ", м";
            // When the second bracket is not visible, its label and step texts keep whatever an
            // earlier Reload set.
            if (model.Bracket2Visible)
            {
                lbBracket2.Text = Bstate.B2Text;
                lbStepHBrackets2.Text = "Шаг " + BracketsStateService.Parents[Bstate.B2Text] + ", м";
            }
            // Each bracket link is shown only if its list has items and its own error flag is set.
            // An empty list hides it even when the flag is on.
            lbBracket1.Visible = model.Brackets1View.Any() && calculationStatus.HasFlag(CalculationStatus.BracketFirstFirstError);
            lbBracket2.Visible = model.Brackets2View.Any() && calculationStatus.HasFlag(CalculationStatus.BracketFirstSecondError);

            var HPstate = HProfilesStateService.GetState(commonData);
            if (HPstate.HP1Visibility) lbHPofile1.Text = HPstate.HP1Text;
            var HP2Vis = HPstate.HP2Visibility;
            if (HP2Vis) lbHPofile2.Text = HPstate.HP2Text;
            lbHPofile1.Visible = model.HProfilesView.Any() && calculationStatus.HasFlag(CalculationStatus.HorProfileFirstError);
            // The second profile also needs HP2Visibility, the same value that gated its text.
            lbHPofile2.Visible = model.HProfilesView.Any() && calculationStatus.HasFlag(CalculationStatus.HorProfileSecondError) && HP2Vis;


            // The wall hint and its button appear together, only when consoles differ from the
            // vertical profile and the wall is a single material.
            lbDifferentWall.Visible = btDifferentWall.Visible = commonData.ConsolesVProfile != ConsoleProfile.Same
                                    && commonData.IsSameWall;

            lbMain.Visible = calculationStatus.HasFields();
        }

        private void button_Click(object sender, EventArgs e)
        {
            try
            {
                // The response starts empty. Since a tag holds one enum value, only one field gets
                // set. For example, the vertical-profile link yields InvalidSchemaData = VProfile1
                // with every other field left at its default.
                if (!(sender is Control control)) return;
                var response = new ResponseCalculateModel();
                if (control.Tag is InvalidData d)
                {
                    response.InvalidData |= d;
                }
                if (control.Tag is InvalidSchemaData s)
                {
                    response.InvalidSchemaData |= s;
                }
                if (control.Tag is InvalidTopSchemaData st)
                {
                    response.InvalidTopSchemaData |= st;
                }
                if (control.Tag is InvalidInputDataGlobal g)
                {
                    response.InvalidInputDataGlobal |= g;
                }

                // The clicked control is passed as the sender instead of this panel.
                ButtonClick?.Invoke(sender, response);
            }
            catch (Exception exception)
            {
                OnError(exception);
            }
        }

        private void OnError(Exception ex)
        {
            Error?.Invoke(this, ex);
        }
    }
}
