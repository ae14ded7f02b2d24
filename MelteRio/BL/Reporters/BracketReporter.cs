/*
 * Writes the strength-check section for one bracket type into a Word report: a heading, an
 * optional picture, a property table, then one or two season passes of formulas, substituted
 * values and pass/fail lines, and finally a verdict line. The static Factory picks a subclass from
 * the bracket's vertical and horizontal forms, and each subclass supplies only the two heel-moment
 * printers, choosing among the protected Standart, T, TT and G variants declared here. Print first
 * calls FillFields, which stores the report and derives the positions list, the flags and the
 * stress maxima; every later method reads those fields. Section numbers come from a counter that
 * Clause increments and each season pass resets. Bookmarks are placed on lines whose value equals
 * a maximum taken over all this bracket's positions and both seasons.
 */
namespace MelteRio.BL.Reporters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MelteRio.Data;
    using Microsoft.Office.Interop.Word;

    /// <summary>
    /// Holds per-call state in private fields, so one instance serves one bracket text; subclasses
    /// decide only how the heel moment by anchor hat and by washer is printed.
    /// </summary>
    internal abstract class BracketReporter
    {
        /// <summary>
        /// The vertical G type is checked before the horizontal T/TT types, so a G bracket always
        /// gets the G reporter whatever its horizontal type.
        /// </summary>
        public static BracketReporter Factory(BracketDB bracketDB)
        {
            if (bracketDB.VType == VTypeBracket.G_hor_Form || bracketDB.VType == VTypeBracket.G_vert_Form)
                return new G_BracketReporter();
            if (bracketDB.HType == HTypeBracket.T_Form)
                return new T_BracketReporter();
            if (bracketDB.HType == HTypeBracket.TT_Form)
                return new TT_BracketReporter();
            // A bracket whose forms match none of the checks above, frames included unless their
            // horizontal form is T or TT, gets the standard reporter.
            return new StandartBracketReporter();

        }

        /// <summary>
        /// Target document; every WordService call in this class appends to it in call order, so
        /// the order of calls below is the order of the printed report.
        /// </summary>
        private Microsoft.Office.Interop.Word._Document wordDoc;
        /// <summary>
        /// schemaNumber is used only in bookmark names, clause is the top-level section number, and
        /// clause2 is the running sub-section counter that Clause increments.
        /// </summary>
        private int schemaNumber, clause, clause2;
        /// <summary>
        /// Source of all per-position arrays (BracketsDB, BracketResults, BracketIceResults,
        /// HProfilesDB) that positions index into.
        /// </summary>
        private MainResult report;
        private CommonData cData;
        private BeamDB beamDB;
        private BeamResult beamResult;
        private BracketDB brDB;
        private WasherDB washerDB;
        private bool areManyShelf;
        /// <summary>
        /// Indexes into the report's per-position arrays for every position reported here; filled
        /// once by FillFields and read by every print method.
        /// </summary>
        private List<int> positions = new List<int>();
        /// <summary>
        /// Appended to the Nz and Ny force symbols in all formulas; it stays empty unless some
        /// horizontal profile in the report is an H profile.
        /// </summary>
        private string brSuffix = string.Empty;
        /// <summary>
        /// Flags derived in FillFields; hasImg is set by Print when the picture is inserted and
        /// only changes the table headers.
        /// </summary>
        private bool hasWeight, isFrame, isG_form, isG_form_and_L_profile, hasSymmetricHProfile, hasImg, hasIce;
        /// <summary>
        /// Maxima over summer and winter results of all reported positions; a printed value that
        /// equals one of them gets the matching bookmark.
        /// </summary>
        private double stressConsoleMax, stressHeelMax, stressMidMax, deflectMax;
        /// <summary>
        /// True only when washer data exists and its bracket links list this bracket's Id; it
        /// switches the heel modulus to the combined value from BracketCalculator.
        /// </summary>
        private bool isFixed_W_wihtWashers;
        /// <summary>
        /// Multiplication mark from report settings, read once when the instance is built and
        /// placed between factors in every printed formula and substitution.
        /// </summary>
        private readonly string x = Settings.Settings<Settings.SettingsReportData>.Instance.MultiplierMark;

        /// <summary>
        /// Only subclasses can call this constructor; Factory above creates one of the four
        /// subclasses declared with this base.
        /// </summary>
        protected BracketReporter() { }
        /// <summary>
        /// Print must be called once per instance: FillFields appends to positions and only ever
        /// sets the flags to true, so a second call would duplicate positions and keep stale flags.
        /// </summary>
        public void Print(int schemaNumber, int clause, Microsoft.Office.Interop.Word._Document wordDoc,
            MainResult report, string bracketText)
        {
            // Must come first: the caption, table and every section read brDB, positions, the
            // flags and the maxima that FillFields sets.
            FillFields(schemaNumber, clause, wordDoc, report, bracketText);

            // brDB.Text equals bracketText here, because FillFields found brDB by that text.
            var caption = string.Format("{0}. Расчет кронштейна {1}", clause, brDB.Text);
            WordService.AddHeading2(wordDoc, caption);
            // The table headers add section markers like "(1-1)" only when a bracket picture was
            // inserted, because the markers refer to that picture.
            hasImg = WordService.TryAddPicture(wordDoc, brDB.Id);
            // The table comes after the picture attempt so that hasImg is already known when the
            // headers are written.
            PrintTable();

            // Frame brackets take both forces axially, so the moment and deflection sections are
            // skipped for them in the season pass.
            if (isFrame)
                WordService.AddPicture(wordDoc, AppDomain.CurrentDomain.BaseDirectory + @"Report\BeamPictures\Frame.png");

            if (hasIce)
            {
                caption = string.Format("{0}.1 Расчет кронштейна в летний период:", clause);
                WordService.AddHeading3(wordDoc, caption);
            }
            // The summer pass always runs; it is the only pass that prints the general formulas
            // and legends, and the winter pass prints only the substituted values below them.
            Print(false);

            if (hasIce)
            {
                caption = string.Format("{0}.2 Расчет кронштейна в зимний период:", clause);
                WordService.AddHeading3(wordDoc, caption);
                Print(true);
            }
            // The verdict comes after both passes and gathers its own results list, so it covers
            // both seasons whichever sections were printed.
            PrintTotalSummary();
        }

        /// <summary>
        /// Prints one season's sections in a fixed order; sections that open with a level-3 heading
        /// call Clause, so their numbers follow this order, while the console stress and G console
        /// wind parts add only level-4 headings and take no number.
        /// </summary>
        private void Print(bool isIce)
        {
            // The sub-clause counter restarts for each season pass so summer and winter sections
            // are both numbered from 1 under their own season heading.
            clause2 = 0;

            // The console moment is printed only when some position carries weight; frames skip it
            // because their console stress is axial.
            if (hasWeight && !isFrame)
                PrintMomentConsoleWeight(isIce);

            // The console stress is printed for every bracket type, and its formula depends on the
            // frame, weight and G flags.
            PrintStressConsole(isIce);

            if (isG_form_and_L_profile)
                PrintConsole_G_WithWind(isIce);

            // The heel check at the anchor hat runs for every bracket; its moment part is supplied
            // by the subclass.
            PrintHeelByAnker(isIce);

            if (isG_form)
                PrintHeelByAnker_G_WithWind(isIce);

            // A positive washer modulus means the bracket is used with washers, so the washer-edge
            // check is added.
            if (brDB.W_washer > 0)
                PrintHeelByWasher(isIce);

            // Only TT brackets have a middle plate to check.
            if (brDB.HType == HTypeBracket.TT_Form)
                PrintTT_Mid(isIce);

            // Deflection is skipped for frames and when the calculation settings say to ignore
            // bracket deflection.
            if (!isFrame && !cData.SettingsCalculation.IgnoreBracketDeflect)
                PrintDeflect(isIce);
        }

        /// <summary>
        /// Stores the inputs and derives everything the print methods share; it must run before any
        /// other method, and only once per instance.
        /// </summary>
        private void FillFields(int schemaNumber, int clause, Microsoft.Office.Interop.Word._Document wordDoc,
            MainResult report, string bracketText)
        {
            this.schemaNumber = schemaNumber;
            this.clause = clause;
            this.wordDoc = wordDoc;
            this.report = report;
            this.cData = report.CommonData;
            this.beamDB = report.BeamDB;
            this.beamResult = report.BeamResult;

            // Any positive ice value turns on the second, winter pass and the season words in
            // captions.
            hasIce = cData.IceValue > 0;
            // First throws if no bracket in the report has this text, so the caller must pass a
            // text taken from BracketsDB.
            brDB = report.BracketsDB.First(b => b.Text == bracketText);
            // The washer may be null or a null-object WasherDBNull; later code checks both before
            // printing a washer name.
            washerDB = report.WasherDB;
            // The null checks make the flag false when the report has no washer data or no bracket
            // links.
            isFixed_W_wihtWashers = washerDB != null && washerDB.WashersDB_BracketsDB != null && washerDB.WashersDB_BracketsDB.Any(w => w.BracketId == brDB.Id);

            // Used only to compute the maxima at the end of this method.
            var results = new List<BracketResult>();

            // Only positions whose bracket has this text are reported, and middle brackets are
            // skipped; positions must end up non-empty, since every print method reads
            // positions[0] and Max over results throws on an empty list.
            for (var i = 0; i < report.BracketCount; i++)
                if (report.BracketsDB[i].Text == bracketText && !IsMiddleBracket(i))
                {
                    positions.Add(i);
                    results.Add(report.BracketResults[i]);
                    // Winter results are added alongside summer ones so the maxima below cover
                    // both seasons; the bookmark checks compare each season's value against these
                    // shared maxima.
                    if (hasIce)
                        results.Add(report.BracketIceResults[i]);
                }

            // If any horizontal profile in the report is an H profile, every force symbol gets the
            // suffix, not only those at H-profile positions.
            if (beamResult.IsHProfile.Max())
                brSuffix = "к";
            // With more than one shelf the formulas divide the force by nп and print the shelf
            // count.
            areManyShelf = brDB.ShelfCount > 1;

            // One weight-carrying position is enough to print the console moment section for this
            // bracket type.
            positions.ForEach(p => { if (beamResult.IsWeightBrackets[p]) hasWeight = true; });
            // Frames print axial formulas, add both forces in the heel moments and skip the moment
            // and deflection sections.
            isFrame = brDB.VType == VTypeBracket.Frame;
            isG_form = (brDB.VType == VTypeBracket.G_hor_Form || brDB.VType == VTypeBracket.G_vert_Form);
            if (isG_form)
            {
                // A G bracket can set both flags when its positions mix profiles with and without
                // wind offset; then both moment formulas are printed with their captions.
                positions.ForEach(p => { if (report.HProfilesDB[p].DistWindToShelf > 0) isG_form_and_L_profile = true; });
                positions.ForEach(p => { if (report.HProfilesDB[p].DistWindToShelf == 0) hasSymmetricHProfile = true; });
            }

            // Example: a summer console stress of 120 and a winter one of 140 give a maximum of
            // 140, so only the winter line gets the console bookmark.
            stressConsoleMax = results.Max(b => b.StressConsole);
            // The heel maximum spans anchor, washer and both wind variants so one bookmark can
            // point at the worst heel stress whichever check produced it.
            stressHeelMax = (new[] { results.Max(b => b.StressHeelByAnker), results.Max(b => b.StressHeelByWasher), 
                results.Max(b => b.StressHeelByAnkerWithWind), results.Max(b => b.StressHeelByWasherWithWind) }).Max();
            // Brackets without a middle plate still contribute their StressMidByAnker values here;
            // the maximum is read only in the TT section.
            stressMidMax = results.Max(b => b.StressMidByAnker);
            deflectMax = results.Max(b => b.Deflect);
        }

        private void PrintTable()
        {
            // Same test Print uses to decide on the washer section, so the table has a washer
            // column exactly when that section is printed.
            bool hasWasher = brDB.W_washer > 0;
            // One extra column is added only when the bracket has a washer, and the header and
            // value rows must add it under the same condition to stay aligned.
            var columnNumber = hasWasher ? 8 : 7;
            // Two rows: headers in row 1, this bracket's values in row 2; Word cells are addressed
            // from 1.
            var table = WordService.AddTable(wordDoc, 2, columnNumber);
            // c is advanced after each cell so that the optional washer column shifts the later
            // columns by one.
            int c = 1;
            table.Cell(1, c++).Range.Text = "Кронштейн";
            table.Cell(1, c++).Range.Text = hasImg ? "A(1-1), см2" : "A, см2";
            table.Cell(1, c++).Range.Text = hasImg ? "Ix(2-2), см4" : "Ix, см4";
            table.Cell(1, c++).Range.Text = hasImg ? "Wx(2-2), см3" : "Wx, см3";
            table.Cell(1, c++).Range.Text = hasImg ? "Wп(3-3), см3" : "Wп, см3";
            // With fixed washers the column shows the combined heel-and-washer modulus computed by
            // the calculator instead of the washer modulus stored for the bracket.
            if (hasWasher)
                table.Cell(1, c++).Range.Text = isFixed_W_wihtWashers ? "Wпш, см3" : "Wш, см3";
            table.Cell(1, c++).Range.Text = "E, Мпа";
            table.Cell(1, c++).Range.Text = "R, Мпа";

            // The counter restarts so the value row fills the same columns as the header row.
            c = 1;
            table.Cell(2, c++).Range.Text = brDB.TextTable;
            table.Cell(2, c++).Range.Text = brDB.A.ToString();
            table.Cell(2, c++).Range.Text = brDB.Jx.ToString();
            table.Cell(2, c++).Range.Text = brDB.Wx.ToString();
            table.Cell(2, c++).Range.Text = brDB.W_heel.ToString();
            if (hasWasher)
                table.Cell(2, c++).Range.Text = isFixed_W_wihtWashers ?
                    BL.Calculators.BracketCalculator.Get_W_heel_Washers(brDB, washerDB).ToString() : brDB.W_washer.ToString();
            table.Cell(2, c++).Range.Text = brDB.E.ToString();
            table.Cell(2, c++).Range.Text = brDB.R.ToString();
        }

        private void PrintMomentConsoleWeight(bool isIce)
        {
            // Season words are added only when there are two passes; with no ice the caption has
            // no season.
            string season = !hasIce ? "" : isIce ? " в зимний период" : " в летний период";
            // Clause increments the sub-section counter, so this caption takes the next number in
            // the current pass.
            var caption = Clause(isIce) + " Расчет консоли кронштейна" + season + ":";
            WordService.AddHeading3(wordDoc, caption);

            WordService.AddHeading4(wordDoc, "Изгибающий момент в консоли кронштейна от вертикальной нагрузки:");

            // When every position has the same value, one unlabelled line is printed instead of
            // one per position; equality is checked on summer results only, even in the winter
            // pass.
            bool isOne = true;
            // Reading positions[0] requires at least one reported position; FillFields does not
            // guard against an empty list.
            double momentXConsole = report.BracketResults[positions[0]].MomentXConsole;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentXConsole != momentXConsole)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // BracketPos gives the label appended to the symbols, e.g. "Mx" plus the label;
                // when all values match the label is dropped.
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // Positions that neither carry weight nor sit on an H profile have no console
                // moment, and the report says so explicitly.
                if (beamResult.IsWeightBrackets[i] || beamResult.IsHProfile[i])
                    WordService.AddNormal(wordDoc, string.Format("Mx{0} = Nz{1}{2} {3} ey = {4} {5} {6} = {7} кН{8}м", 
                        pos, brSuffix, pos, x, res.WeightForce, x, report.Lever, res.MomentXConsole, x), false);
                else
                    WordService.AddNormal(wordDoc, "Mx" + pos + " - отсутствует", false);
                // With equal values only the first position is printed, as the unlabelled line.
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Runs only for G brackets with at least one position whose horizontal profile has a wind
        /// offset from the shelf.
        /// </summary>
        private void PrintConsole_G_WithWind(bool isIce)
        {
            string season = !hasIce ? "" : isIce ? " в зимний период" : " в летний период";
            WordService.AddHeading4(wordDoc, "Изгибающий момент в консоли кронштейна от сочетания вертикальной и горизонтальной нагрузки" + season + ":");
            bool isOne = true;
            var momentXConsole = report.BracketResults[positions[0]].MomentXConsoleWithWind;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentXConsoleWithWind != momentXConsole)
                    isOne = false;
            foreach (int i in positions)
            {
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // Symbolic part: vertical force times ey minus horizontal force times lz, each
                // symbol carrying the suffix and position label.
                var equation = "Mx" + pos + " = Nz" + brSuffix + pos + " " + x + " ey - Ny" + brSuffix + pos + " " + x + " lz =";
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // Example: WeightForce 2, Lever 0.3, WindForce 1 and a shelf offset of 0.1 print
                // "2 x 0.3 - 1 x 0.1 =" followed by the stored moment, with x standing for the
                // multiplication mark.
                var subEquation = string.Format("{0} {1} {2} - {3} {4} {5} = {6}",
                    res.WeightForce, x, report.Lever, res.WindForce, x, report.HProfilesDB[i].DistWindToShelf, res.MomentXConsoleWithWind);
                WordService.AddNormal(wordDoc, equation + " " + subEquation + " кН" + x + "м", false);
                if (isOne)
                    break;
            }

            // Stress lines are merged on their own test, so moments can be printed per position
            // while stresses are printed once, or the reverse.
            bool isOneStress = true;
            var stressConsoleWithWind = report.BracketResults[positions[0]].StressConsoleWithWind;
            foreach (int i in positions)
                if (report.BracketResults[i].StressConsoleWithWind != stressConsoleWithWind)
                    isOneStress = false;

            WordService.AddHeading4(wordDoc, "Напряжения в консоли кронштейна от сочетания вертикальной и горизонтальной нагрузки определяют по формуле:");
            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // The console check compares against the bracket's design resistance R, the same
                // limit the verdict uses for console stresses.
                var isSmaller = res.StressConsoleWithWind <= brDB.R;
                // Multiplying kN·m over cm³ by 1000 gives MPa, matching the unit printed at the
                // end of the line.
                var stressEquation = string.Format("({0})/({1}) {2} 1000", res.MomentXConsoleWithWind, brDB.Wx, x);
                // The trailing literal 1 stands where the general formula shows the factor yc.
                var message = string.Format("σ{0} = {1} = {2} {3} {4} {5} 1, МПа",
                    isOneStress ? "" : beamDB.BracketPos(i), stressEquation, res.StressConsoleWithWind,
                    isSmaller ? '≤' : '>', brDB.R, x);
                WordService.AddSummary(wordDoc, message, isSmaller, true);
                // Exact equality with the stored maximum is used to place the bookmark, so it can
                // land on several lines when positions tie.
                if (res.StressConsoleWithWind == stressConsoleMax)
                    WordService.AddBookMark(wordDoc, string.Format("StressConsoleBracket_{0}_{1}", brDB.Name, schemaNumber));

                if (isOneStress)
                    break;
            }
        }

        private void PrintStressConsole(bool isIce)
        {
            WordService.AddHeading4(wordDoc, "Напряжения в консоли кронштейна:");
            // The general formula is printed only in the summer pass; the winter pass prints only
            // substituted lines under the same heading.
            if (!isIce)
            {
                // Four cases in priority order: frame axial, bending plus axial for weighted
                // brackets, bending only for G brackets with wind offset, and axial only
                // otherwise.
                if (isFrame)
                    WordService.AddFormula(wordDoc, "σ = (Nz" + brSuffix + " + Ny" + brSuffix + ")/A " + x + " 10 < R " + x + " yc, МПа", true);
                else if (hasWeight)
                    WordService.AddFormula(wordDoc, "σ = (Mx)/(Wx) " + x + " 1000 + (Ny" + brSuffix + ")/(A) " + x + " 10 < R " + x + " yc, МПа", true);
                else if (isG_form_and_L_profile)
                    WordService.AddFormula(wordDoc, "σ = (Mx)/(Wx) " + x + " 1000 < R " + x + " yc, МПа", true);
                else
                    WordService.AddFormula(wordDoc, "σ = (Ny" + brSuffix + ")/(A) " + x + " 10 < R " + x + " yc, МПа", true);
            }

            // Merging is decided on summer console stresses even in the winter pass.
            bool isOne = true;
            double stressConsole = report.BracketResults[positions[0]].StressConsole;
            foreach (int i in positions)
                if (report.BracketResults[i].StressConsole != stressConsole)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var isSmaller = res.StressConsole <= brDB.R;
                var equation = string.Empty;

                var pos = isOne ? "" : beamDB.BracketPos(i);
                // For frames the stress is purely axial: both forces over the area, times 10 to
                // get MPa from kN per cm².
                if (isFrame)
                    equation = string.Format("({0} + {1})/{2} {3} 10", res.WeightForce, res.WindForce, brDB.A, x);
                else
                {
                    // Same condition as the console moment section, so a bending term is printed
                    // only where a moment was reported.
                    if (beamResult.IsWeightBrackets[i] || beamResult.IsHProfile[i])
                    {
                        equation = string.Format("({0})/({1}) {2} 1000", res.MomentXConsole, brDB.Wx, x);
                        // G brackets have no axial term here, so the plus sign is written only
                        // when the axial term follows.
                        if (!isG_form)
                            equation += " + ";
                    }
                    // Non-G brackets always add the axial term; e.g. a weighted one prints
                    // "(Mx)/(Wx) x 1000 + (Ny)/(A) x 10" with its numbers.
                    if (!isG_form)
                        equation += string.Format("({0})/({1}) {2} 10", res.WindForce, brDB.A, x);
                }

                var message = string.Format("σ{0} = {1} = {2} {3} {4} {5} 1, МПа",
                    pos, equation, res.StressConsole, isSmaller ? '≤' : '>', brDB.R, x);
                WordService.AddSummary(wordDoc, message, isSmaller, true);
                // Marks the line that reaches the console maximum over both seasons; heel lines
                // can reuse this bookmark name through PrintStressHeelBookMark.
                if (res.StressConsole == stressConsoleMax)
                    WordService.AddBookMark(wordDoc, string.Format("StressConsoleBracket_{0}_{1}", brDB.Name, schemaNumber));

                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Adds a numbered heading, then the subclass's moment lines, then the stress lines, in
        /// that order.
        /// </summary>
        private void PrintHeelByAnker(bool isIce)
        {
            // For G brackets this section covers the vertical load only; the combined case is
            // printed by the G wind section.
            var isG = isG_form ? " от вертикальной нагрузки" : "";

            string season = !hasIce ? "" : isIce ? " в зимний период" : " в летний период";
            var caption = Clause(isIce) + " Расчет напряжения" + isG
                + " в пяте кронштейна по краю шляпки анкера" + season + ":";
            WordService.AddHeading3(wordDoc, caption);

            WordService.AddHeading4(wordDoc, "Изгибающий момент в пяте кронштейна по краю шляпки анкера" + season + ":");
            // Dispatches to the subclass, which calls one of the protected variants for its
            // bracket form.
            PrintMomentHeelByAnker(isIce);
            PrintStressHeelByAnker(isIce);
        }

        /// <summary>
        /// Printed only for brackets with a positive washer modulus; layout mirrors the anchor-hat
        /// check with ex2 and washer distances.
        /// </summary>
        private void PrintHeelByWasher(bool isIce)
        {
            var isG = isG_form ? " от вертикальной нагрузки" : "";
            string season = !hasIce ? "" : isIce ? " в зимний период" : " в летний период";

            var caption = Clause(isIce) + " Расчет напряжения" + isG + " в пяте кронштейна по краю шайбы анкера" + season + ":";
            WordService.AddHeading3(wordDoc, caption);

            WordService.AddHeading4(wordDoc, "Изгибающий момент в пяте кронштейна по краю шайбы анкера" + season + ":");
            PrintMomentHeelByWasher(isIce);

            WordService.AddHeading4(wordDoc, "Напряжения в пяте кронштейна по краю шайбы анкера" + season + ":");
            if (!isIce)
                WordService.AddFormula(wordDoc, "σ = Mz/Wп " + x + " 1000 < Rп " + x + " yc, МПа", true);
            PrintStressHeelByWasher(isIce);
        }

        /// <summary>
        /// Implemented by each subclass; both must write the heel moment lines under the level-4
        /// heading already added by the caller.
        /// </summary>
        protected abstract void PrintMomentHeelByAnker(bool isIce);
        protected abstract void PrintMomentHeelByWasher(bool isIce);

        /// <summary>
        /// Cantilever heel moment: force, divided by the shelf count when there are several
        /// shelves, times the distance ex1 from the wind axis to the anchor hat edge.
        /// </summary>
        protected void PrintStandartMomentHeelByAnker(bool isIce)
        {
            if (!isIce)
            {
                // Frames put both forces on the heel, other brackets only the horizontal one.
                var weightPart = isFrame ? "(Nz" + brSuffix + " + Ny" + brSuffix + ")" : "Ny" + brSuffix;
                // The nп divisor appears in the formula only when areManyShelf is set; the legend
                // adds its definition under the same test.
                var sheilfCountPart = areManyShelf ? "/nп" : "";
                WordService.AddFormula(wordDoc, "Mz = " + weightPart + sheilfCountPart + " " + x + " ex1, кН" + x + "м", true);
                WordService.AddLegend(wordDoc, string.Format(
                    "где: {0}ex1 - расстояние от оси ветровой нагрузки до края шляпки анкера",
                    areManyShelf ? "nп - количество полок кронштейна\n" : ""));
            }

            bool isOne = true;
            double momentHeelByAnker = report.BracketResults[positions[0]].MomentHeelByAnker;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentHeelByAnker != momentHeelByAnker)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // Frames sum weight and wind forces, matching the weightPart shown in the formula.
                var force = isFrame ? string.Format("({0} + {1})", res.WeightForce, res.WindForce) : string.Format("{0}", res.WindForce);
                // With several shelves the force is shared equally, e.g. 3 shelves print "/ 3".
                var shelfPart = areManyShelf ? string.Format(" / {0}", brDB.ShelfCount) : "";
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // DistWindToHatAnker_Calc is the value substituted for ex1.
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1}{2} {3} {4} = {5} кН{6}м",
                    pos, force, shelfPart, x, brDB.DistWindToHatAnker_Calc, res.MomentHeelByAnker, x), false);
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Heel moment for T brackets: force times lx1 over 8, with lx1 taken from
        /// DistHatAnkerToHatAnker_Calc; no shelf divisor is printed.
        /// </summary>
        protected void PrintT_MomentHeelByAnker(bool isIce)
        {
            if (!isIce)
            {
                var weightPart = isFrame ? "(Nz" + brSuffix + " + Ny" + brSuffix + ")" : "Ny" + brSuffix;
                // The T heel moment is the force times the anchor-hat spacing divided by 8.
                WordService.AddFormula(wordDoc, "Mz = " + weightPart + " " + x + " lx1 / 8, кН" + x + "м", false);
                WordService.AddLegend(wordDoc, "где: lx1 - расстояние между краями шляпок анкеров,м");
            }


            bool isOne = true;
            double momentHeelByAnker = report.BracketResults[positions[0]].MomentHeelByAnker;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentHeelByAnker != momentHeelByAnker)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var force = isFrame ? string.Format("({0} + {1})", res.WeightForce, res.WindForce) : string.Format("{0}", res.WindForce);
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // The stored MomentHeelByAnker is printed as the result; the formula text is not
                // evaluated here.
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1} {2} {3} / 8 = {4} кН{5}м",
                    pos, force, x, brDB.DistHatAnkerToHatAnker_Calc, res.MomentHeelByAnker, x), false);
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Heel moment for TT brackets; the shelf count is always printed here, even for a single
        /// shelf.
        /// </summary>
        protected void PrintTT_MomentHeelByAnker(bool isIce)
        {
            if (!isIce)
            {
                var weightPart = isFrame ? "(Nz" + brSuffix + " + Ny" + brSuffix + ")" : "Ny" + brSuffix;
                // The TT heel moment is force per shelf times ex1 times (1 - ex1/lx1).
                WordService.AddFormula(wordDoc, "Mz = " + weightPart + "/nп " + x + " ex1 " + x + " (1 - ex1/lx1), кН" + x + "м", true);
                WordService.AddLegend(wordDoc, "где: nп - количество полок кронштейна\nex1 - расстояние от оси ветровой нагрузки до края шляпки анкера,м\nlx1 - расстояние между краями шляпок анкеров,м");
            }

            bool isOne = true;
            double momentHeelByAnker = report.BracketResults[positions[0]].MomentHeelByAnker;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentHeelByAnker != momentHeelByAnker)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var force = isFrame ? string.Format("({0} + {1})", res.WeightForce, res.WindForce) : string.Format("{0}", res.WindForce);
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // Example: force 4, two shelves, ex1 0.05 and lx1 0.2 print "4/2 x 0.05 x (1 -
                // 0.05/0.2)" followed by the stored moment.
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1}/{2} {3} {4} {5} (1 - {6}/{7}) = {8} кН{9}м",
                    pos, force, brDB.ShelfCount, x, brDB.DistWindToHatAnker_Calc, x, brDB.DistWindToHatAnker_Calc, brDB.DistHatAnkerToHatAnker_Calc,
                    res.MomentHeelByAnker, x), true);

                if (isOne)
                    break;
            }

        }

        /// <summary>
        /// G heel moment from the vertical load only: weight force times the report's Lever, which
        /// stands for ey.
        /// </summary>
        protected void PrintG_MomentHeelByAnker(bool isIce)
        {
            if (!isIce)
                WordService.AddFormula(wordDoc, "Mx = Nz" + brSuffix + " " + x + " ey, кН" + x + "м", false);


            bool isOne = true;
            double momentHeelByAnker = report.BracketResults[positions[0]].MomentHeelByAnker;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentHeelByAnker != momentHeelByAnker)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // The value line uses the Mz symbol while the formula above uses Mx; both print
                // the stored MomentHeelByAnker.
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1} {2} {3} = {4} кН{5}м",
                    pos, res.WeightForce, x, report.Lever, res.MomentHeelByAnker, x), false);
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Adds the G heel check under combined vertical and horizontal load, with its own numbered
        /// heading after the vertical-only check.
        /// </summary>
        private void PrintHeelByAnker_G_WithWind(bool isIce)
        {
            string season = !hasIce ? "" : isIce ? " в зимний период" : " в летний период";
            var caption = Clause(isIce) + " Расчет напряжения от вертикальной и горизонтальной нагрузки"
                + " в пяте кронштейна по краю шляпки анкера" + season + ":";
            WordService.AddHeading3(wordDoc, caption);

            WordService.AddHeading4(wordDoc, "Изгибающий момент в пяте кронштейна по краю шляпки анкера" + season + ":");

            if (!isIce)
            {
                // The captions that tell the two formulas apart are only needed when both formulas
                // are printed.
                var f = isG_form_and_L_profile && hasSymmetricHProfile ? "- для кронштейнов, соединенных несимметричным горизонтальным профилем" : "";
                var s = isG_form_and_L_profile && hasSymmetricHProfile ? "- для кронштейнов, соединенных симметричным горизонтальным профилем" : "";

                if (isG_form_and_L_profile)
                    WordService.AddFormula(wordDoc, "Mx = Nz" + brSuffix + " " + x + " ey - Ny " + x + " ez, кН" + x + "м " + f, false);
                if (hasSymmetricHProfile)
                    WordService.AddFormula(wordDoc, "Mx = Nz" + brSuffix + " " + x + " ey + Ny " + x + " ez, кН" + x + "м " + s, false);
                WordService.AddLegend(wordDoc, "где: ez - расстояние по оси Z от шляпки анкера до оси горизонтальной нагрузки, м");
            }

            // Merging uses the combined moment, so positions differing only in vertical-only
            // values can still print one line.
            bool isOne = true;
            double momentHeelByAnkerWithWind = report.BracketResults[positions[0]].MomentHeelByAnkerWithWind;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentHeelByAnkerWithWind != momentHeelByAnkerWithWind)
                    isOne = false;

            foreach (int i in positions)
            {
                // A wind axis offset from the shelf reduces the moment and is printed with a
                // minus; a symmetric profile adds it.
                var sign = report.HProfilesDB[i].DistWindToShelf > 0 ? '-' : '+';
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // The printed lever is the absolute distance between the anchor hat and the wind
                // axis, whichever side the wind axis lies on.
                var distHatAnkerToWind = Math.Abs(brDB.DistWindToHatAnker_Calc - report.HProfilesDB[i].DistWindToShelf);
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // Prints WeightForce times Lever, the sign, then WindForce times the lever
                // computed above, ending with the stored combined moment.
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1} {2} {3} {4} {5} {6} {7} = {8} кН{9}м",
                    pos, res.WeightForce, x, report.Lever, sign, res.WindForce, x, distHatAnkerToWind,
                    res.MomentHeelByAnkerWithWind, x), false);
                if (isOne)
                    break;
            }

            WordService.AddHeading4(wordDoc, "Нормальные напряжения в пяте кронштейна по краю шляпки анкера:");
            if (!isIce)
                WordService.AddFormula(wordDoc, "σ = Mx/Wp " + x + " 1000 + P/A < Rп " + x + " yc, МПа", true);

            // Stress lines are merged on the combined stress, separately from the moment lines
            // above.
            bool isOneStress = true;
            var stressHeelByAnkerWithWind = report.BracketResults[positions[0]].StressHeelByAnkerWithWind;
            foreach (int i in positions)
                if (report.BracketResults[i].StressHeelByAnkerWithWind != stressHeelByAnkerWithWind)
                    isOneStress = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // Heel checks compare against R_heel, the heel design resistance, not the console
                // resistance R.
                var isSmaller = res.StressHeelByAnkerWithWind <= brDB.R_heel;
                var symbol = isSmaller ? '≤' : '>';

                WordService.AddSummary(wordDoc, string.Format("σ{0} = ({1})/({2}) {3} 1000 + ({4})/({5}) = {6} {7} {8} {9} 1, МПа",
                    isOneStress ? "" : beamDB.BracketPos(i), res.MomentHeelByAnkerWithWind, brDB.W_heel, x,
                    res.WeightForce, brDB.A, res.StressHeelByAnkerWithWind, symbol, brDB.R_heel, x), isSmaller, true);
                if (isOneStress)
                    break;
            }
        }

        /// <summary>
        /// Prints the anchor-hat heel stress with the resisting modulus chosen by washer setup,
        /// plus an axial term for G brackets.
        /// </summary>
        private void PrintStressHeelByAnker(bool isIce)
        {
            WordService.AddHeading4(wordDoc, "Нормальные напряжения в пяте кронштейна по краю шляпки анкера:");
            if (!isIce)
            {
                // The resisting modulus text follows the same three cases as the values below:
                // combined fixed-washer modulus, heel plus anchor count times washer, or heel
                // alone.
                var momentAgainst = isFixed_W_wihtWashers ? "Wпш" : brDB.W_washer > 0 ? "Wп + n " + x + " Wш" : "Wп";
                // G brackets use the heel modulus alone plus P/A; the washer alternatives are
                // shown only for other forms.
                if (!isG_form)
                    WordService.AddFormula(wordDoc, "σ = (Mz)/(" + momentAgainst + ") " + x + " 1000 < Rп " + x + " yc, МПа", true);
                else
                    WordService.AddFormula(wordDoc, "σ = (Mx)/(Wп) " + x + " 1000 + (P)/(A) < Rп " + x + " yc, МПа", true);

                // The washer name is appended only for a real washer, not for the null washer
                // object.
                var suffix = washerDB != null && !(washerDB is WasherDBNull) ? " " + washerDB.Text : "";
                if (isFixed_W_wihtWashers)
                    WordService.AddLegend(wordDoc,
                        "где: Wпш - момент сопротивления пяты кронштейна c шайбой " + suffix + ", см3.");
                else
                    WordService.AddLegend(wordDoc, string.Format(
                        "где: Wп - момент сопротивления пяты кронштейна, см3;{0}", brDB.W_washer > 0 && !isG_form ?
                        "\nn - количество шайб анкера, шт;\nWш - момент сопротивления шайбы" + suffix + ", см3" : ""));
            }

            bool isOne = true;
            double stressHeelByAnker = report.BracketResults[positions[0]].StressHeelByAnker;
            foreach (int i in positions)
                if (report.BracketResults[i].StressHeelByAnker != stressHeelByAnker)
                    isOne = false;

            foreach (int i in positions)
            {
                // This check reads the bracket data at each position, while other sections use the
                // data of the bracket found by text.
                var db = report.BracketsDB[i];
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // Example: a stress of 210 against an R_heel of 200 prints ">" and AddSummary
                // receives false for this line.
                var isSmaller = res.StressHeelByAnker <= db.R_heel;
                var symbol = isSmaller ? '≤' : '>';

                var pos = isOne ? "" : beamDB.BracketPos(i);
                if (!isG_form)
                {
                    string momentAgainst;
                    if (isFixed_W_wihtWashers)
                        momentAgainst = BL.Calculators.BracketCalculator.Get_W_heel_Washers(db, washerDB).ToString();
                    else if (db.W_washer > 0)
                        momentAgainst = string.Format("{0} + {1} {2} {3}", db.W_heel, db.WindAnkerCount, x, db.W_washer);
                    else momentAgainst = db.W_heel.ToString();
                    WordService.AddSummary(wordDoc, string.Format("σ{0} = ({1})/({2}) {3} 1000 = {4} {5} {6} {7} 1, МПа",
                        pos, res.MomentHeelByAnker, momentAgainst, x, res.StressHeelByAnker, symbol, db.R_heel, x), isSmaller, true);
                }
                else
                    WordService.AddSummary(wordDoc, string.Format("σ{0} = ({1})/({2}) {3} 1000 + ({4})/({5}) = {6} {7} {8} {9} 1, МПа",
                        pos, res.MomentHeelByAnker, db.W_heel, x, res.WeightForce, db.A, res.StressHeelByAnker, symbol, db.R_heel, x), isSmaller, true);
                // Bookmark placement depends on whether console and heel share one resistance; see
                // PrintStressHeelBookMark.
                PrintStressHeelBookMark(res.StressHeelByAnker);
                if (isOne)
                    break;
            }

        }

        /// <summary>
        /// When console and heel share one design resistance, a single console bookmark marks the
        /// worst of both; otherwise the heel gets its own bookmark.
        /// </summary>
        private void PrintStressHeelBookMark(double stress)
        {
            if (brDB.R == brDB.R_heel)
            {
                // Example: with R equal to R_heel, a console maximum of 180 and a heel maximum of
                // 200, only a heel line at 200 gets the console bookmark; at 180 and 150 the
                // console section already holds it.
                if (stress == Math.Max(stressConsoleMax, stressHeelMax))
                    WordService.AddBookMark(wordDoc, string.Format("StressConsoleBracket_{0}_{1}", brDB.Name, schemaNumber));
            }
            else if (stress == stressHeelMax)
                WordService.AddBookMark(wordDoc, string.Format("StressHeelBracket_{0}_{1}", brDB.Name, schemaNumber));

        }

        /// <summary>
        /// Washer-edge counterpart of PrintStandartMomentHeelByAnker, using ex2 from
        /// DistWindToWasher_Calc.
        /// </summary>
        protected void PrintStandartMomentHeelByWasher(bool isIce)
        {
            if (!isIce)
            {
                var weightPart = isFrame ? "(Nz" + brSuffix + " + Ny" + brSuffix + ")" : "Ny" + brSuffix;
                var shelfPart = areManyShelf ? " / nп" : "";
                WordService.AddFormula(wordDoc, "Mz = " + weightPart + shelfPart + " " + x + " ex2, кН" + x + "м", false);
                WordService.AddLegend(wordDoc, string.Format(
                            "где: {0}ex2 - расстояние от оси ветровой нагрузки до края шайбы анкера",
                            areManyShelf ? "nп - количество полок кронштейна\n\t" : ""));
            }


            bool isOne = true;
            var momentHeelByWasher = report.BracketResults[positions[0]].MomentHeelByWasher;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentHeelByWasher != momentHeelByWasher)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var force = isFrame ? string.Format("({0} + {1})", res.WeightForce, res.WindForce) : string.Format("{0}", res.WindForce);
                var shelfPart = areManyShelf ? string.Format(" / {0}", brDB.ShelfCount) : "";
                var pos = isOne ? "" : beamDB.BracketPos(i);
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1}{2} {3} {4} = {5} кН{6}м",
                    pos, force, shelfPart, x, brDB.DistWindToWasher_Calc, res.MomentHeelByWasher, x), false);
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Washer-edge counterpart of the T variant: force times lx2 over 8, with lx2 from
        /// DistWasherToWasher_Calc.
        /// </summary>
        protected void PrintT_MomentHeelByWasher(bool isIce)
        {
            if (!isIce)
            {
                var weightPart = isFrame ? "(Nz" + brSuffix + " + Ny" + brSuffix + ")" : "Ny" + brSuffix;
                WordService.AddFormula(wordDoc, "Mz = " + weightPart + " " + x + " lx2 / 8, кН" + x + "м", false);
                WordService.AddLegend(wordDoc, "где: lx2 - расстояние между краями шайб анкера,м");
            }


            bool isOne = true;
            var momentHeelByWasher = report.BracketResults[positions[0]].MomentHeelByWasher;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentHeelByWasher != momentHeelByWasher)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var force = isFrame ? string.Format("({0} + {1})", res.WeightForce, res.WindForce) : string.Format("{0}", res.WindForce);
                var pos = isOne ? "" : beamDB.BracketPos(i);
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1} {2} {3} / 8 = {4} кН{5}м",
                    pos, force, x, brDB.DistWasherToWasher_Calc, res.MomentHeelByWasher, x), false);
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Washer-edge counterpart of the TT variant, using ex2 and lx2 from the washer distances.
        /// </summary>
        protected void PrintTT_MomentHeelByWasher(bool isIce)
        {
            if (!isIce)
            {
                var weightPart = isFrame ? "(Nz" + brSuffix + " + Ny" + brSuffix + ")" : "Ny" + brSuffix;
                WordService.AddFormula(wordDoc, "Mz = " + weightPart + "/nп " + x + " ex2 " + x + " (1 - ex2/lx2), кН" + x + "м", true);
                WordService.AddLegend(wordDoc, "где: nп - количество полок кронштейна\nex2 - расстояние от оси ветровой нагрузки до края шайбы анкера,м\nlx2 - расстояние между краями шайб анкеров,м");
            }


            bool isOne = true;
            double momentHeelByWasher = report.BracketResults[positions[0]].MomentHeelByWasher;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentHeelByWasher != momentHeelByWasher)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var force = isFrame ? string.Format("({0} + {1})", res.WeightForce, res.WindForce) : string.Format("{0}", res.WindForce);
                var pos = isOne ? "" : beamDB.BracketPos(i);
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1}/{2} {3} {4} {5} (1 - {6}/{7}) = {8} кН{9}м",
                    pos, force, brDB.ShelfCount, x, brDB.DistWindToWasher_Calc, x, brDB.DistWindToWasher_Calc, brDB.DistWasherToWasher_Calc,
                    res.MomentHeelByWasher, x), true);
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// G washer moment under combined load; the two formulas and their captions follow the same
        /// flag rules as the anchor-hat G wind section, but no ez legend is printed here.
        /// </summary>
        protected void PrintG_MomentHeelByWasher(bool isIce)
        {
            if (!isIce)
            {
                var f = isG_form_and_L_profile && hasSymmetricHProfile ? "- для кронштейнов, соединенных несимметричным горизонтальным профилем" : "";
                var s = isG_form_and_L_profile && hasSymmetricHProfile ? "- для кронштейнов, соединенных симметричным горизонтальным профилем" : "";

                if (isG_form_and_L_profile)
                    WordService.AddFormula(wordDoc, "Mx = Nz" + brSuffix + " " + x + " ey - Ny " + x + " ez, кН" + x + "м " + f, false);
                if (hasSymmetricHProfile)
                    WordService.AddFormula(wordDoc, "Mx = Nz" + brSuffix + " " + x + " ey + Ny " + x + " ez, кН" + x + "м " + s, false);
            }

            bool isOne = true;
            // The equality check here compares washer stresses, not moments, to decide whether one
            // line is enough.
            var momentHeelByWasher = report.BracketResults[positions[0]].StressHeelByWasher;
            foreach (int i in positions)
                if (report.BracketResults[i].StressHeelByWasher != momentHeelByWasher)
                    isOne = false;

            foreach (int i in positions)
            {
                var sign = report.HProfilesDB[i].DistWindToShelf > 0 ? '-' : '+';
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // The lever is the absolute gap between the washer edge and the wind axis, e.g.
                // 0.08 and 0.03 give 0.05.
                var distWasherToWind = Math.Abs(brDB.DistWindToWasher_Calc - report.HProfilesDB[i].DistWindToShelf);
                var pos = isOne ? "" : beamDB.BracketPos(i);
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1} {2} {3} {4} {5} {6} {7} = {8} кН{9}м",
                    pos, res.WeightForce, x, report.Lever, sign, res.WindForce, x, distWasherToWind, res.MomentHeelByWasherWithWind, x), false);
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Heel washer checks compare against the heel resistance, as the heel anchor checks do.
        /// </summary>
        private void PrintStressHeelByWasher(bool isIce)
        {
            // A G bracket prints, compares and marks its washer stress under weight and wind.
            Func<BracketResult, double> printedStress = r => isG_form ? r.StressHeelByWasherWithWind : r.StressHeelByWasher;
            bool isOne = true;
            double stressHeelByWasher = printedStress(report.BracketResults[positions[0]]);
            foreach (int i in positions)
                if (printedStress(report.BracketResults[i]) != stressHeelByWasher)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                // The same selector drives the merge test, the limit check and the bookmark, so
                // the three always refer to one stress.
                var stress = printedStress(res);
                var isSmaller = stress <= brDB.R_heel;
                var symbol = isSmaller ? '≤' : '>';
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // Non-G lines divide by W_heel alone; G lines add the weight force over the area.
                if (!isG_form)
                    WordService.AddSummary(wordDoc, string.Format("σ{0} = ({1})/({2}) {3} 1000 = {4} {5} {6} {7} 1, МПа",
                        pos, res.MomentHeelByWasher, brDB.W_heel, x, res.StressHeelByWasher, symbol, brDB.R_heel, x), isSmaller, true);
                else
                    WordService.AddSummary(wordDoc, string.Format("σ{0} = ({1})/({2}) {3} 1000 + ({4})/({5}) = {6} {7} {8} {9} 1, МПа",
                        pos, res.MomentHeelByWasherWithWind, brDB.W_heel, x, res.WeightForce, brDB.A, res.StressHeelByWasherWithWind, symbol, brDB.R_heel, x), isSmaller, true);
                // Passes the selected stress so the bookmark compares the value actually printed.
                PrintStressHeelBookMark(stress);
                if (isOne)
                    break;
            }
        }

        /// <summary>
        /// Checks the middle plate of TT brackets with its own modulus W_mid and resistance R_mid.
        /// </summary>
        private void PrintTT_Mid(bool isIce)
        {
            var caption = Clause(isIce) + " Расчет напряжения в средней пластине кронштейна:";
            WordService.AddHeading3(wordDoc, caption);

            WordService.AddHeading4(wordDoc, "Изгибающий момент в средней пластине кронштейна:");
            if (!isIce)
            {
                // Middle plate moment: force per shelf times ex1 squared over lx1.
                WordService.AddFormula(wordDoc, "Mz = (Ny" + brSuffix + ")/(nп) " + x + " (ex1²)/(lx1), кН" + x + "м", true);
                WordService.AddLegend(wordDoc, "где: nп - количество полок кронштейна\nex1 - расстояние от оси ветровой нагрузки до края шляпки анкера,м\nlx1 - расстояние между краями шляпок анкеров,м");
            }

            // The middle plate moment prints the wind reaction from the load results of the same
            // season.
            var loadResult = isIce ? report.LoadIceResult : report.LoadResult;
            bool isOne = true;
            double momentMidByAnker = report.BracketResults[positions[0]].MomentMidByAnker;
            foreach (int i in positions)
                if (report.BracketResults[i].MomentMidByAnker != momentMidByAnker)
                    isOne = false;

            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // The printed formula is force per shelf times ex1 squared over lx1.
                WordService.AddNormal(wordDoc, string.Format("Mz{0} = {1}/{2} {3} {4}^2/{5} = {6} кН{7}м",
                    pos, loadResult.WindReactions[i], brDB.ShelfCount, x, brDB.DistWindToHatAnker_Calc,
                    brDB.DistHatAnkerToHatAnker_Calc, res.MomentMidByAnker, x), true);
                if (isOne)
                    break;
            }

            bool isOneStress = true;
            var stressMidByAnker = report.BracketResults[positions[0]].StressMidByAnker;
            foreach (int i in positions)
                if (report.BracketResults[i].StressMidByAnker != stressMidByAnker)
                    isOneStress = false;


            WordService.AddHeading4(wordDoc, "Напряжения в средней пластине кронштейна:");
            // Wс and Rс in the formula correspond to W_mid and R_mid in the values below.
            if (!isIce)
                WordService.AddFormula(wordDoc, "σ = (Mz)/(Wс) " + x + " 1000 < Rс " + x + " yc, МПа", true);
            foreach (int i in positions)
            {
                var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                var isSmaller = res.StressMidByAnker <= brDB.R_mid;
                var symbol = isSmaller ? '≤' : '>';
                var pos = isOneStress ? "" : beamDB.BracketPos(i);
                WordService.AddSummary(wordDoc, string.Format("σ{0} = ({1})/({2}) {3} 1000 = {4} {5} {6} {7} 1, МПа",
                    pos, res.MomentMidByAnker, brDB.W_mid, x, res.StressMidByAnker, symbol, brDB.R_mid, x), isSmaller, true);
                // stressMidMax covers both seasons, so only the pass with the larger middle stress
                // gets this bookmark.
                if (res.StressMidByAnker == stressMidMax)
                    WordService.AddBookMark(wordDoc, string.Format("StressMidBracket_{0}_{1}", brDB.Name, schemaNumber));
                if (isOneStress)
                    break;
            }
        }

        /// <summary>
        /// Prints the vertical deflection check with a symbolic cantilever formula and per-position
        /// substitutions.
        /// </summary>
        private void PrintDeflect(bool isIce)
        {
            // The allowed deflection divisor is half the common coefficient, rounded, e.g. 150
            // gives 75 in "ey/75".
            var coef = Math.Round(cData.SettingsCalculation.DeflectCoef / 2, 0);
            string season = !hasIce ? "" : isIce ? " в зимний период" : " в летний период";
            var caption = Clause(isIce) + " Прогиб кронштейна от вертикальной нагрузки" + season + ":";
            WordService.AddHeading3(wordDoc, caption);

            if (!isIce)
            {
                // The formula ends with the allowed value ey over the halved coefficient computed
                // above.
                WordService.AddFormula(wordDoc, string.Format("f = (Nz{0} {1} ey³ {2} 10)/(3 {3} E {4} Ix) < (ey)/({5}), см",
                    brSuffix, x, x, x, x, coef), true);
                WordService.AddLegend(wordDoc, "где: ey - вылет системы, м");
            }

            bool isOne = true;
            // Deflection lines are merged when the weight force is the same at every position, not
            // when the deflection is.
            var weightForce = report.BracketResults[positions[0]].WeightForce;
            foreach (int i in positions)
                if (report.BracketResults[i].WeightForce != weightForce)
                    isOne = false;

            foreach (int i in positions)
            {
                var pos = isOne ? "" : beamDB.BracketPos(i);
                // Positions without weight load have no vertical deflection and are reported as
                // absent.
                if (beamResult.IsWeightBrackets[i])
                {
                    var res = isIce ? report.BracketIceResults[i] : report.BracketResults[i];
                    // The limit is the report's AllowDeflectBracket; the substituted line also
                    // prints Lever and coef, so that line shows the limit twice, as a fraction and
                    // as a number.
                    var isSmaller = res.Deflect <= report.AllowDeflectBracket;
                    var symbol = isSmaller ? '≤' : '>';
                    WordService.AddSummary(wordDoc, string.Format(
                        "fz{0} = ({1} {2} {3}^3 {4} 10)/(3 {5} {6} {7} {8}) = {9} {10} ({11})/({12}) = {13} см",
                        pos, res.WeightForce, x, report.Lever * 100, x, x, brDB.E, x, brDB.Jx, res.Deflect, symbol,
                        report.Lever * 100, coef, report.AllowDeflectBracket), isSmaller, true);
                    // deflectMax spans both seasons, so the bookmark lands on the season with the
                    // larger deflection.
                    if (res.Deflect == deflectMax)
                        WordService.AddBookMark(wordDoc, string.Format("DeflectBracket_{0}_{1}", brDB.Name, schemaNumber));
                }
                else
                    WordService.AddNormal(wordDoc, "fz" + pos + " - отсутствует", false);
                if (isOne)
                    break;
            }
        }

        private void PrintTotalSummary()
        {
            // Rebuilt from positions rather than reused from FillFields, with winter results added
            // only when there is ice.
            List<BracketResult> results = new List<BracketResult>();
            for (int j = 0; j < positions.Count; j++)
            {
                results.Add(report.BracketResults[positions[j]]);
                if (hasIce)
                    results.Add(report.BracketIceResults[positions[j]]);
            }

            // A bracket without a middle plate stores zero or less for its resistance, and the
            // middle check then passes.
            var is_midSmaller = brDB.R_mid <= 0 || results.Max(b => b.StressMidByAnker) <= brDB.R_mid;

            // The verdict uses the maxima over both seasons and all positions of this bracket,
            // wind-combined G stresses included.
            bool isSmaller =
                (results.Max(b => b.StressConsole) <= brDB.R && results.Max(b => b.StressHeelByAnker) <= brDB.R_heel
                && results.Max(b => b.StressHeelByWasher) <= brDB.R_heel && is_midSmaller)
                && results.Max(b => b.StressConsoleWithWind) <= brDB.R && results.Max(b => b.StressHeelByAnkerWithWind) <= brDB.R_heel
                && results.Max(b => b.StressHeelByWasherWithWind) <= brDB.R_heel
                && results.Max(b => b.Deflect) <= report.AllowDeflectBracket;
            // An empty state gives the positive verdict; otherwise the negation word is inserted
            // before the verb.
            var state = isSmaller ? "" : "не ";
            WordService.AddTotalSummary(wordDoc, "Вывод: Кронштейн " + brDB.Text + " " + state + "отвечает требованиям прочности.", isSmaller);
        }

        private string Clause(bool isIce)
        {
            // With ice loads the numbering gains a season level, e.g. clause 4, winter, third
            // section gives "4.2.3"; without ice it is "4.3".
            var season = !hasIce ? "" : isIce ? "2." : "1.";
            // The prefix increment means the first section of each pass is numbered 1, since each
            // pass starts the counter at 0.
            return string.Format("{0}.{1}{2}", clause, season, ++clause2);
        }


        /// <summary>
        /// A position is a middle bracket when it and the position before it both print as "...";
        /// the first position is never one, since i must be above zero.
        /// </summary>
        protected bool IsMiddleBracket(int i)
        {
            // Reads the report field, so it works only after FillFields has stored report, which
            // happens before the loop that calls this method.
            return i > 0 && report.BeamDB.BracketPos(i) == "..." && report.BeamDB.BracketPos(i - 1) == "...";
        }
    }
}
