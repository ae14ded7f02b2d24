/*
 * Checks a schema about to be added to a report against the schemas already in it, with one
 * setting per method. Each string method walks the existing schemas and returns a message for the
 * first one whose setting differs. It returns an empty string when all match or the collection is
 * empty, and every message ends with two newlines. Anker throws instead when the added schema
 * lacks required anchors. The methods only read their arguments and share no state, so they can be
 * called in any order.
 */
using MelteRio.BL;
using MelteRio.Data;
using MelteRio.Services;
using System.Collections.Generic;

namespace MelteRio.Services
{
    public class CheckerResultBeforeAddReportService
    {
        public string Responsibility(ISchema report, IEnumerable<ISchema> reports)
        {
            foreach (ISchema item in reports)
            {
                if (item.CommonData.ResponsibilityData.Value != report.CommonData.ResponsibilityData.Value)
                {
                    return "Отчет содержит схемы с уровнем ответственности, отличным от уровня ответственности добавляемой схемы.\n\n";
                }
            }
            return "";
        }

        public string BracketsArmWeightAnker(Schema report, IEnumerable<Schema> reports)
        {
            // The HashSet drops brackets that the report lists more than once, using BracketDB's
            // own equality. A bracket in another schema counts as the same when Equals holds, and
            // then only ArmWeightAnker_Calc must agree. HashSet order is unspecified, so when
            // several brackets conflict, which one the message names is not fixed.
            var hashSet = new HashSet<BracketDB>(report.BracketsDB);
            foreach (BracketDB bracketDB in hashSet)
            {
                foreach (Schema item in reports)
                {
                    foreach (BracketDB bracketDB2 in item.BracketsDB)
                    {
                        if (bracketDB.Equals(bracketDB2) && bracketDB.ArmWeightAnker_Calc != bracketDB2.ArmWeightAnker_Calc)
                        {
                            return "Отчет содержит схемы с вариантом опорного плеча для кронштейна " + bracketDB.Text + ", отличным от варианта опорного плеча добавляемой схемы.\n\n";
                        }
                    }
                }
            }
            return "";
        }

        public void Anker(Schema report, IEnumerable<Schema> reports)
        {
            // Ankers, BracketsDB and BeamResult.IsWeightBrackets are indexed up to BracketCount,
            // so each needs at least that many entries.
            for (int i = 0; i < report.BracketCount; i++)
            {
                // Brackets are checked in order, and the main anchor is checked before the wind
                // anchor, so the error names the first bracket lacking either.
                if (report.Ankers[i] == null)
                {
                    throw new InvalidDataException("Для добавления схемы в отчет должен быть задан анкер для кронштейна " + report.BracketsDB[i].Name);
                }
                // A wind anchor is required only for a weight bracket in a wind-anchored schema
                // whose wind anchor count exceeds its weight count, for example 3 against 2.
                // AnkersWind[i] is read only when all the earlier conditions hold.
                if (report.CommonData.IsAnkerWind && report.BeamResult.IsWeightBrackets[i] && report.BracketsDB[i].WindAnkerCount > report.BracketsDB[i].WeightAnkerCount && report.AnkersWind[i] == null)
                {
                    throw new InvalidDataException("Для добавления схемы в отчет должен быть задан ветровой анкер для кронштейна " + report.BracketsDB[i].Name);
                }
            }
        }

        public string IgnoreBracketDeflect(Schema report, IEnumerable<Schema> reports)
        {
            foreach (Schema item in reports)
            {
                if (item.CommonData.SettingsCalculation.IgnoreBracketDeflect != report.CommonData.SettingsCalculation.IgnoreBracketDeflect)
                {
                    // The added schema's flag picks the message: true means it skips the
                    // deflection that the report's schemas compute.
                    if (report.CommonData.SettingsCalculation.IgnoreBracketDeflect)
                    {
                        return "В добавляемой схеме не рассчитан прогиб кронштейна.  А отчет содержит схемы с расчетом прогиба кронштейна.\n\n";
                    }
                    return "В добавляемой схеме рассчитан прогиб кронштейна.  А отчет содержит схемы без расчета прогиба кронштейна.\n\n";
                }
            }
            return "";
        }

        public string EccentricMode(Schema report, IEnumerable<Schema> reports)
        {
            foreach (Schema item in reports)
            {
                // EccentricLimit is compared only when the added schema uses Limit, and in that
                // branch the modes already match, so both schemas use Limit. Two equal non-Limit
                // modes never compare limits.
                if (report.CommonData.SettingsCalculation.EccentricMode != item.CommonData.SettingsCalculation.EccentricMode || (report.CommonData.SettingsCalculation.EccentricMode == MelteRio.Settings.EccentricMode.Limit && report.CommonData.SettingsCalculation.EccentricLimit != item.CommonData.SettingsCalculation.EccentricLimit))
                {
                    return "Настройки расчета эксцентрисистета несимметричных кронштейнов в добавляемой схеме и уже содержащихся в отчете различаются.\n\n";
                }
            }
            return "";
        }

        public string IgnoreBeamCoef(ISchema report, IEnumerable<ISchema> reports)
        {
            foreach (ISchema item in reports)
            {
                if (report.CommonData.IgnoreBeamCoef != item.CommonData.IgnoreBeamCoef)
                {
                    return "Настройки учета коэффициентов справочника проектировщика для подсчета реакций опор в добавляемой схеме и уже содержащихся в отчете различаются.\n\n";
                }
            }
            return "";
        }

        public string SystemDB(ISchema report, IEnumerable<ISchema> reports)
        {
            foreach (ISchema item in reports)
            {
                // Systems are matched by Id only, so two system objects with the same Id count as
                // equal.
                if (report.CommonData.SystemDB.Id != item.CommonData.SystemDB.Id)
                {
                    return "Система добавляемой схемы и уже содержащихся в отчете различаются.\n\n";
                }
            }
            return "";
        }

        public string DeflectCoef(ISchema report, IEnumerable<ISchema> reports)
        {
            foreach (ISchema item in reports)
            {
                if (report.CommonData.SettingsCalculation.DeflectCoef != item.CommonData.SettingsCalculation.DeflectCoef)
                {
                    // The message quotes both values from the first mismatching schema; for
                    // example, 200 and 150 give "1/200" and "1/150".
                    return $"Допустимый прогиб добавляемой схемы: 1/{report.CommonData.SettingsCalculation.DeflectCoef}, " + $"а в отчете уже содержатся схемы с допустимым прогибом 1/{item.CommonData.SettingsCalculation.DeflectCoef}.\n\n";
                }
            }
            return "";
        }

        public string IsEqualWeight(ISchema report, IEnumerable<ISchema> reports)
        {
            foreach (ISchema item in reports)
            {
                // The check runs only when the added schema's subsystem has all weight brackets,
                // and the existing schema's subsystem is not consulted. In every other case a
                // mismatch is ignored.
                if (report.CommonData.IsEqualWeight != item.CommonData.IsEqualWeight && report.CommonData.SubSystemDB.AreAllWeightBrackets)
                {
                    return "Настройка расчета весовой нагрузки на кронштейны в добавляемой схеме и уже содержащихся в отчете различаются.\n\n";
                }
            }
            return "";
        }

        public string WindMode(ISchema report, IEnumerable<ISchema> reports)
        {
            foreach (ISchema item in reports)
            {
                if (report.CommonData.WindMode != item.CommonData.WindMode)
                {
                    return "Настройка расчета ветровой нагрузки по номативам / по испытаниям в добавляемой схеме и уже содержащихся в отчете различаются.\n\n";
                }
            }
            return "";
        }

        public string WindPersentWithIce(ISchema report, IEnumerable<ISchema> reports)
        {
            foreach (ISchema item in reports)
            {
                // Values are compared with !=, so any difference, however small, produces the
                // message.
                if (report.CommonData.SettingsCalculation.WindPercentWithIce != item.CommonData.SettingsCalculation.WindPercentWithIce)
                {
                    return "Процент ветровой нагрузки в добавляемой схеме и уже содержащихся в отчете различаются.\n\n";
                }
            }
            return "";
        }

        public string IceCoef(ISchema report, IEnumerable<ISchema> reports)
        {
            foreach (ISchema item in reports)
            {
                if (report.CommonData.SettingsCalculation.IceCoef != item.CommonData.SettingsCalculation.IceCoef)
                {
                    return "Коэффициент надежности по гололедной нагрузке в добавляемой схеме и уже содержащихся в отчете различаются.\n\n";
                }
            }
            return "";
        }

        public string IsAnkerShift(Schema report, IEnumerable<Schema> reports)
        {
            foreach (Schema item in reports)
            {
                if (report.CommonData.SettingsCalculation.IsAnkerShift != item.CommonData.SettingsCalculation.IsAnkerShift)
                {
                    return "Настройки расчета вырыва анкера с учетом смещения от центра кронштейна в добавляемой схеме и уже содержащихся в отчете различаются.\n\n";
                }
            }
            return "";
        }
    }
}
