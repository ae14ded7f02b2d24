/*
 * Menu click handlers of the work form that change settings of the current construction data held
 * in cData. Most handlers pick a target value, return early when cData already holds it, and
 * otherwise wrap the change in a command passed to undoManager.Execute rather than assigning the
 * field directly. Any exception is caught and passed to Error. Some handlers then show warnings
 * through Warning.Show or WarningService once the command has run. The filter handlers embed
 * FrmFilter forms inside ppcMain, attach their Rebuilded, Apply and VisibleChanged handlers on
 * first use, and turn an applied filter into a FiltersEditCmd.
 */
namespace StatUs.UI.Views
{
    using Common.Data.Conditions;
    using Common.Data.Input;
    using common2part;
    using MelteRio.BL.Model;
    using MelteRio.Calculation;
    using MelteRio.Controls;
    using MelteRio.Controls.MenuItemAdvanced;
    using MelteRio.Controls.Notification;
    using MelteRio.Controls.PanelPageControl;
    using MelteRio.Data;
    using MelteRio.Data.Conditions;
    using MelteRio.Data.Constructions;
    using MelteRio.Data.Constructions.Base;
    using MelteRio.Data.Enums;
    using MelteRio.Data.Filter;
    using MelteRio.Services;
    using MelteRio.UI;
    using MelteRio.UI.MenuAndToolStrip;
    using StatUs.BL.Calculation;
    using StatUs.BL.LoadServices;
    using StatUs.FileConverter;
    using StatUs.UI.EquipmentMutation;
    using StatUs.UI.Output;
    using StatUs.UI.Services;
    using StatUs.UI.Services.Warning;
    using StatUs.UI.UndoRedo;
    using StatUs.UI.UndoRedo.Commands.CommonData;
    using StatUs.UI.UndoRedo.Commands.Construction;
    using StatUs.UI.UndoRedo.Commands.Construction.LoadMaps;
    using StatUs.UI.UndoRedo.Commands.DataForPrint;
    using StatUs.UI.UndoRedo.Commands.MapWeight;
    using StatUs.UI.Views.Data_base;
    using StatUs.UI.Views.DataForPrint;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using static StatUs.UI.Services.ActionCheckService;
    using AnchoredControlService = StatUs.UI.Services.AnchoredControlService;
    using FormDrawingService = StatUs.UI.Services.FormDrawingService;
    using HelpService = StatUs.UI.Services.HelpService;
    using MessageService = StatUs.UI.Services.MessageService;
    using ProfilesControlService = StatUs.UI.Services.ProfilesControlService;

    public sealed partial class CtrlWork : Form, IWorkForm
    {
        #region Меню --> Вид --> Режим горизонтального сечения-Этажные профили

        /// <summary>
        /// Selects exactly HProfilesMode.OnlyHProfile. The comparison is an exact equality, so when
        /// the current value is OnlyHProfile combined with ExceptMissedProfiles, the two differ and
        /// the command runs, leaving only OnlyHProfile set.
        /// </summary>
        private void miHProfileOnly_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = HProfilesMode.OnlyHProfile;
                // Choosing the item that is already active returns here, so undoManager.Execute is
                // not called and no command is created.
                if (cData.HasHProfile == mode) return;
                var cmd = new HasHProfileCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void miHProfileOnly1_Click(object sender, EventArgs e)
        {
            try
            {
                // Both flags are combined into one value, and equality needs that exact
                // combination. A current value of plain OnlyHProfile does not match, so the
                // command runs and adds ExceptMissedProfiles.
                var hProfileMode = HProfilesMode.OnlyHProfile | HProfilesMode.ExceptMissedProfiles;
                if (cData.HasHProfile == hProfileMode) return;
                var cmd = new HasHProfileCmd(cData, hProfileMode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        #endregion

        #region Меню --> Ветер

        /// <summary>
        /// Each of the six WindMode handlers in this region follows the same steps: pick one mode,
        /// skip if cData.WindData.Mode already equals it, otherwise execute a WindModeCmd. They
        /// differ only in the enum member.
        /// </summary>
        private void miWindBySNiP_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindMode.WindBySNiP;
                if (cData.WindData.Mode == mode) return;
                var cmd = new WindModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void miWindWindCalc_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindMode.CalcWind;
                if (cData.WindData.Mode == mode) return;
                var cmd = new WindModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void miWindCalcAndDeflect_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindMode.CalcWindAndDelfect;
                if (cData.WindData.Mode == mode) return;
                var cmd = new WindModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void miWindDeflect_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindMode.WindDeflect;
                if (cData.WindData.Mode == mode) return;
                var cmd = new WindModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void miWindCoefAero_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindMode.WindCoefAero;
                if (cData.WindData.Mode == mode) return;
                var cmd = new WindModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// WindMode.None is chosen here through the same equality check and command as the other
        /// wind modes.
        /// </summary>
        private void miWindOff_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindMode.None;
                if (cData.WindData.Mode == mode) return;
                var cmd = new WindModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// The three plus/minus handlers change cData.WindData.PlusMinusMode through
        /// WindPlusMinusModeCmd. That field is separate from WindData.Mode, so these items do not
        /// touch the wind mode chosen above.
        /// </summary>
        private void miWindPlusAndMinus_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindPlusMinusMode.WindPlusAndMinus;
                if (cData.WindData.PlusMinusMode == mode) return;
                var cmd = new WindPlusMinusModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void miWindPlusEqualMinus_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindPlusMinusMode.WindPlusEqualMinus;
                if (cData.WindData.PlusMinusMode == mode) return;
                var cmd = new WindPlusMinusModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void miWindOnlyMinus_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = WindPlusMinusMode.WindOnlyMinus;
                if (cData.WindData.PlusMinusMode == mode) return;
                var cmd = new WindPlusMinusModeCmd(cData, mode);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        #region Меню --> Ответственность

        /// <summary>
        /// Flips IsResponsibility with no early return, so every click creates a command. Unlike
        /// most commands here, this one also receives Model.
        /// </summary>
        private void btIsResponsibility_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is flipped on the object returned by BinarySerializer.DeepCopy, not on
                // cData.ResponsibilityData itself. The change to cData is left to
                // ResponsibilityDataCmd.
                var val = BinarySerializer.DeepCopy(cData.ResponsibilityData);
                val.IsResponsibility = !val.IsResponsibility;
                var cmd = new ResponsibilityDataCmd(Model, val, cData);
                this.undoManager.Execute(cmd);
                
                // The seismic/responsibility warning is requested after the command has run, on
                // every click in either direction.
                Warning.Show<WarningSeismicResponsibility>(this);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// A plain toggle with no equality check: each click negates the current value and executes
        /// a command.
        /// </summary>
        private void btIsDistWeightToVProfile_Click(object sender, EventArgs e)
        {
            try
            {
                var val = !cData.IsDistWeightToVProfile;
                var cmd = new IsDistWeightToVProfileCmd(cData, val);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        #region Меню --> Сейсмическая

        /// <summary>
        /// Two-way switch on the current seismic mode. NoSeismic becomes BalSeismic, and any other
        /// mode becomes NoSeismic. For example, a click while in BalSeismic passes NoSeismic to the
        /// overload.
        /// </summary>
        private void btIsSeismic_Click(object sender, EventArgs e)
        {
            var value = cData.SeismicData.Mode == SeismicMode.NoSeismic
                ? SeismicMode.BalSeismic
                : SeismicMode.NoSeismic;
            this.btIsSeismic_Click(value);
        }

        /// <summary>
        /// Applies an explicit seismic mode. There is no equality check, so the command runs even
        /// if cData already holds that value.
        /// </summary>
        private void btIsSeismic_Click(SeismicMode value)
        {
            try
            {
                var cmd = new IsSeismicCmd(cData, value);
                this.undoManager.Execute(cmd);

                // The service is built from cData after the command has executed, so IsValidate is
                // checked against the new mode.
                var sService = SeismicService.Factory(cData);
                if (value != SeismicMode.NoSeismic && !sService.IsValidate)
                {
                    // When seismic is being turned on and the service reports invalid data,
                    // btSeismic_Click is called directly with this as sender. Turning seismic off
                    // never takes this branch.
                    this.btSeismic_Click(this, EventArgs.Empty);
                }

                Warning.Show<WarningSeismicResponsibility>(this);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        #endregion

        #region Меню --> Гололедная

        /// <summary>
        /// Brings ice to the "on and detailed" state in at most two commands. It returns when ice
        /// is already on and detailed. For example, from NoIce with IsDetailed false, both
        /// IsIceCmd(true) and IsIceDetailedCmd(true) run as separate Execute calls.
        /// </summary>
        private void btIsIceDetailed_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.IceData.Mode != IceMode.NoIce && cData.IceData.IsDetailed) return;
                if (cData.IceData.Mode == IceMode.NoIce)
                {
                    this.undoManager.Execute(new IsIceCmd(cData, true));
                }

                // This condition is read after the first command may have executed, so it sees
                // cData as that command left it.
                if (!cData.IceData.IsDetailed)
                {
                    this.undoManager.Execute(new IsIceDetailedCmd(cData, true));
                }
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// Mirror of the detailed handler: the target is "on and not detailed". From NoIce with
        /// IsDetailed true, ice is switched on first, then detailed is switched off.
        /// </summary>
        private void btIsIce_Click(object sender, EventArgs e)
        {
            try
            {
                if ((cData.IceData.Mode != IceMode.NoIce) && !cData.IceData.IsDetailed) return;
                if (cData.IceData.Mode == IceMode.NoIce)
                {
                    this.undoManager.Execute(new IsIceCmd(cData, true));
                }

                if (cData.IceData.IsDetailed)
                {
                    this.undoManager.Execute(new IsIceDetailedCmd(cData, false));
                }
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// Turns ice off by passing false to IsIceCmd. It returns when the mode is already NoIce,
        /// so no command is issued then.
        /// </summary>
        private void btNoIce_Click(object sender, EventArgs e)
        {
            try
            {
                var val = false;
                if (this.cData.IceData.Mode == IceMode.NoIce) return;
                var cmd = new IsIceCmd(this.cData, val);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        #endregion

        #region Меню --> Этажерка или фахверк

        /// <summary>
        /// Toggles IsFrame by passing the negated current value to the overload.
        /// </summary>
        private void btFrame_Click(object sender, EventArgs e)
        {
            this.btFrame_Click(!cData.IsFrame);
        }

        /// <summary>
        /// Both frame warnings are requested after every executed command, whether the frame was
        /// switched on or off.
        /// </summary>
        private void btFrame_Click(bool value)
        {
            try
            {
                IsFrameCmd cmd = new IsFrameCmd(cData, value);
                undoManager.Execute(cmd);

                Warning.Show<WarningFrame>(this);
                Warning.Show<WarningFrameAndAllWeight>(this);
            }
            catch (Exception exception)
            {
                  Error(exception);
            }
        }

        #endregion

        #region Меню --> Заделка кронштейна
        /// <summary>
        /// Sets WasherLocation to AllBrackets unless it already holds that value. The next handler
        /// does the same for Weight.
        /// </summary>
        private void btWasherLocationOnAll_Click(object sender, EventArgs e)
        {
            try
            {
                var val = WasherLocation.AllBrackets;
                if (cData.SubSystemDB.WasherLocation == val) return;
                var cmd = new WasherLocationCmd(cData, val);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void btWasherLocationOnWeight_Click(object sender, EventArgs e)
        {
            try
            {
                var val = WasherLocation.Weight;
                if (cData.SubSystemDB.WasherLocation == val) return;
                var cmd = new WasherLocationCmd(cData, val);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        #region Меню --> Схема весовых кронштейнов
        /// <summary>
        /// Switches to the all-weight-brackets scheme. Only this direction shows
        /// WarningFrameAndAllWeight, and the opposite handler below shows no warning.
        /// </summary>
        private void btAllWeightBracketsSchema_Click(object sender, EventArgs e)
        {
            try
            {
                var val = true;
                if (cData.AreAllWeightBrackets == val) return;
                var cmd = new AreAllWeightBracketsCmd(cData, val);
                undoManager.Execute(cmd);

                Warning.Show<WarningFrameAndAllWeight>(this);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// Switches AreAllWeightBrackets to false, returning early if it is already false.
        /// </summary>
        private void btOneWeightBracketsSchema_Click(object sender, EventArgs e)
        {
            try
            {
                var val = false;
                if (cData.AreAllWeightBrackets == val) return;
                var cmd = new AreAllWeightBracketsCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        #region Меню --> Плечи

        /// <summary>
        /// The manual lever item stores LeverMode.None. All three lever handlers request
        /// WarningFrameAndAllWeight after a change.
        /// </summary>
        private void btLeverManual_Click(object sender, EventArgs e)
        {
            try
            {
                var val = LeverMode.None;
                if (cData.LeverData.LeverMode == val) return;
                var cmd = new LeverModeCmd(cData, val);
                undoManager.Execute(cmd);

                Warning.Show<WarningFrameAndAllWeight>(this);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        /// <summary>
        /// Stores LeverMode.MaxInsulator through the same check-then-command steps as the manual
        /// item.
        /// </summary>
        private void btLeverAutoByInsulation_Click(object sender, EventArgs e)
        {
            try
            {
                var val = LeverMode.MaxInsulator;
                if (cData.LeverData.LeverMode == val) return;
                var cmd = new LeverModeCmd(cData, val);
                undoManager.Execute(cmd);

                Warning.Show<WarningFrameAndAllWeight>(this);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// Stores LeverMode.MaxBracket. The warning is shown only when a command actually ran,
        /// because an unchanged mode returns before it.
        /// </summary>
        private void btLeverAutoWidthBracket_Click(object sender, EventArgs e)
        {
            try
            {
                var val = LeverMode.MaxBracket;
                if (cData.LeverData.LeverMode == val) return;
                var cmd = new LeverModeCmd(cData, val);
                undoManager.Execute(cmd);
                
                Warning.Show<WarningFrameAndAllWeight>(this);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        #region Меню --> Удлинители

        /// <summary>
        /// Toggles IsExtenders on cData.SubSystemDB with no equality check.
        /// </summary>
        private void btIsExtenders_Click(object sender, EventArgs e)
        {
            try
            {
                bool val = !cData.SubSystemDB.IsExtenders;
                IsExtendersCmd cmd = new IsExtendersCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }
        #endregion

        #region Меню --> Вариативность длин консолей
        /// <summary>
        /// Each console item sets cData.ConsolesVProfile to one ConsoleProfile value. Only
        /// BetweenFloorProfile also shows the span-limit warning.
        /// </summary>
        private void miBetweenFloor_Click(object sender, EventArgs e)
        {
            try
            {
                var val = ConsoleProfile.BetweenFloorProfile;
                if (cData.ConsolesVProfile == val) return;
                var cmd = new ConsoleVProfileCmd(cData, val);
                this.undoManager.Execute(cmd);

                WarningService.ShowConsoleVariability(this, cData);
                Warning.Show<WarningBetweenFloorHorProfileSpanLimit>(this);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// This item stores ConsoleProfile.MinimalVariant and then shows the console-variability
        /// warning for the new data.
        /// </summary>
        private void miNoConsole_Click(object sender, EventArgs e)
        {
            try
            {
                var val = ConsoleProfile.MinimalVariant;
                if (cData.ConsolesVProfile == val) return;
                var cmd = new ConsoleVProfileCmd(cData, val);
                this.undoManager.Execute(cmd);

                WarningService.ShowConsoleVariability(this, cData);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// OnlyConsole is the one console value whose handler shows no warning after the change.
        /// </summary>
        private void miOnlyConsole_Click(object sender, EventArgs e)
        {
            try
            {
                var val = ConsoleProfile.OnlyConsole;
                if (cData.ConsolesVProfile == val) return;
                var cmd = new ConsoleVProfileCmd(cData, val);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// Stores ConsoleProfile.AnyVriant and shows the console-variability warning.
        /// </summary>
        private void miAnyConsole_Click(object sender, EventArgs e)
        {
            try
            {
                var val = ConsoleProfile.AnyVriant;
                if (cData.ConsolesVProfile == val) return;
                var cmd = new ConsoleVProfileCmd(cData, val);
                this.undoManager.Execute(cmd);

                WarningService.ShowConsoleVariability(this, cData);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        #region Меню --> Количество балок
        /// <summary>
        /// Toggles IsManyBeam. When switching it on, the empty-insets warning is shown before the
        /// command, using Model. The many-beam warning follows the command in both directions.
        /// </summary>
        private void btIsManyBeam_Click(object sender, EventArgs e)
        {
            try
            {
                var val = !cData.IsManyBeam;
                if (val)
                {
                    WarningService.ShowEmptyInsetsList(this, this.Model);
                }
                IsManyBeamCmd cmd = new IsManyBeamCmd(cData, val);
                undoManager.Execute(cmd);

                WarningService.ShowManyBeam(this, cData);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }
        #endregion

        #region Меню --> Как одна несущая стена
        /// <summary>
        /// Sets IsSameWall to true, returning early if it already is.
        /// </summary>
        private void miSameWall_Click(object sender, EventArgs e)
        {
            try
            {
                var val = true;
                if (cData.IsSameWall == val) return;
                var cmd = new IsSameWallCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// Switching to different walls is the only direction that shows WarningSeismicAnker.
        /// </summary>
        private void miDifferentWall_Click(object sender, EventArgs e)
        {
            try
            {
                var val = false;
                if (cData.IsSameWall == val) return;
                var cmd = new IsSameWallCmd(cData, val);
                undoManager.Execute(cmd);
                
                Warning.Show<WarningSeismicAnker>(this);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        /// <summary>
        /// Toggles IsAnkerWind on each click with no equality check.
        /// </summary>
        private void btIsAnkerWind_Click(object sender, EventArgs e)
        {
            try
            {
                var val = !cData.IsAnkerWind;
                var cmd = new IsAnkerWindCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        #region Меню --> Для 00 и 01
        /// <summary>
        /// Toggles NoStandard by passing the negated value to the overload.
        /// </summary>
        private void btNoStandard_Click(object sender, EventArgs e)
        {
            this.btNoStandard_Click(!cData.NoStandard);
        }
        /// <summary>
        /// Applies a given NoStandard value with no equality check.
        /// </summary>
        private void btNoStandard_Click(bool value)
        {
            try
            {
                var cmd = new NoStandardCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// This check sits outside the try block. Editions ordered below DemoEdition.Contragent
        /// return silently and never reach the command. The same guard appears on the 250, 500 and
        /// 1000 handlers.
        /// </summary>
        private void mi95BySnip_Click(object sender, EventArgs e)
        {
            if (this.Edition < DemoEdition.Contragent) return;
            try
            {
                // The integer is stored as is in UserParamOfSNIP. The command is skipped when the
                // field already holds it.
                var val = 95;
                if (cData.UserParamOfSNIP == val) return;
                var cmd = new UserParamOfSNIPCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// This handler has no edition check, so 100 can be selected in every edition.
        /// </summary>
        private void mi100BySnip_Click(object sender, EventArgs e)
        {
            try
            {
                var val = 100;
                if (cData.UserParamOfSNIP == val) return;
                var cmd = new UserParamOfSNIPCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void mi250BySnip_Click(object sender, EventArgs e)
        {
            if (this.Edition < DemoEdition.Contragent) return;
            try
            {
                var val = 250;
                if (cData.UserParamOfSNIP == val) return;
                var cmd = new UserParamOfSNIPCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void mi500BySnip_Click(object sender, EventArgs e)
        {
            if (this.Edition < DemoEdition.Contragent) return;
            try
            {
                var val = 500;
                if (cData.UserParamOfSNIP == val) return;
                var cmd = new UserParamOfSNIPCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        private void mi1000BySnip_Click(object sender, EventArgs e)
        {
            if (this.Edition < DemoEdition.Contragent) return;
            try
            {
                var val = 1000;
                if (cData.UserParamOfSNIP == val) return;
                var cmd = new UserParamOfSNIPCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        #region Меню --> Как потолочная конструкция
        /// <summary>
        /// Toggles IsCeiling on each click.
        /// </summary>
        private void btIsCeiling_Click(object sender, EventArgs e)
        {
            try
            {
                var val = !cData.IsCeiling;
                var cmd = new IsCeilingCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }
        #endregion

        #region Фильтры

        /// <summary>
        /// Turns IsFilters on, skipping the command if it is already on.
        /// </summary>
        private void miFiltersOn_Click(object sender, EventArgs e)
        {
            try
            {
                var val = true;
                if (cData.IsFilters == val) return;
                var cmd = new IsFiltersCmd(cData, val);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// Turns IsFilters off. Filter definitions are left untouched here; only the flag command
        /// runs.
        /// </summary>
        private void miFiltersOff_Click(object sender, EventArgs e)
        {
            try
            {
                var val = false;
                if (cData.IsFilters == val) return;
                var cmd = new IsFiltersCmd(cData, val);
                this.undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Each of the three filter items passes its own embedded form and a lambda over a Model
        /// view. The lambda is called anew on each open and each rebuild, so it reads Model as it
        /// is at that moment.
        /// </summary>
        private void miFilterProfiles_Click(object sender, EventArgs e) =>
            this.EditFilters(frmFilterProfiles, () => Model.NoFilterProfilesView);

        private void miFilterBrackets_Click(object sender, EventArgs e) =>
            this.EditFilters(frmFilterBrackets, () => Model.NoFilterBracketsView);

        private void miFilterExtenders_Click(object sender, EventArgs e) =>
            this.EditFilters(frmFilterExtenders, () => Model.NoFiltersExtendersView);

        /// <summary>
        /// Shows one embedded filter form for item type T. typeof(T).Name names the filter set in
        /// FiltersEditCmd, and typeof(T) goes to Reload. Handlers are attached only while
        /// form.IsLoaded is false. Every call reinitialises the form with current items and cData
        /// and places it at the right edge of ppcMain.
        /// </summary>
        private void EditFilters<T>(FrmFilter form, Func<T[]> getItems) where T : ItemDB
        {
            try
            {
                if (form.IsLoaded is false)
                {
                    // In WinForms, a Form must have TopLevel set to false before it can be added
                    // to another control's Controls collection; adding it while still top-level
                    // throws.
                    form.TopLevel = false;
                    this.ppcMain.Controls.Add(form);
                    // Initial size is the full height of ppcMain and half its width. For example,
                    // a 1000 px wide panel gives a 500 px wide form.
                    form.Height = this.ppcMain.Height;
                    form.Width = this.ppcMain.Width / 2;
                    form.WindowState = FormWindowState.Normal;

                    // Reloads the form whenever the work form raises Rebuilded. The handler skips
                    // forms that are closed, disposed or have no handle yet. If getItems is null,
                    // Reload receives null.
                    this.Rebuilded += (s, e) =>
                    {
                        if (form.IsClosed || form.IsDisposed || form.IsHandleCreated is false) return;
                        form.Reload(getItems?.Invoke(), typeof(T));
                    };

                    form.Apply += (s, e) => {
                        try
                        {
                            // The form's filter property and value objects are copied before being
                            // given to the command, so the command holds the copies rather than
                            // the form's own objects.
                            var fillterProps = BinarySerializer.DeepCopy(form.FiltersProperty);
                            var fillterValue = BinarySerializer.DeepCopy(form.FiltersValue);
                            
                            var cmd = new FiltersEditCmd(typeof(T).Name, this.cData, fillterProps, fillterValue);

                            // With filtering off, applying a filter also switches it on. The
                            // IsFiltersCmd is listed first and passed together with the edit in
                            // one Execute call.
                            if (cData.IsFilters is false)
                            {
                                var isFilter = new IsFiltersCmd(cData, true);
                                this.undoManager.Execute(isFilter, cmd);
                            }
                            else
                            {
                                this.undoManager.Execute(cmd);
                            }
                        }
                        catch (Exception exception)
                        {
                            this.Error(exception);
                        }
                    };
                    // The filter view is rebuilt each time the form is shown or hidden, including
                    // when it is closed.
                    form.VisibleChanged += (s, e) =>
                    {
                        try
                        {
                            RebuildFilters();
                        }
                        catch (Exception exception)
                        {
                            Error(exception);
                        }
                    };
                }
                // The form is docked against the right side of ppcMain at its current Y. For
                // example, with a 1000 px panel and a 500 px form, X is 500. A 1200 px form would
                // give X = -200, which is clamped to 0; a negative Y is also clamped to 0.
                var items = getItems?.Invoke();
                form.Init(items, cData);
                var loc = new Point(this.ppcMain.Width - form.Width, form.Location.Y);
                if (loc.X < 0) loc.X = 0;
                if (loc.Y < 0) loc.Y = 0;
                form.Location = loc;
                form.BringToFront();
                form.Show();
                // The filters are rebuilt after the form is shown, so the view reflects the form
                // just opened.
                RebuildFilters();
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }
        /// <summary>
        /// Returns the visible filter forms in a fixed order: profiles, brackets, extenders. That
        /// order sets their left-to-right placement when tiled.
        /// </summary>
        private FrmFilter[] GetVisibleFrmFilters() =>
                    new[] { this.frmFilterProfiles, this.frmFilterBrackets, this.frmFilterExtenders }.Where(f => f.Visible).ToArray();
        /// <summary>
        /// Tiles the visible filter forms side by side across ppcMain at full height. With no
        /// visible form the loop body never runs, so the division inside it never happens.
        /// </summary>
        private void miFilterWindowsHorizontal_Click(object sender, EventArgs e)
        {
            try
            {
                var visibleForms = this.GetVisibleFrmFilters();
                for (int i = 0; i < visibleForms.Length; i++)
                {
                    // Integer division: a 1000 px panel with three visible forms gives each one
                    // 333 px, at X 0, 333 and 666, leaving 1 px unused on the right.
                    visibleForms[i].Width = this.ppcMain.Width / visibleForms.Length;
                    visibleForms[i].Height = this.ppcMain.Height;
                    visibleForms[i].Location = new Point(i * visibleForms[i].Width, 0);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }
        
        #endregion
    }
}
