/*
 * Warns when seismic design is on and an anchor is set into a wall whose description names
 * cellular or foam concrete material.
 */
using System.Linq;
using Common.Data.Conditions;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningSeismicAnker : WarningDashboard
    {
        public override string Name
        {
            get { return "Анкер при сейсмике"; }
        }

        protected override string SettingsWarningName
        {
            get { return "NoSeismicAnker"; }
        }

        public override bool NeedShowOnDashboard(Source source)
        {
            // Without a schema the check does not run.
            if (source.GetValue<ISchema>() == null) return false;
            var commonData = source.GetValue<CommonData>();
            if (commonData.SeismicData.Mode == SeismicMode.Off) return false;
            var ankers = new[] {commonData.Anker1}.ToList();
            // Anker2 is checked only when IsSameBrackets is false.
            if (!commonData.IsSameBrackets)
            {
                ankers.Add(commonData.Anker2);
            }
            // Unset anchors are dropped before their WallText is read.
            ankers = ankers.Where(a => a != null).ToList();
            var find = new[] { "ячеист", "газобетон", "пенобетон", "газоблок", "пеноблок" };
            // The text is lowercased before matching, so case does not matter, and any substring
            // hit counts. Example: a wall text with "Газобетон" in capitals still matches
            // "газобетон".
            var result = ankers.Any(a => find.Any(f => a.WallText.ToLower().Contains(f)));
            return result;
        }

        public override bool Show(Source source)
        {
            Init(source);
            if (!NeedShowOnDashboard(source)) return true;
            Message = "Согласно п. 6.20.11 СП 14.13330.2018. Изменение 2" +
                      "\n\"не допускается установка анкерного крепежа в наружные ограждающие стены, выполненные из каменных" +
            " материалов, легких и ячеистобетонных блоков плотностью ниже 800 кг/м3\".";
            Show();
            return true;
        }
    }
}
