/*
 * Builds a BeamDB describing a row of beams split into spans, with optional console overhangs at
 * both ends, and then derives its text notation. Gen creates the arrays and fills beam lengths,
 * per-beam span counts, span lengths and bracket counts in that order. It returns null when any
 * interior span is not positive. The beamDB field carries the object between these private steps,
 * so one instance should not run Gen concurrently. GenTexts is public and static and can rebuild
 * Notation and SpanText for any BeamDB.
 */
namespace MelteRio.Data.Service {
    using BL;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public sealed class BeamDBGenerator {

        /// <summary>
        /// Indexed by SpanCount − 1, capped at TableSpanCount, so index 10 covers eleven or more
        /// spans.
        /// </summary>
        public static string[] SpanTexts { get; } = new[] { "одно", "двух", "трех", "четырех", "пяти", "шести", "семи", "восьми", "девяти", "десяти", "много" };
        public const int TableSpanCount = 10;
        private BeamDB beamDB;


        public BeamDB Gen(int spanCount, double L, double a, int beamCount) {
            // Spans holds spanCount entries per beam plus one console slot at each end. Both
            // console flags turn on when a is positive or there are several beams.
            beamDB = new BeamDB {
                IsConsole1 = a > 0 || beamCount > 1,
                IsConsole2 = a > 0 || beamCount > 1,
                Beams = new double[beamCount],
                SpanCounts = new int[beamCount],
                Spans = new double[spanCount * beamCount + 2],
                BracketCounts = new int[beamCount]
            };
            GenBeams(L, a);
            for (var i = 0; i < beamCount; i++)
                beamDB.SpanCounts[i] = spanCount;
            // Must come after SpanCounts are filled and before GenSpans, which reads IsEndBeams.
            beamDB.ReloadEndBeams();
            GenSpans(spanCount, L, a);
            if (beamDB.Spans == null)
                return null;
            // Index 0 and the last index are consoles and may be zero; only interior spans must be
            // positive.
            for (var i = 1; i < beamDB.Spans.Length - 1; i++) {
                if (beamDB.Spans[i] <= 0)
                    return null;
            }
            GenBracketCounts(spanCount);
            GenTexts(beamDB);
            return beamDB;
        }

        private void GenBeams(double L, double a) {
            // Example: L = 6, a = 0.5 and three beams give 6.5, 6, 6.5. With two beams the loop is
            // skipped and both beams get 6.5.
            if (beamDB.BeamCount == 1) {
                beamDB.Beams[0] = L;
            } else {
                beamDB.Beams[0] = L + a;
                for (var i = 1; i < beamDB.BeamCount - 1; i++)
                    beamDB.Beams[i] = L;
                beamDB.Beams[beamDB.BeamCount - 1] = L + a;
            }
        }

        private void GenSpans(int spanCount, double L, double a) {
            // A single beam loses both overhangs from its usable length. Example: L = 10, a = 1,
            // spanCount = 3 gives 8, lStheng 2.667 and lEnd round(8 − 5.334) = 2.666, so the spans
            // add up to 8.
            var beamDbForBeamL = beamDB.BeamCount > 1 ? L : L - 2 * a;
            beamDB.Spans[0] = beamDB.Spans[beamDB.SpanCountFull - 1] = a;
            var lStheng = Math.Round(beamDbForBeamL / spanCount, 3);
            // A rounded span below 0.01 stops the calculation with NoBugException.
            if (lStheng < 0.01) {
                throw new NoBugException(string.Format("Пролёт балки ({0}м) менее 0.1м.\nИзмените исходные данные и повторите попытку", lStheng));
            }
            var lEnd = Math.Round(beamDbForBeamL - lStheng * (spanCount - 1), 3);
            for (var i = 1; i < beamDB.SpanCountFull - 1; i++) {
                // The remainder lEnd goes to indices flagged in IsEndBeams and to the last
                // interior index.
                if (beamDB.IsEndBeams[i] || i == beamDB.SpanCountFull - 2) {
                    beamDB.Spans[i] = lEnd;
                } else
                    beamDB.Spans[i] = lStheng;
            }
        }

        private void GenBracketCounts(int spanCount) {
            for (var i = 0; i < beamDB.BeamCount; i++) {
                beamDB.BracketCounts[i] = spanCount;
                // Example: spanCount 3, two beams and IsConsole2 set give 3 and 4.
                if (i == beamDB.BeamCount - 1 && beamDB.IsConsole2)
                    beamDB.BracketCounts[i]++;
            }
        }

        public static void GenTexts(BeamDB beamDB) {
            var notation = new StringBuilder();
            // A console length is written only when its flag is set and its length is positive.
            // Append(double) uses the current culture's decimal separator.
            if (beamDB.IsConsole1 && beamDB.Spans[0] > 0) {
                notation.Append(beamDB.Spans[0]);
                notation.Append('|');
            }

            var startBeam = 0;
            string notePrev = null;
            var count = 0;
            var notations = new List<string>();
            var counts = new List<int>();
            // Each index flagged in IsEndBeams closes a group that starts at startBeam. The final
            // group is clamped to SpanCountFull − 2 so the right console is left out. Equal
            // consecutive notes are counted instead of repeated.
            for (var i = 0; i < beamDB.SpanCountFull; i++) {
                if (beamDB.IsEndBeams[i]) {
                    var end = i < beamDB.SpanCountFull - 1 ? i : beamDB.SpanCountFull - 2;
                    var note = GenNote(beamDB, startBeam, end);
                    if (notePrev != null && note != notePrev) {
                        notations.Add(notePrev);
                        counts.Add(count);
                        count = 1;
                    } else
                        count++;
                    notePrev = note;
                    startBeam = i;
                }
            }
            notations.Add(notePrev);
            counts.Add(count);
            // Example: two "3+3" groups with 0.5 consoles give "0.5|2x(3+3)|0.5". Differing groups
            // are each parenthesised and separated by newlines.
            for (var i = 0; i < notations.Count; i++) {
                if (counts[i] > 1)
                    notation.Append($"{counts[i]}x");
                if (notations.Count > 1 || counts[i] > 1)
                    notation.Append('(');
                notation.Append(notations[i]);
                if (notations.Count > 1 || counts[i] > 1)
                    notation.Append(')');
                if (notations.Count > 1 && i < notations.Count - 1)
                    notation.Append('\n');
            }
            if (beamDB.IsConsole2 && beamDB.Spans.Last() > 0) {
                notation.Append('|');
                notation.Append(beamDB.Spans.Last());
            }
            beamDB.Notation = notation.ToString();
            beamDB.SpanText = SpanTexts[Math.Min(beamDB.SpanCount - 1, TableSpanCount)];
        }

        private static string GenNote(BeamDB beamDB, int start, int end) {
            var note = new StringBuilder();
            var isFirst = true;
            // Joins Spans[start + 1] through Spans[end] with '+'; start == end yields an empty
            // string.
            for (var i = start; i < end; i++) {
                if (!isFirst)
                    note.Append('+');
                note.Append(beamDB.Spans[i + 1]);
                isFirst = false;
            }
            return note.ToString();
        }

    }
}
