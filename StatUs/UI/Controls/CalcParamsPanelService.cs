/*
 * Keeps the calculation-parameter menus of a split-button panel in step with the modes the schema
 * allows and the mode currently selected. Each static method takes the data that decides
 * availability, the selected mode and the controls to update. It then sets their checked, enabled,
 * visible and text properties, and nothing is stored between calls. Items for the current mode get
 * a plain label, while items for other modes are worded as a command to recalculate. The seismic,
 * ice and zone methods call SetImageFromItem on their split button only after all item states are
 * set.
 */
using System;
using System.Linq;
using MelteRio;
using MelteRio.Data;
using MelteRio.Controls;
using StatUs.BL.LoadServices;

namespace StatUs.UI.Controls
{
    /// <summary>Управление ПКМ-панелью с параметрами расчёта.</summary>
    public class CalcParamsPanelService
    {
        /// <summary>Привести в соответствие интерфейс с выборами режимов расчёта.</summary>
        public static void RebuildSeismic(CommonData cData, Seismic isSeismic, FToolStripSplitButton btSeismic,
                                          FToolStripMenuItem btYesAndNoSeismic, FToolStripMenuItem btVertAndHorSeismic,
                                          FToolStripMenuItem btHorSeismic, FToolStripMenuItem btVertSeismic,
                                          FToolStripMenuItem btNoSeismic)
        {
            // When seismic mode is off, isSeismic is ignored. Only the no-seismic item is checked,
            // and the combined item stays enabled but is relabelled as a request to recalculate
            // with seismic.
            if (cData.SeismicData.Mode == SeismicMode.Off)
            {
                btYesAndNoSeismic.Checked = btVertAndHorSeismic.Checked = btHorSeismic.Checked = btVertSeismic.Checked = btVertSeismic.Enabled = btHorSeismic.Enabled = btVertAndHorSeismic.Enabled = false;
                btYesAndNoSeismic.Text = "Пересчитать с учётом сейсмики";
                btYesAndNoSeismic.ToolTipText = "Схема рассчитана без учета сейсмики.\nНажмите чтобы пересчитать схему с учётом сейсмики\nи показать максимальные нагрузки между значениями с учётом сейсмики и без её учёта (для каждого элемента в отдельности).";
                btNoSeismic.Checked = true;
            }
            else
            {
                btVertSeismic.Enabled = btHorSeismic.Enabled = btVertAndHorSeismic.Enabled = true;
                // Each item is checked only when isSeismic equals its own value, so at most one is
                // checked; for example, Seismic.Horizontal checks only btHorSeismic.
                btYesAndNoSeismic.Checked = isSeismic == Seismic.All;
                btVertAndHorSeismic.Checked = isSeismic == Seismic.VerticalAndHorizontal;
                btHorSeismic.Checked = isSeismic == Seismic.Horizontal;
                btVertSeismic.Checked = isSeismic == Seismic.Vertical;
                btNoSeismic.Checked = isSeismic == Seismic.No;
                btYesAndNoSeismic.Text = "С учётом сейсмики и без учёта сейсмики";
                btYesAndNoSeismic.ToolTipText = "Показать максимальные нагрузки из значений с учётом вертикального сейсмического воздействия, с учётом горизонтального сейсмического воздействия и без учёта сейсмики (для каждого элемента в отдельности)";
            }

            // Visibility comes from the load kinds the seismic service reports for cData, so an
            // enabled item can still be hidden. The horizontal item is also hidden when
            // cData.IsCeiling is true.
            SeismicService seismicService = SeismicService.Factory(cData);
            btVertAndHorSeismic.Visible = seismicService.SeismicLoads.Contains(Seismic.VerticalAndHorizontal);
            btHorSeismic.Visible = seismicService.SeismicLoads.Contains(Seismic.Horizontal) && !cData.IsCeiling;
            btVertSeismic.Visible = seismicService.SeismicLoads.Contains(Seismic.Vertical);

            btSeismic.SetImageFromItem();
        }
        /// <summary>Привести в соответствие интерфейс с выборами режимов расчёта.</summary>
        public static void RebuildIce(CommonData cData, Ice isIce, FToolStripSplitButton btPeriod, FToolStripMenuItem btSummerWinter, FToolStripMenuItem btSummer, FToolStripMenuItem btWinter)
        {
            // When ice mode is off, only the winter item is disabled. The summer item stays
            // enabled and checked, and the combined item becomes a recalculation command.
            if (cData.IceData.Mode == IceMode.Off)
            {
                btSummerWinter.Checked = btWinter.Checked = btWinter.Enabled = false;
                btSummerWinter.Text = "Пересчитать в летний и зимний периоды";
                btSummerWinter.ToolTipText = "Схема рассчитана без учета гололёдной нагрузки.\nНажмите чтобы пересчитать схему в летний и зимний периоды\nи показать максимальные нагрузки между значениями в эти периоды (для каждого элемента в отдельности).";
                btSummer.Checked = true;
            }
            else
            {
                btWinter.Enabled = true;
                btSummerWinter.Checked = isIce == Ice.YesAndNo;
                btSummerWinter.Text = "Летний и зимний периоды";
                btSummerWinter.ToolTipText = "Показать максимальные нагрузки из значений в летний и зимний периоды (для каждого элемента в отдельности).";
                btSummer.Checked = isIce == Ice.No;
                btWinter.Checked = isIce == Ice.Is;
            }
            btPeriod.SetImageFromItem();
        }
        /// <summary>Привести в соответствие интерфейс с выборами режимов расчёта.</summary>
        public static void RebuildFemFormula(Fem isFem, FToolStripSplitButton btCalcType, FToolStripMenuItem btFemFormula, FToolStripMenuItem btFormula, FToolStripMenuItem btFem)
        {
            // Example: with isFem equal to Fem.Is, btFem is checked and labelled without the
            // recalculation wording. The other two items read as recalculation commands, and the
            // split button shows the short finite element label.
            btFemFormula.Checked = isFem == Fem.YesAndNo;
            btFemFormula.Text = isFem == Fem.YesAndNo ? "По формулам и методу конечных элементов" : "Пересчитать по формулам и методу конечных элементов";
            btFormula.Checked = isFem == Fem.No;
            btFormula.Text = isFem == Fem.No ? "По формулам" : "Пересчитать по формулам";
            btFem.Checked = isFem == Fem.Is;
            btFem.Text = isFem == Fem.Is ? "По методу конечных элементов" : "Пересчитать по методу конечных элементов";

            // Any value other than Fem.YesAndNo or Fem.Is falls through to the formulas label.
            btCalcType.Text = isFem == Fem.YesAndNo ? "Формулы+МКЭ" : isFem == Fem.Is ? "МКЭ" : "Формулы";
        }
        /// <summary>Привести в соответствие интерфейс с выборами режимов расчёта.</summary>
        public static void RebuildZone(ISchema res, FToolStripSplitButton btZone, FToolStripMenuItem btNormZone, FToolStripMenuItem btAngleZone)
        {
            // A null schema only hides the zone button, and its items keep whatever state they
            // had.
            if (res == null)
                btZone.Visible = false;
            else
            {
                var cData = res.CommonData;
                var zone = res.WindZone;
                // The button is shown only when wind data exists and reports an angle zone;
                // missing wind data counts as false.
                btZone.Visible = cData.WindData?.HasAngleZone ?? false;
                // Any zone other than WindZone.Normal is treated as the angle zone.
                if (zone == WindZone.Normal)
                {
                    btNormZone.Checked = true;
                    btNormZone.Text = "Рядовая зона";
                    btAngleZone.Checked = false;
                    btAngleZone.Text = "Пересчитать схему в угловой зоне";
                }
                else
                {
                    btNormZone.Checked = false;
                    btNormZone.Text = "Пересчитать схему в рядовой зоне";
                    btAngleZone.Checked = true;
                    btAngleZone.Text = "Угловая зона";
                }

                btZone.SetImageFromItem();
            }
        }
    }
}
