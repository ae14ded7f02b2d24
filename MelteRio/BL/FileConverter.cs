/*
 * Upgrades a loaded calculation file in place so that older saved data matches the current systems
 * catalogue. TryConvert first calls FillDB to build lookup tables from the catalogue, mapping old
 * IDs to current subsystems, profiles and brackets. It then patches each main and top-profile
 * report, the file's common subsystem and its subsystem list, and rewrites every profile and
 * bracket ID list through those tables. The tables are instance state read by all private helpers,
 * so FillDB must run before any lookup. ConvertPrices rebuilds the same tables for the stored user
 * price list. IsConverted tells whether the last TryConvert remapped any subsystem, profile or
 * bracket ID.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;

namespace MelteRio.BL
{
    /// <summary>
    /// Класс, который при открытии файлов произволяет необходимые коррекции в открытом файле
    /// </summary>
    public class FileConverter
    {
        /// <summary>
        /// Был ли преобразован один из файлов
        /// </summary>
        public bool IsConverted { get; private set; }

        /// <summary>
        /// Пробует сконвертировать переданный файл
        /// </summary>
        public bool TryConvert(StatUsFile file, ReadOnlyCollection<SystemDB> systemsDB, ReadOnlyCollection<RivetDB> rivetsDB)
        {
            // Reset on every call so the flag describes only this file. The report upgrades below
            // never set it; only ID remaps do.
            IsConverted = false;
            // Must run first: it builds the old-to-new ID tables that every lookup below reads,
            // and it stores the catalogue that ConvertWasher searches.
            FillDB(systemsDB);

            var cd = file.CommonData;

            // OfType skips reports of other types. Each MainResult gets default deflection
            // settings, per-profile arrays and rivet data.
            foreach (var report in file.Reports.OfType<MainResult>())
            {
                Convert(report, rivetsDB);
            }

            foreach (var topReport in file.TopReports.OfType<TopProfileResult>())
            {
                Convert(topReport);
            }

            // The file-level subsystem is converted as well. A true result means its ID and some
            // properties were replaced from a current catalogue subsystem.
            if (TryConvertSubSystem(cd.SubSystemDB, rivetsDB))
            {
                IsConverted = true;
            }

            for (int i = 0; i < file.SubSystemDB.Count; i++)
            {
                if (TryConvertSubSystem(file.SubSystemDB[i], rivetsDB))
                {
                    IsConverted = true;
                }
            }

            // Each ID list is rewritten in place, entry by entry, and an ID missing from the
            // tables stays as it is. Example: if VProfilesId holds an ID listed in some profile's
            // OldIDs, that slot gets the profile's current Id and IsConverted becomes true.
            for (int i = 0; i < cd.VProfilesId.Count; i++)
            {
                if (TryConvertProfile(cd.VProfilesId, i))
                {
                    IsConverted = true;
                }
            }

            for (int i = 0; i < cd.HProfiles1Id.Count; i++)
            {
                if (TryConvertProfile(cd.HProfiles1Id, i))
                {
                    IsConverted = true;
                }
            }

            for (int i = 0; i < cd.HProfiles2Id.Count; i++)
            {
                if (TryConvertProfile(cd.HProfiles2Id, i))
                {
                    IsConverted = true;
                }
            }

            for (int i = 0; i < cd.TopData.TopProfilesId.Count; i++)
            {
                if (TryConvertProfile(cd.TopData.TopProfilesId, i))
                {
                    IsConverted = true;
                }
            }

            // Bracket lists go through the bracket table, which is kept apart from the profile
            // table, so an old profile ID in a bracket list is not remapped.
            for (int i = 0; i < cd.Brackets1Id.Count; i++)
            {
                if (TryConvertBracket(cd.Brackets1Id, i))
                {
                    IsConverted = true;
                }
            }

            for (int i = 0; i < cd.Brackets2Id.Count; i++)
            {
                if (TryConvertBracket(cd.Brackets2Id, i))
                {
                    IsConverted = true;
                }
            }

            if (cd.Version == null || cd.Version < new Version("3.25.0.0"))
            {
                cd.IceData.AreaCoef = cd.SettingsCalculation.IsDoubleIce ? 2 : 1;
            }

            return IsConverted;
        }

        /// <summary>
        /// Конвертация цен из старой версии в новую с генерацией нового ID
        /// </summary>
        public void ConvertPrices()
        {
            // Prices are kept in a fixed XML file under the user's local application data folder.
            // If the file is absent there is nothing to convert.
            var path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\MelteRio\StatUs\PricesDB.xml";
            if (!System.IO.File.Exists(path))
            {
                return;
            }

            var list = XMLSerializer.Load<List<UserSubsystemPrice>>(path);

            // Loads the catalogue here instead of taking it as an argument, and rebuilds the ID
            // tables from it. This replaces whatever tables an earlier TryConvert left behind.
            var dal = new Dal(5);
            FillDB(dal.SystemsDB);

            foreach (var price in list)
            {
                foreach (var sys in dal.SystemsDB)
                {
                    foreach (var sub in sys.SubSystemsDB)
                    {
                        // price.Id is treated as the system ID, one separator character, then the
                        // subsystem ID. Example: with sys.Id "A" and price.Id "A_B", removing "A"
                        // leaves "_B" and dropping the first character leaves "B". If "B" is an
                        // old subsystem ID, price.Id becomes "A_" plus the current subsystem's Id.
                        if (price.Id.Contains(sys.Id))
                        {
                            var subId = price.Id.Remove(0, sys.Id.Length);
                            subId = subId.Substring(1, subId.Length - 1);

                            if (convSubSystems.ContainsKey(subId))
                            {
                                price.Id = sys.Id + "_" + convSubSystems[subId].Id;
                            }

                            // Each price entry is checked against the profile table and then
                            // against the bracket table. IDs found in neither table stay
                            // unchanged.
                            foreach (var p in price.Prices)
                            {
                                if (convProfiles.ContainsKey(p.Id))
                                {
                                    p.Id = convProfiles[p.Id];
                                }

                                if (convBrackets.ContainsKey(p.Id))
                                {
                                    p.Id = convBrackets[p.Id];
                                }
                            }
                        }
                    }
                }
            }

            // Writes the updated list back to the same path, overwriting the file that was read.
            XMLSerializer.Save(path, list);
        }

        private void Convert(MainResult report, ReadOnlyCollection<RivetDB> rivetsDB)
        {
            var cd = report.CommonData;
            // Reports saved before CommonData carried a version take it from the report's own
            // version and minimum version.
            if (cd.Version == null)
            {
                cd.Version = report.Version;
                cd.MinVersion = report.MinVersion;
            }

            // A zero deflection coefficient marks an older file. The coefficient is set to 200,
            // and allowable deflections are recomputed as length/200, with spans in metres times
            // 100 to give centimetres. Consoles use twice their length. Example: a 0.5 m first
            // span gives 0.5*100*2/200 = 0.5 cm; a 1.2 m second span gives 1.2*100/200 = 0.6 cm.
            // The first and last spans are treated as consoles, so Spans needs at least two
            // entries.
            if (cd.SettingsCalculation.DeflectCoef == 0)
            {
                cd.SettingsCalculation.DeflectCoef = 200;
                // The allowable bracket deflection is set equal to the report's lever value.
                report.AllowDeflectBracket = report.Lever;
                report.BeamResult.AllowDeflectConsole = Math.Round(report.BeamDB.Spans[0] * 100 * 2/*м в см*/ / 200, 2);
                report.BeamResult.AllowDeflectConsole2 = Math.Round(report.BeamDB.Spans[report.BeamDB.Spans.Length - 1] * 100 * 2/*м в см*/ / 200, 2);
                report.BeamResult.AllowDeflectSpan = Math.Round(report.BeamDB.Spans[1] * 100/*м в см*/ / 200, 2);
                report.BeamResult.AllowDeflectSpan2 = Math.Round(report.BeamDB.Spans[report.BeamDB.Spans.Length - 2] * 100/*м в см*/ / 200, 2);
            }

            // Older reports held one vertical profile and single weight values. This block expands
            // them into arrays with one slot per moment wind coefficient (n), and into arrays with
            // one slot per bracket (BracketCount), filling every slot with the single stored
            // value.
            if (report.VProfilesDB == null || report.VProfilesDB.Any(p => p == null))
            {
                var n = report.BeamDB.MomentWindCoefs.Length;

                report.VProfilesDB = new ProfileDB[n];
                report.LoadResult.WeightLinearForVProfiles = new double[n];
                report.LoadResult.WeightSquareForVProfiles = new double[n];
                report.LoadResult.WeightLinearForBrackets = new double[report.BracketCount];
                report.LoadResult.WeightSquareForBrackets = new double[report.BracketCount];
                // Stress arrays are created only when absent, so stress values already in the file
                // are kept. The weight and summary arrays are always replaced.
                if (report.VProfileResult.StressesPlus == null)
                {
                    report.VProfileResult.StressesPlus = new double[n];
                }

                if (report.VProfileResult.StressesOnSpans == null)
                {
                    report.VProfileResult.StressesOnSpans = new double[n];
                }
                if (report.VProfileResult.StressesOnSpansPlus == null)
                {
                    report.VProfileResult.StressesOnSpansPlus = new double[n];
                }

                report.Summary.StressVProfilePercents = new double[n];
                report.Summary.DeflectSpanVProfilePercents = new double[n];

                // Ice arrays are built only for files whose common data needs ice.
                if (cd.NeedIce)
                {
                    report.LoadIceResult.WeightLinearForVProfiles = new double[n];
                    report.LoadIceResult.WeightSquareForVProfiles = new double[n];
                    report.LoadIceResult.WeightLinearForBrackets = new double[report.BracketCount];
                    report.LoadIceResult.WeightSquareForBrackets = new double[report.BracketCount];
                    if (report.VProfileIceResult.StressesPlus == null)
                    {
                        report.VProfileIceResult.StressesPlus = new double[n];
                    }

                    if (report.VProfileIceResult.StressesOnSpans == null)
                    {
                        report.VProfileIceResult.StressesOnSpans = new double[n];
                    }

                    if (report.VProfileIceResult.StressesOnSpansPlus == null)
                    {
                        report.VProfileIceResult.StressesOnSpansPlus = new double[n];
                    }
                }

                // Example: with n = 3, VProfilesDB gets three references to the same VProfileDB,
                // and each per-profile weight array gets three copies of WeightLinear and
                // WeightSquare.
                for (int i = 0; i < n; i++)
                {
                    report.VProfilesDB[i] = report.VProfileDB;
                    report.LoadResult.WeightLinearForVProfiles[i] = report.LoadResult.WeightLinear;
                    report.LoadResult.WeightSquareForVProfiles[i] = report.LoadResult.WeightSquare;

                    if (cd.NeedIce)
                    {
                        report.LoadIceResult.WeightLinearForVProfiles[i] = report.LoadIceResult.WeightLinear;
                        report.LoadIceResult.WeightSquareForVProfiles[i] = report.LoadIceResult.WeightSquare;
                    }

                    report.Summary.StressVProfilePercents[i] = report.Summary.StressVProfilePersent;
                    report.Summary.DeflectSpanVProfilePercents[i] = report.Summary.DeflectSpanVProfilePersent;
                }

                for (int i = 0; i < report.BracketCount; i++)
                {
                    report.LoadResult.WeightLinearForBrackets[i] = report.LoadResult.WeightLinear;
                    report.LoadResult.WeightSquareForBrackets[i] = report.LoadResult.WeightSquare;

                    if (cd.NeedIce)
                    {
                        report.LoadIceResult.WeightLinearForBrackets[i] = report.LoadIceResult.WeightLinear;
                        report.LoadIceResult.WeightSquareForBrackets[i] = report.LoadIceResult.WeightSquare;
                    }
                }
            }

            // When the beam has insets and there are not as many weight forces as wind moments,
            // To_3_26 reshapes the result arrays and the weights are recalculated. With ice, the
            // ice loads are recalculated first and the ice weights after them.
            if (report.BeamDB.InsetCount > 0 && report.VProfileResult.WeightForces.Length != report.VProfileResult.MomentsWind.Length)
            {
                var vCalculator = VProfileCalculator.Factory(report);

                report.VProfileResult.To_3_26();
                vCalculator.CalculateWeight(report, false);

                if (cd.NeedIce)
                {
                    report.VProfileIceResult.To_3_26();

                    new IceCalculator().Calculate(report);

                    vCalculator.CalculateWeight(report, true);
                }
            }

            // Updates the washer and rivets of the report's own subsystem, passing the report so
            // it is recalculated if a frame rivet diameter gets filled in. Any ID remap here does
            // not affect IsConverted.
            TryConvertSubSystem(cd.SubSystemDB, rivetsDB, report);
        }

        private void Convert(TopProfileResult topReport)
        {
            var cd = topReport.CommonData;
            if (cd.Version == null)
            {
                cd.Version = topReport.Version;
                cd.MinVersion = topReport.MinVersion;
            }

            // Same default as for main reports, but without rounding: the console limit is 2 ×
            // first span in cm / 200, and the span limit is second span in cm / 200.
            if (cd.SettingsCalculation.DeflectCoef == 0)
            {
                cd.SettingsCalculation.DeflectCoef = 200;
                topReport.AllowDeflectConsole = topReport.BeamDB.Spans[0] * 2 * 100/*м в см*/ / 200;
                topReport.AllowDeflectSpan = topReport.BeamDB.Spans[1] * 100/*м в см*/ / 200;
            }
        }

        private void FillDB(ReadOnlyCollection<SystemDB> systemsDB)
        {
            // Kept for ConvertWasher, which searches the catalogue by subsystem ID.
            this.systemsDB = systemsDB;
            // Cleared first so that repeated calls do not mix in entries from an earlier
            // catalogue.
            allSubSystems.Clear();
            convSubSystems.Clear();
            convProfiles.Clear();
            convBrackets.Clear();

            foreach (var sys in systemsDB)
            {
                allSubSystems.AddRange(sys.SubSystemsDB);

                foreach (var sub in sys.SubSystemsDB)
                {
                    if (sub.OldIDs != null)
                    {
                        foreach (var id in sub.OldIDs)
                        {
                            // Dictionary.Add throws ArgumentException when the same old ID appears
                            // twice, so old IDs must be unique across the whole catalogue for each
                            // kind. Subsystems map to the whole current object, so that
                            // TryConvertSubSystem can copy its properties.
                            convSubSystems.Add(id, sub);
                        }
                    }
                }

                foreach (var prof in sys.ProfilesDB)
                {
                    if (prof.OldIDs != null)
                    {
                        foreach (var id in prof.OldIDs)
                        {
                            // Profiles and brackets map an old ID to the current ID string only.
                            convProfiles.Add(id, prof.Id);
                        }
                    }
                }

                foreach (var bracket in sys.BracketsDB)
                {
                    if (bracket.OldIDs != null)
                    {
                        foreach (var id in bracket.OldIDs)
                        {
                            convBrackets.Add(id, bracket.Id);
                        }
                    }
                }
            }
        }

        private bool TryConvertSubSystem(SubSystemDB subSystem, ReadOnlyCollection<RivetDB> rivetsDB, MainResult mainResult = null)
        {
            // The washer and rivet fixes run before the ID remap, so they look up the catalogue by
            // the ID stored in the file.
            ConvertWasher(subSystem);
            ConvertRivets(subSystem, rivetsDB.ToArray(), mainResult);

            // Copies only the ID, text, maximum lever and the two variability flags from the
            // current subsystem. All other stored fields keep their saved values.
            if (convSubSystems.ContainsKey(subSystem.Id))
            {
                var newSub = convSubSystems[subSystem.Id];
                subSystem.Id = newSub.Id;
                subSystem.Text = newSub.Text;
                subSystem.MaxLever = newSub.MaxLever;
                subSystem.IsVariableBracketsSchema = newSub.IsVariableBracketsSchema;
                subSystem.IsVariableHProfile = newSub.IsVariableHProfile;

                return true;
            }

            return false;
        }

        private void ConvertWasher(SubSystemDB subSystem)
        {
            // Fills only an empty washer ID. If several catalogue subsystems share this ID and
            // have a washer, the last one found wins.
            if (string.IsNullOrEmpty(subSystem.WasherId))
            {
                foreach (var sys in systemsDB)
                {
                    foreach (var sub in sys.SubSystemsDB)
                    {
                        if (sub.Id == subSystem.Id && !string.IsNullOrEmpty(sub.WasherId))
                        {
                            subSystem.WasherId = sub.WasherId;
                        }
                    }
                }
            }
        }

        private void ConvertRivets(SubSystemDB subSystem, RivetDB[] rivetsDB, MainResult mainResult = null)
        {
            // When a frame rivet exists, any non-positive diameter is filled from the rivet list
            // by matching name. When it is absent, the rivets are taken from the catalogue
            // subsystem with the same ID.
            if (subSystem.RivetFrame != null)
            {
                if (subSystem.RivetFrame.Diameter <= 0)
                {
                    var rivet = rivetsDB.FirstOrDefault(r => r.Name == subSystem.RivetFrame.Name);
                    if (rivet != null)
                    {
                        subSystem.RivetFrame.Diameter = rivet.Diameter;

                        // A changed frame rivet diameter triggers a rerun of the report's crumple
                        // and summary calculations. Filling the top rivet diameter triggers no
                        // recalculation.
                        if (mainResult != null)
                        {
                            new RivetCalculator().RecalculateСrumple(mainResult);
                            new SummaryCalculator().Calculate(mainResult);
                        }
                    }
                }
                // The top rivet is checked only inside this branch, that is, only when a frame
                // rivet is present.
                if (subSystem.RivetTop != null && subSystem.RivetTop.Diameter <= 0)
                {
                    var rivet = rivetsDB.FirstOrDefault(r => r.Name == subSystem.RivetTop.Name);
                    if (rivet != null)
                    {
                        subSystem.RivetTop.Diameter = rivet.Diameter;
                    }
                }
            }
            else
            {
                // Copies the rivet references from the catalogue subsystem, keeping any top rivet
                // already set. If no catalogue subsystem has this ID, nothing changes.
                var sub = allSubSystems.FirstOrDefault(s => s.Id == subSystem.Id);
                if (sub != null)
                {
                    subSystem.RivetFrame = sub.RivetFrame;

                    if (subSystem.RivetTop == null)
                    {
                        subSystem.RivetTop = sub.RivetTop;
                    }
                }
            }
        }

        /// <summary>
        /// Used for every profile list: replaces element i in place when it is an old ID and
        /// returns whether it did. The list must have an element at index i.
        /// </summary>
        private bool TryConvertProfile(List<string> cdProfiles, int i)
        {
            var profileId = cdProfiles[i];
            if (convProfiles.ContainsKey(profileId))
            {
                cdProfiles[i] = convProfiles[profileId];
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same in-place replacement as TryConvertProfile, using the bracket table.
        /// </summary>
        private bool TryConvertBracket(List<string> cdBrackets, int i)
        {
            var bracketId = cdBrackets[i];
            if (convBrackets.ContainsKey(bracketId))
            {
                cdBrackets[i] = convBrackets[bracketId];
                return true;
            }

            return false;
        }

        /// <summary>
        /// The catalogue from the last FillDB call; it stays null until FillDB has run.
        /// </summary>
        private ReadOnlyCollection<SystemDB> systemsDB;
        /// <summary>
        /// Every subsystem of every system in one flat list, used by ConvertRivets to look up
        /// subsystems by ID.
        /// </summary>
        private List<SubSystemDB> allSubSystems = new List<SubSystemDB>();
        /// <summary>
        /// Maps an old subsystem ID to the current catalogue subsystem object.
        /// </summary>
        private Dictionary<string, SubSystemDB> convSubSystems = new Dictionary<string, SubSystemDB>();
        /// <summary>
        /// Maps an old profile ID to the current profile ID; convBrackets does the same for
        /// brackets.
        /// </summary>
        private Dictionary<string, string> convProfiles = new Dictionary<string, string>();
        private Dictionary<string, string> convBrackets = new Dictionary<string, string>();
    }
}
