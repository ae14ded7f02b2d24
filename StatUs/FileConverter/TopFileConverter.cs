/*
 * Brings a top schema opened from an older file up to the current data model in place. Common data
 * is converted first. Version-keyed steps then rescale the profile, regenerate and remap its ids,
 * and fill new result flags. They also rerun the wind calculation and the top calculator. Before
 * each of the two full recalculations a DiffSchema is recorded, so DiffPercent can report the
 * largest change and IsConverted marks the schema as recalculated. Afterwards a missing span count
 * is taken from the beam.
 */
using MelteRio.BL;
using MelteRio.BL.Model;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.UI;
using StatUs.BL.LoadServices;
using StatUs.FileConverter.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace StatUs.FileConverter
{
    // конвертер из старых версий в новую версию
    public class TopFileConverter
    {
        public bool IsConverted { get; private set; }

        public string DiffPercent
        {
            get
            {
                return string.Format("Напряжения горизонтальных облицовочных профилях и в схемах над/под окнами - {0:N1}%\n", p(d => d.StressTop.Value)) +
                       string.Format("Прогибы горизонтальных облицовочных профилей и в схемах над/под окнами - {0:N1}%\n", p(d=>d.DeflectTop.Value)) +
                       string.Format("Расчёт заклёпок облицовочных профилей - {0:N1}%\n", p(d => d.Rivet.Value));
            }
        }

        private readonly List<DiffSchema> diffSchems = new List<DiffSchema>();

        public void Convert(Model model, TopSchema schema, StatUsFile file)
        {
            if (schema == null) return;

            CommonDataFileConverter.Convert(schema.CommonData, file, null, schema);

            // Read after the common-data conversion above, which received this schema as the top
            // schema.
            var curVersion = schema.Version ?? new Version();
            var needUpdateVersions = new List<Version>();

            // Created once and reused by both wind recalculation steps below.
            var calculator = WindService.Factory(schema.CommonData).Calculator;

            // Unlike SchemaFileConverter, this step applies no rounding: a thickness of 0.12
            // becomes 1.2, subject to floating-point error.
            if (curVersion < new Version("5.0.2.0"))
            {
                // Изменение толщины в методуху SelectByPhntCoef_v3
                schema.ProfileDB.Thickness *= 10;
                needUpdateVersions.Add(new Version("5.0.2.0"));
            }

            if (curVersion <= new Version("5.6.0.0"))
            {
                schema.ProfileDB.Id = null;
                schema.ProfileDB.SystemId = schema.CommonData.SystemDB.Id;
                schema.ProfileDB?.SetIdIfEmpty();

                // The top profile id list is remapped with the same version that selects this
                // step.
                IdFileConverter.Convert(schema.CommonData.TopData.TopProfilesId, IdType.Profiles, curVersion);
            }

            if (curVersion < new Version("5.0.0.0"))
            {
                // Изменены формулы (кол-во АА было не верно провязано с параметром k)
                diffSchems.Add(new DiffSchema(schema));

                // и расчет полностью перешел
                new TopCalculator().Calculate(schema);

                IsConverted = true;
            }

            if (curVersion < new Version("5.22.0.0"))
            {
                foreach (var r in schema.LoadResults)
                    if (r.IsWind == null) r.IsWind = r.IsSeismic ? IsNo<Wind>.No : IsNo<Wind>.Is;

                foreach (var r in schema.Results)
                    if (r.IsWind == null) r.IsWind = r.IsSeismic ? IsNo<Wind>.No : IsNo<Wind>.Is;
            }

            if (curVersion < new Version("5.36.0.0"))
            {
                calculator.Calculate(schema, schema.WindZone);
            }

            if (needUpdateVersions.Any() && needUpdateVersions.Max() > schema.Version)
            {
                schema.Version = needUpdateVersions.Max();
            }

            if (curVersion < new Version("6.9.1.0"))
            {
                calculator.Calculate(schema, schema.WindZone);

                // Recorded after the wind recalculation but before TopCalculator, so the
                // difference covers only the top calculation.
                diffSchems.Add(new DiffSchema(schema));

                new TopCalculator().Calculate(schema);

                IsConverted = true;
            }

            // Runs regardless of version: a span count of zero is taken from the beam.
            if (schema.TopData.SpanCount == 0)
            {
                schema.TopData.SpanCount = schema.BeamDB.SpanCount;
            }
        }

        private double p(Func<DiffSchema, double> func)
        {
            // Returns 0 when nothing was recorded, since Max throws on an empty sequence.
            if (!diffSchems.Any()) return 0;
            var max = diffSchems.Max(func);
            return max;
        }
    }
}
