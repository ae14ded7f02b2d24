/*
 * Groups the spans in Spans into beams and turns span or bracket positions into beam indexes,
 * labels and coordinates. Spans has a console at each end, and SpanCounts gives the number of
 * inner spans in each beam. ReloadEndBeams must run after Spans and SpanCounts change, because
 * every beam lookup reads IsEndBeams.
 */
using System;
using System.Linq;
using MelteRio.BL;
using MelteRio.Services;

namespace MelteRio.Data
{
    [Serializable]
    public sealed partial class BeamDB
    {
        public string Notation { get; set; }
        public string SpanText { get; set; }

        public double[] Beams { get; set; }
        public int BeamCount => Beams.Length;

        /// <summary>
        /// Bracket k sits at the end of span k, so it takes the beam of span k+1. A bracket on a
        /// beam joint therefore belongs to the next beam.
        /// </summary>
        public int BeamIndexByBracketPos(int pos)
        {
            if (pos == 0) return 0;
            return BeamIndexBySpanPos(pos + 1);
        }

        /// <summary>
        /// Counts the beam ends before pos. With SpanCounts {2,3} the ends sit at 2 and 6, so pos 2
        /// gives 0 and pos 3 gives 1. A negative pos reaches the throw.
        /// </summary>
        public int BeamIndexBySpanPos(int pos)
        {
            int beamPos = 0;
            for (int i = 0; i <= pos; i++)
            {
                if (i == pos) return beamPos;
                if (IsEndBeams[i]) beamPos++;
            }

            throw new ArgumentException(nameof(pos));
        }

        public bool[] IsEndBeams { get; private set; }

        /// <summary>
        /// Index 0 is the first console, so IsEndBeams[end] marks the last span of each beam. The
        /// last beam is marked at the final index instead.
        /// </summary>
        public void ReloadEndBeams()
        {
            IsEndBeams = new bool[SpanCountFull];
            int end = 0;
            for (int i = 0; i < BeamCount; i++)
            {
                end += SpanCounts[i];
                if (i == BeamCount - 1) IsEndBeams[SpanCountFull - 1] = true;
                else IsEndBeams[end] = true;
            }
        }

        public int[] SpanCounts { get; set; }
        public int SpanCount => Spans.Length - 2;
        public int SpanCountFull => Spans.Length;
        public double[] Spans { get; set; }
        public double Length => Math.Round(Spans.Sum(), 3);
        public bool IsConsole1 { get; set; }
        public bool IsConsole2 { get; set; }

        public bool IsConsole(int pos)
        {
            if (pos == 0) return IsConsole1;
            if (pos == SpanCountFull - 1) return IsConsole2;
            return false;
        }

        public int[] BracketCounts { get; set; }
        public int BracketCount => BracketCounts.Sum();

        public bool SkipForShort(int pos)
        {
            if (!CanShort) return false;

            int beamPos = BeamIndexBySpanPos(pos);
            if (beamPos < 5) return false;
            if (BeamCount - beamPos < 5) return false;
            return true;
        }

        public string SpanPos(int pos, bool isShort = true)
        {
            if (pos == 0) return "a1";
            if (pos == SpanCountFull - 1) return "a2";
            if (isShort && IsMiddle(pos)) return "...";

            if (BeamCount == 1) return $"l{pos}";
            int beamPos = BeamIndexBySpanPos(pos);
            if (SpanCounts[beamPos] == 1) return $"l{beamPos + 1}";
            // i is the end of the previous beam, so spans are numbered from 1 inside a beam: with
            // SpanCounts {2,3}, pos 4 gives "l2.2".
            int i = beamPos == 0 ? 0 : Array.LastIndexOf(IsEndBeams, true, pos - 1);
            return $"l{beamPos + 1}.{pos - i}";
        }

        /// <summary>
        /// A value on a boundary belongs to the earlier span: Spans {0.3, 1.2, ...} give 0 for 0.3
        /// and 1 for 1.0.
        /// </summary>
        public int SpanPos(double x)
        {
            double sum = 0;
            for (int i = 0; i < SpanCountFull; i++)
            {
                sum += Spans[i];
                if (sum >= x) return i;
            }

            throw new NoBugException($"Заданный параметр ({x}) больше длины балки ({Length})");
        }

        public bool CanShort => BeamCount > 10;

        public bool IsMaxBracketVStep { get; set; }

        public string BracketPos(int pos, bool isShort = true)
        {
            if (isShort && IsMiddle(pos)) return "...";

            if (BeamCount == 1) return $"{pos + 1}";
            int beamPos = BeamIndexByBracketPos(pos);
            if (BracketCounts[beamPos] == 1) return $"{beamPos + 1}";
            int i = beamPos == 0 ? 0 : Array.LastIndexOf(IsEndBeams, true, pos);
            return $"{beamPos + 1}.{pos - i + 1}";
        }

        /// <summary>
        /// With twelve beams this covers beams 4 to 7, while SkipForShort starts at beam 5.
        /// </summary>
        private bool IsMiddle(int pos)
        {
            if (!CanShort) return false;
            int beamPos = BeamIndexBySpanPos(pos);

            if (beamPos < 4) return false;
            if (BeamCount - beamPos < 5) return false;
            return true;
        }

        /// <summary>
        /// Spans {0.3, 1.2, 1.5, ...} put bracket 0 at 0.3 and bracket 2 at 3.0.
        /// </summary>
        public double GetZ(int bracketPos)
        {
            double z = Spans[0];
            for (int i = 0; i < bracketPos; i++)
            {
                z += Spans[i + 1];
            }

            return MathMethods.Round(z, 3);
        }

        public override string ToString() => Notation;
    }
}
