/*
 * Brings a schema opened from an older file up to the current data model, step by step, keyed on
 * the version the file was saved with. Common data is converted first. Then each threshold block
 * resets ids, rescales dimensions, fills new fields or reruns calculators on the schema in place.
 * Before a full recalculation, the block records a DiffSchema so that DiffPercent can report how
 * much the results moved, and it sets IsConverted. The blocks are not in version order. For a very
 * old file, ids are regenerated and thicknesses scaled before brackets are reloaded and the schema
 * recalculated.
 */
using MelteRio.BL;
using MelteRio.BL.Model;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;
using Common.Data.Input;
using StatUs.BL.LoadServices;
using StatUs.FileConverter.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace StatUs.FileConverter
{
    // конвертер из старых версий в новую версию
    public class SchemaFileConverter
    {
        public bool IsConverted { get; private set; }

        /// <summary>
        /// For each result category, reports the largest difference among the recorded DiffSchema
        /// entries, to one decimal. With no entries recorded, every figure is 0.
        /// </summary>
        public string DiffPercent
        {
            get
            {
                return "Максимальная разница расчётных значений до и после открытия файла составила:\n\n" + 
                       string.Format("Напряжения в вертикальном профиле - {0:N1}%\n", p(d => d.StressVp.Value)) +
                       string.Format("Прогибы в вертикальном профиле - {0:N1}%\n", p(d => d.DeflectVp.Value)) +
                       string.Format("Расчёт горизонтального несущего профиля - {0:N1}%\n", p(d => d.Hp.Value)) +
                       string.Format("Расчёт кронштейнов - {0:N1}%\n", p(d => d.Brackets.Value)) +
                       string.Format("Расчёт удлинителей - {0:N1}%\n", p(d => d.Extenders.Value)) +
                       string.Format("Расчёт анкеров - {0:N1}%\n", p(d => d.Anker.Value)) +
                       string.Format("Расчёт заклёпок каркаса - {0:N1}%\n", p(d => d.Rivet.Value));
            }
        }

        private readonly List<DiffSchema> diffSchems = new List<DiffSchema>();

        public void Convert(Model model, Schema schema, StatUsFile file)
        {
            if (schema == null) return;

            var curVersion = schema.Version ?? new Version();
            var needUpdateVersions = new List<Version>();

            CommonDataFileConverter.Convert(schema.CommonData, file, schema);

            // Files without per-bracket data get one BracketData per bracket. Each is created
            // before its calculator runs for the same index.
            if (schema.BracketsDatas == null)
            {
                schema.BracketsDatas = new BracketData[schema.BracketCount];
                for (var i = 0; i < schema.BracketsDatas.Length; i++)
                {
                    schema.BracketsDatas[i] = new BracketData();
                    new BracketDataCalculator(model, schema, i).Calculate();
                }
            }

            // Ids are cleared and regenerated after SystemId is taken from the system id that
            // CommonDataFileConverter looked up for files of this age.
            if (curVersion <= new Version("5.6.0.0"))
            {
                foreach (var profile in schema.VProfilesDB)
                {
                    if (profile == null) continue;
                    profile.Id = null;
                    profile.SystemId = schema.CommonData.SystemDB.Id;
                    profile.SetIdIfEmpty();
                }
                foreach (var bracket in schema.BracketsDB)
                {
                    if (bracket == null) continue;
                    bracket.Id = null;
                    bracket.SystemId = schema.CommonData.SystemDB.Id;
                    bracket.SetIdIfEmpty();
                }
                foreach (var extender in schema.ExtendersDB)
                {
                    if (extender == null) continue;
                    extender.Id = null;
                    extender.SystemId = schema.CommonData.SystemDB.Id;
                    extender.SetIdIfEmpty();

                    // Extender thickness is scaled by ten and copied to all three thickness
                    // fields. For example, a ThicknessConsole2 of 0.2 gives 2 for the two consoles
                    // and the heel.
                    extender.ThicknessConsole2 = extender.ThicknessHeel = extender.ThicknessConsole1
                        = Math.Round(extender.ThicknessConsole2 * 10, 3);
                }

                foreach (var anker in schema.Ankers)
                {
                    if (anker == null) continue;
                    anker.Id = null;
                    anker.SetIdIfEmpty();
                }
                foreach (var anker in schema.AnkersWind)
                {
                    if (anker == null) continue;
                    anker.Id = null;
                    anker.SetIdIfEmpty();
                }

                // Added to needUpdateVersions so the version can be raised after all steps have
                // run.
                needUpdateVersions.Add(new Version("5.6.1.0"));
            }

            if (curVersion < new Version("5.0.2.0"))
            {
                // Изменение толщины в методуху SelectByPhntCoef_v3
                for (var i = 0; i < schema.VProfilesDB.Length; i++)
                    if (schema.VProfilesDB[i] != null)
                    {
                        // Each non-null slot is replaced by the DeepCopy result before scaling, so
                        // the scaling is written to that result. For example, a thickness of 0.15
                        // becomes 1.5.
                        schema.VProfilesDB[i] = BinarySerializer.DeepCopy(schema.VProfilesDB[i]);
                        schema.VProfilesDB[i].Thickness = Math.Round(schema.VProfilesDB[i].Thickness * 10, 3);
                    }

                for (var i = 0; i < schema.HProfilesDB.Length; i++)
                    if (schema.HProfilesDB[i] != null)
                    {
                        schema.HProfilesDB[i] = BinarySerializer.DeepCopy(schema.HProfilesDB[i]);
                        schema.HProfilesDB[i].Thickness = Math.Round(schema.HProfilesDB[i].Thickness * 10, 3);
                    }

                needUpdateVersions.Add(new Version("5.0.2.0"));
            }

            if (curVersion < new Version("5.0.0.0"))
            {
                // Изменены формулы (кол-во АА было не верно провязано с параметром k)
                diffSchems.Add(new DiffSchema(schema));

                // Brackets are reloaded from the internal database by id. A bracket that is not
                // found aborts the conversion with a message naming the schema, the bracket and
                // the system.
                for (var i = 0; i < schema.BracketCount; i++)
                {
                    var bracket = Dal.DBStorage.BracketsDB.GetById(schema.BracketsDB[i].Id);
                    schema.BracketsDB[i] = bracket ?? throw new Exception(
                                               string.Format("Не удалось пересчитать схему {0}.\n", schema) +
                                               "Не найден кронштейн " + schema.BracketsDB[i].FullName + " системы " +
                                               schema.CommonData.SystemDB.Name);
                }

                // и расчет полностью перешел
                SchemaCalculator.Calculate(model, schema, schema.WindZone);

                IsConverted = true;
            }

            if (curVersion < new Version("5.22.0.0"))
            {
                // Results saved before IsWind existed are marked from IsSeismic: a seismic result
                // becomes No and any other becomes Is.
                foreach (var r in schema.LoadResults)
                    if (r.IsWind == null) r.IsWind = r.IsSeismic ? IsNo<Wind>.No : IsNo<Wind>.Is;

                foreach (var r in schema.Results)
                    if (r.IsWind == null) r.IsWind = r.IsSeismic ? IsNo<Wind>.No : IsNo<Wind>.Is;
            }

            if (curVersion < new Version("5.23.0.0"))
            {
                // All non-null ankers of both kinds get a hat diameter of 18.
                foreach (var anker in schema.Ankers)
                    if (anker != null) anker.HatDiameter = 18;
                foreach (var anker in schema.AnkersWind)
                    if (anker != null) anker.HatDiameter = 18;
            }

            if (curVersion < new Version("5.30.0.0"))
            {
                // исправление опечатки
                for (var number = 0; number < schema.BracketCount; number++)
                {
                    // Empty extender values at each bracket index are filled before deflections
                    // are recalculated for that bracket. A missing array or slot skips only the
                    // fill.
                    schema.ExtendersDB?[number]?.FillEmptyValues();
                    new BracketDataCalculator(model, schema, number).CalculateDeflects();
                }
            }

            if (curVersion < new Version("5.31.0.0"))
            {
                for (var i = 0; i < schema.BracketCount; i++)
                {
                    var bracket = schema.BracketsDB[i];
                    // True only when both arms are positive and the wind arm is strictly longer.
                    // For example, 120 against 80 gives true, while 80 against 80 or any zero arm
                    // gives false.
                    bracket.CanOverturn = bracket.ArmWind_Z > 0 && bracket.ArmTurnWeightAnker > 0 &&
                                          bracket.ArmWind_Z > bracket.ArmTurnWeightAnker;
                }
            }

            if (curVersion < new Version("5.34.0.0"))
            {
                // перерасчет плеч
                for (var number = 0; number < schema.BracketCount; number++)
                {
                    new BracketDataCalculator(model, schema, number).CalculateLevers();
                }

                if (schema.ExtendersDB != null)
                {
                    foreach (var extender in schema.ExtendersDB)
                    {
                        // This step only turns the shelf calculation on; it never clears it.
                        if (extender != null && extender.DistToShelf > 0)
                            extender.IsCalculateShelf = true;
                    }
                }
            }

            if (needUpdateVersions.Any() && needUpdateVersions.Max() > schema.Version)
            {
                schema.Version = needUpdateVersions.Max();
            }

            if (curVersion < new Version("6.9.1.0"))
            {
                var calculator = WindService.Factory(schema.CommonData).Calculator;
                calculator.Calculate(schema, schema.WindZone);
                // Copied after the wind calculation, which runs on the schema.
                schema.CommonData.IntermediateProfileCoef = schema.IntermediateProfileCoef;
            }

            if (curVersion < new Version("6.14.0.0"))
            {
                for (var i = 0; i < schema.BracketsDatas.Length; i++)
                {
                    // Loops over BracketsDatas, so BracketsDB must be at least as long. The wind
                    // arm is copied index by index from the bracket to its data.
                    var cData = schema.BracketsDB[i];
                    var bData = schema.BracketsDatas[i];
                    bData.ArmWind_Z = cData.ArmWind_Z;
                }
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
