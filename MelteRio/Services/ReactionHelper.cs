/*
 * Computes, for bracket i of a beam, the tributary length that its reaction covers, a symbolic
 * formula for it, and the same formula with numbers filled in. GetConsoleKey sorts the bracket
 * into one of six cases, and Pos1 and Pos2 choose which entries of beamDB.Spans supply the two
 * lengths. Every public method follows the same path: PosBracket, then Pos1 and Pos2, then the
 * case key, then a lookup in one of three table pairs. The ignoreBeamCoef flag picks the NoCoef
 * table of each pair, where the coefficient k is dropped and adjoining spans count half. The
 * value, formula and text tables must stay in step case by case.
 */
namespace MelteRio.Services
{
    using System;
    using System.Collections.Generic;

    using MelteRio.Data;
    using MelteRio.Settings;

    internal sealed class ReactionHelper
    {
        /// <summary>
        /// Multiplication mark from report settings, read once at type initialization and placed
        /// between k and the span terms.
        /// </summary>
        private static readonly string x = Settings<SettingsReportData>.Instance.MultiplierMark;
        /// <summary>
        /// Lengths with coefficient k, e.g. Betweenfloor with k = 0.5, l1 = 6, l2 = 4 gives 0.5 ×
        /// 10 = 5; A1 with a1 = 1.5, l2 = 6 gives 0.5 × 6 + 1.5 = 4.5; console lengths a1 and a2
        /// are always added whole.
        /// </summary>
        private static readonly Dictionary<Consoles, Func<double, double, double, double>> spans = 
            new Dictionary<Consoles, Func<double, double, double, double>>
            {
                [Consoles.Betweenfloor] = (l1, l2, k) => k * (l1 + l2),
                [Consoles.A1_A2] = (a1, a2, k) => a1 + a2,
                [Consoles.A1] = (a1, l2, k) => k * l2 + a1, 
                [Consoles.A2] = (l1, a2, k) => k * l1 + a2,
                [Consoles.None] = (l1, l2, k) => k * (l1 + l2) / 2,
                [Consoles.InsetEdge] = (l1, l2, k) => k * l1
            };

        /// <summary>
        /// Without k, each adjoining span counts half, e.g. Betweenfloor with 6 and 4 gives 5, and
        /// InsetEdge takes its one span whole.
        /// </summary>
        private static readonly Dictionary<Consoles, Func<double, double, double, double>> spansNoCoef =
            new Dictionary<Consoles, Func<double, double, double, double>>
            {
                [Consoles.Betweenfloor] = (l1, l2, k) => (l1 + l2) / 2,
                [Consoles.A1_A2] = (a1, a2, k) => a1 + a2,
                [Consoles.A1] = (a1, l2, k) => l2 / 2 + a1,
                [Consoles.A2] = (l1, a2, k) => l1 / 2 + a2,
                [Consoles.None] = (l1, l2, k) => (l1 + l2) / 2,
                [Consoles.InsetEdge] = (l1, l2, k) => l1
            };

        /// <summary>
        /// Symbolic versions of spans; the A1 entry writes fixed indices l_1 and a_1 and ignores
        /// pos1 and pos2.
        /// </summary>
        private static readonly Dictionary<Consoles, Func<string, string, string>> formulas =
            new Dictionary<Consoles, Func<string, string, string>>
            {
                [Consoles.Betweenfloor] = (pos1, pos2) => $"k {x} (l_({pos1}) + l_({pos2}))",
                [Consoles.A1_A2] = (pos1, pos2) => $"(a_1 + a_2)",
                [Consoles.A1] = (pos1, pos2) => $"(k {x} l_1 + a_1)",
                [Consoles.A2] = (pos1, pos2) => $"(k {x} l_({pos1}) + a_2)",
                [Consoles.None] = (pos1, pos2) => $"k {x} (l_({pos1}) + l_({pos2}))/2",
                [Consoles.InsetEdge] = (pos1, pos2) => $"k {x} l_({pos1})"
            };

            private static readonly Dictionary<Consoles, Func<string, string, string>> formulasNoCoef =
            new Dictionary<Consoles, Func<string, string, string>>
            {
                [Consoles.Betweenfloor] = (pos1, pos2) => $"(l_({pos1}) + l_({pos2}))/2",
                [Consoles.A1_A2] = (pos1, pos2) => $"(a1 + a2)",
                [Consoles.A1] = (pos1, pos2) => $"(l_({pos2})/2 + a1)",
                [Consoles.A2] = (pos1, pos2) => $"(l_({pos1})/2 + a2)",
                [Consoles.None] = (pos1, pos2) => $"(l_({pos1}) + l_({pos2}))/2",
                [Consoles.InsetEdge] = (pos1, pos2) => $"l_({pos1})"
            };

        /// <summary>
        /// Same shape as spans but renders the numbers; the lambda parameter x receives the static
        /// mark passed in by Text.
        /// </summary>
        private static readonly Dictionary<Consoles, Func<double, double, double, string, string>> texts =
            new Dictionary<Consoles, Func<double, double, double, string, string>>
            {
                [Consoles.Betweenfloor] = (l1, l2, k, x) => $"{k} {x} ({l1} + {l2})",
                [Consoles.A1_A2] = (a1, a2, k, x) => $"({a1} + {a2})",
                [Consoles.A1] = (a1, l2, k, x) => $"({k} {x} {l2} + {a1})",
                [Consoles.A2] = (l1, a2, k, x) => $"({k} {x} {l1} + {a2})",
                [Consoles.None] = (l1, l2, k, x) => $"{k} {x} ({l1} + {l2})/2",
                [Consoles.InsetEdge] = (l1, l2, k, x) => $"{k} {x} {l1}"
            };

            private static readonly Dictionary<Consoles, Func<double, double, double, string, string>> textsNoCoef =
            new Dictionary<Consoles, Func<double, double, double, string, string>>
            {
                [Consoles.Betweenfloor] = (l1, l2, k, x) => $"({l1} + {l2})/2",
                [Consoles.A1_A2] = (a1, a2, k, x) => $"({a1} + {a2})",
                [Consoles.A1] = (a1, l2, k, x) => $"({l2}/2 + {a1})",
                [Consoles.A2] = (l1, a2, k, x) => $"({l1}/2 + {a2})",
                [Consoles.None] = (l1, l2, k, x) => $"({l1} + {l2})/2",
                [Consoles.InsetEdge] = (l1, l2, k, x) => $"{l1}"
            };

        /// <summary>
        /// Source of spans, console flags, bracket positions and per-bracket reaction coefficients
        /// for every lookup.
        /// </summary>
        private BeamDB beamDB;
        /// <summary>
        /// Fixed at construction; picks the NoCoef table in each of Spans, Formula and Text.
        /// </summary>
        private readonly bool ignoreBeamCoef;

        public ReactionHelper(BeamDB beamDB, bool ignoreBeamCoef)
        {
            this.beamDB = beamDB;
            this.ignoreBeamCoef = ignoreBeamCoef;
        }

        /// <summary>
        /// l1 and l2 are read from the span indices Pos1 and Pos2 return; k is the reaction
        /// coefficient of bracket i itself.
        /// </summary>
        public double Spans(int i)
        {
            var pos = beamDB.PosBracket(i);
            var l1 = beamDB.Spans[Pos1(pos, i)];
            var l2 = beamDB.Spans[Pos2(pos, i)];
            var key = GetConsoleKey(pos, i);

            return (ignoreBeamCoef ? spansNoCoef : spans)[key](l1, l2, beamDB.ReactionCoefs[i]);
        }

        /// <summary>
        /// When isMono is true, the indices print as the generic i and i+1 instead of the actual
        /// span numbers.
        /// </summary>
        public string Formula(int i, bool isMono)
        {
            var pos = beamDB.PosBracket(i);
            var pos1 = isMono ? "i" : $"{Pos1(pos, i)}";
            var pos2 = isMono ? "i+1" : $"{Pos2(pos, i)}";
            var key = GetConsoleKey(pos, i);

            return (ignoreBeamCoef ? formulasNoCoef : formulas)[key](pos1, pos2);
        }

        /// <summary>
        /// The same lookup as Spans, but it renders the numbers instead of computing them.
        /// </summary>
        public string Text(int i)
        {
            var pos = beamDB.PosBracket(i);
            var pos1 = Pos1(pos, i);
            var pos2 = Pos2(pos, i);
            var key = GetConsoleKey(pos, i);

            return (ignoreBeamCoef ? textsNoCoef : texts)[key](beamDB.Spans[pos1], beamDB.Spans[pos2], beamDB.ReactionCoefs[i], x);
        }

        /// <summary>
        /// Flag values, so A1 | A2 equals 6, the A1_A2 entry, which covers a span with a console at
        /// both ends.
        /// </summary>
        private enum Consoles
        {
            None = 0,
            Betweenfloor = 1,
            A1 = 2,
            A2 = 4,
            A1_A2 = A1 | A2,
            InsetEdge = 8
        }

        /// <summary>
        /// The checks run in order: an inset beam decides at once, a break (see IsBreak) comes
        /// next, and otherwise console flags build up from the spans at pos and pos + 1.
        /// </summary>
        private Consoles GetConsoleKey(int pos, int i)
        {
            if (beamDB.InsetCount > 0)
            {
                // On an inset beam only the first and last brackets differ from the plain halved
                // case.
                return (i == 0 || i == beamDB.BracketCount - 1) ? Consoles.InsetEdge : Consoles.None;
            }

            if (IsBreak(pos, i))
            {
                return Consoles.Betweenfloor;
            }

            var res = Consoles.None;

            if (beamDB.IsConsole(pos) || (beamDB.InsetCount > 0 && i == 0))
            {
                res |= Consoles.A1;
            }
            if (beamDB.IsConsole(pos + 1) || (beamDB.InsetCount > 0 && i == beamDB.MomentWindCoefs.Length - 1))
            {
                res |= Consoles.A2;
            }
            return res;
        }

        /// <summary>
        /// True when the bracket sits at position 0 and that span is not a console; the first and
        /// last brackets of an inset beam are excluded.
        /// </summary>
        private bool IsBreak(int pos, int i)
        {
            if (pos != 0)
            {
                return false;
            }
            if (beamDB.IsConsole(pos))
            {
                return false;
            }
            if (beamDB.InsetCount <= 0)
            {
                return true;
            }
            return i != 0 && i != beamDB.BracketCount - 1;
        }

        /// <summary>
        /// Without inset, a non-console bracket at position 0 takes the next-to-last span, e.g.
        /// with 5 spans it takes Spans[3]; any other position takes its own index.
        /// </summary>
        private int Pos1(int pos, int i)
        {
            if (beamDB.InsetCount <= 0)
            {
                return (pos == 0 && !beamDB.IsConsole(pos)) ? beamDB.Spans.Length - 2 : pos;
            }

            // if first & last bracket
            if (i == 0)
            {
                return 1;
            }
            if (i == beamDB.BracketCount - 1)
            {
                return beamDB.Spans.Length - 2;
            }

            return (pos == 0 && !beamDB.IsConsole(pos)) ? beamDB.Spans.Length - 2 : pos;
        }
        /// <summary>
        /// Normally the span after pos; the first and last brackets of an inset beam use Spans[0],
        /// which the InsetEdge case then ignores.
        /// </summary>
        private int Pos2(int pos, int i)
        {
            if (beamDB.InsetCount <= 0)
            {
                return pos + 1;
            }

            // if first & last bracket
            if (i == 0)
            {
                return 0;
            }
            if (i == beamDB.BracketCount - 1)
            {
                return 0;
            }

            if (pos == 0)
            {
                return pos + 1;
            }

            return pos + 1;
        }
    }
}
