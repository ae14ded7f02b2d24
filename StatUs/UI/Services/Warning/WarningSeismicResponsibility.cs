/*
 * Warns that seismic analysis under increased responsibility must follow the detailed method
 * rather than the simplified rules.
 */
using Common.Data.Conditions;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningSeismicResponsibility : WarningDashboard
    {
        public override string Name
        {
            get { return "Сейсмика при повышенной ответственности"; }
        }

        protected override string SettingsWarningName
        {
            get { return "NoSeismicResponsibility"; }
        }

        public override bool NeedShowOnDashboard(Source source)
        {
            var commonData = source.GetValue<CommonData>();
            // Both conditions must hold: the responsibility flag is set and the seismic mode is
            // anything but Off. No schema is needed, only CommonData.
            return commonData.ResponsibilityData.IsResponsibility && commonData.SeismicData.Mode != SeismicMode.Off;
        }

        public override bool Show(Source source)
        {
            Init(source);
            // Returns true on every path, so the caller goes on regardless.
            if (!NeedShowOnDashboard(source)) return true;
            Message = "Согласно п.6.20.2 СП 14.13330.2018 расчет на сейсмические воздействия элементов навесных фасадных систем зданий и сооружений повышенного" +
                      " уровня ответственности и всех объектов при углах поля облицовки к горизонтальной поверхности светопрозрачных плоскостей превышающих" +
                      " 45 градусов следует выполнять как для сложного конструктивно-планировочного решения, на основе анализа отклика в узлах крепления" +
                      " к несущему каркасу, с учетом п. 5.2.1. Во всех остальных случаях допускается применять упрощенные правила расчета, приведенные в пункте 6.20.7.";
            Show();
            return true;
        }
    }
}
