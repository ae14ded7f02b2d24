/*
 * Builds a BeamDB describing a continuous beam from a span count, beam length, console length and
 * optional inset count. Gen fills in span lengths, console flags, the wind moment, on-span moment
 * and support reaction coefficients, the bracket count, zero-moment points, a notation string and
 * a span word. Each private helper reads the beamDB field that Gen has just created, so the
 * helpers only work inside Gen and in the order it calls them. Up to ten total spans the
 * coefficients come from fixed tables indexed by span count minus one. Beyond ten, the helpers
 * assemble rows from repeated interior values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using MelteRio.Settings;

namespace MelteRio.Data
{
	public sealed class BeamDBGenerator
	{
		/// <summary>
		/// Largest total span count the tables cover; more spans switch the helpers to generated
		/// rows and the notation prefix to "nx".
		/// </summary>
		private const int tableSpanCount = 10;
		/// <summary>
		/// Indexed by total span count minus one; the eleventh entry is used for any count above
		/// ten.
		/// </summary>
		private static readonly string[] spanTexts = new[] { "одно", "двух", "трех", "четырех", "пяти", "шести", "семи", "восьми", "девяти", "десяти", "много" };

		#region Внутренние поля

		/// <summary>
		/// Row k serves k+1 spans and has k+3 entries, one per span plus the two console ends at
		/// index 0 and the last index, which GenMomentWindCoefs overwrites.
		/// </summary>
		private static readonly double[][] momentWindCoefs = new []
		{
			new double[] { 0, 0.125, 0 },
			new double[] { 0, 0.125, 0.125, 0 },
			new double[] { 0, 0.1, 0.1, 0.1, 0 },
			new double[] { 0, 0.107, 0.107, 0.107, 0.107, 0 },
			new double[] { 0, 0.105, 0.105, 0.079, 0.105, 0.105, 0 },
			new double[] { 0, 0.106, 0.106, 0.087, 0.087, 0.106, 0.106, 0 },
			new double[] { 0, 0.106, 0.106, 0.085, 0.085, 0.085, 0.106, 0.106, 0 },
			new double[] { 0, 0.106, 0.106, 0.085, 0.085, 0.085, 0.085, 0.106, 0.106, 0 },
			new double[] { 0, 0.106, 0.106, 0.085, 0.085, 0.083, 0.085, 0.085, 0.106, 0.106, 0 },
			new double[] { 0, 0.106, 0.106, 0.085, 0.085, 0.084, 0.084, 0.085, 0.085, 0.106, 0.106, 0 },
			new double[] { 0, 0.106, 0.106, 0.085, 0.085, 0.083, 0.083, 0.083, 0.085, 0.085, 0.106, 0.106, 0 }
		};

		/// <summary>
		/// Same shape as momentWindCoefs: k+3 entries for k+1 spans, with zeroed console ends.
		/// </summary>
		private static readonly double[][] momentWindOnSpanCoefs = new[]
		{
			new double[] { 0, 0, 0 },
			new double[] { 0, 0.07, 0.07, 0 },
			new double[] { 0, 0.08, 0.025, 0.08, 0 },
			new double[] { 0, 0.077, 0.037, 0.037, 0.077, 0 },
			new double[] { 0, 0.078, 0.033, 0.046, 0.033, 0.078, 0 },
			new double[] { 0, 0.078, 0.034, 0.043, 0.043, 0.034, 0.078, 0 },
			new double[] { 0, 0.078, 0.034, 0.044, 0.04, 0.044, 0.034, 0.078, 0 },
			new double[] { 0, 0.078, 0.034, 0.044, 0.041, 0.041, 0.044, 0.034, 0.078, 0 },
			new double[] { 0, 0.078, 0.034, 0.044, 0.041, 0.042, 0.041, 0.044, 0.034, 0.078, 0 },
			new double[] { 0, 0.078, 0.034, 0.044, 0.041, 0.042, 0.042, 0.041, 0.044, 0.034, 0.078, 0 },
			new double[] { 0, 0.078, 0.034, 0.044, 0.041, 0.042, 0.042, 0.042, 0.041, 0.044, 0.034, 0.078, 0 }
		};

		/// <summary>
		/// Indexed by span count minus one and capped at the sixth entry for six or more spans.
		/// </summary>
		private static readonly double[] deflectionSpanCoefs = new[] { 0.01302, 0.0052, 0.00675, 0.0063, 0.0065, 0.0064 };

		/// <summary>
		/// Row k holds k+2 values, one per support of a beam with k+1 spans.
		/// </summary>
		private static readonly double[][] reactionCoefs = new[]
		{
			new[] { 0.5, 0.5 },
			new[] { 0.375, 1.25, 0.375 },
			new[] { 0.4, 1.1, 1.1, 0.4 },
			new[] { 0.393, 1.143, 0.929, 1.143, 0.393 },
			new[] { 0.395, 1.132, 0.974, 0.974, 1.132, 0.395 },
			new[] { 0.39, 1.13, 0.96, 1.02, 0.96, 1.13, 0.39 },
			new[] { 0.39, 1.13, 0.96, 1.01, 1.01, 0.96, 1.13, 0.39 },
			new[] { 0.39, 1.13, 0.96, 1.01, 0.99, 1.01, 0.96, 1.13, 0.39 },
			new[] { 0.39, 1.13, 0.96, 1.01, 1.0, 1.0, 1.01, 0.96, 1.13, 0.39 },
			new[] { 0.39, 1.13, 0.96, 1.01, 1.0, 1.0, 1.0, 1.01, 0.96, 1.13, 0.39 },
			new[] { 0.39, 1.13, 0.96, 1.01, 1.0, 1.0, 1.0, 1.0, 1.01, 0.96, 1.13, 0.39 }
		};

		/// <summary>
		/// The first four rows serve total span counts 2 to 5 through GenMomentsZero; the last row
		/// is used for six or more.
		/// </summary>
		private static readonly double[][] momentsZero = new[]
		{
			new[] { 0.75, 1.25 },
			new[] { 0.8, 1.27778, 1.72222, 2.2 },
			new[] { 0.786125, 1.26667, 1.8037, 2.1963, 2.73333, 3.213875 },
			new[] { 0.78889, 1.26667, 1.7852, 2.1963, 2.8037, 3.2148, 3.73333, 4.21111 },
			new[] {0.78889, 1.26667, 1.78889, 2.26667, 0.0}
		};

		/// <summary>
		/// Working object of the current Gen call; each call replaces it, and the private helpers
		/// read it.
		/// </summary>
		private BeamDB beamDB;

		/// <summary>
		/// Total spans across all insets: with InsetCount 0 or 1 it equals beamDB.SpanCount, and 3
		/// insets of 4 spans give 12.
		/// </summary>
		private int SpanCount
		{
			get { return beamDB.SpanCount * Math.Max(beamDB.InsetCount, 1); }
		}

		private bool IsTableDB
		{
			get { return SpanCount <= tableSpanCount; }
		}
		#endregion

		public int TableSpanCount
		{
			get { return tableSpanCount; }
		}

		public BeamDB Gen(int bracketCount, int spanCount, double lengthBeam, double lengthConsoles, int insetCount = 0)
		{
			//Пока нет метода узловых усилий так, для двусторонних и вертикаленных проф с кронштейнами,
			//нет возможности верно посчитать усилия на несколько вертикалов для такой схемы статической системы
			if (lengthConsoles > 0 && insetCount > 0)
			{
				return null;
			}

			// Spans is sized spanCount + 2 so that index 0 and the last index match the console
			// slots used by LenghtsSpan and Consoles.
			beamDB = new BeamDB
			{
				Spans = new double[spanCount + 2],
				InsetCount = insetCount,
				LenghtBeam = lengthBeam
			};

			// Lengths must exist before GenConsoles, which reads both ends to set the console
			// flags, and the flags must exist before the wind coefficients, whose end entries
			// depend on them.
			beamDB.LenghtsSpan = GenLenghtsSpan(lengthConsoles);

			if (beamDB.LenghtsSpan == null)
			{
				return null;
			}

			beamDB.Consoles = GenConsoles();
			beamDB.MomentWindCoefs = GenMomentWindCoefs();
			beamDB.MomentWindOnSpanCoefs = GenMomentWindOnSpanCoefs();
			beamDB.ReactionCoefs = GenReactionCoefs();
			// One bracket per support reaction, minus one when there is neither a left console nor
			// an inset: 3 plain spans give 4 reactions and 3 brackets.
			beamDB.BracketCounts = new[] { beamDB.ReactionCoefs.Length -
				(beamDB.Consoles[0] || insetCount > 0 ? 0 : 1) };

			if (beamDB.InsetCount > 0)
			{
				// Zero-moment points are generated only for inset beams; otherwise MomentsZero is
				// left unset.
				beamDB.MomentsZero = GenMomentsZero();
			}

			beamDB.Notation = GenNotation(beamDB);
			beamDB.SpanText = GenSpanText();
			// One span picks 0.01302; six or more spans share the last entry, 0.0064.
			beamDB.DeflectionSpanCoef = deflectionSpanCoefs[Math.Min(SpanCount - 1, 5)];

			return beamDB;
		}

		/// <summary>
		/// Writes an inset prefix and the bracketed span lengths: 2 insets of three 1.2 m spans
		/// give "2x(1.2+1.2+1.2)", and a beam with 0.2 m consoles gives
		/// "(0.2|0.867+0.867+0.866|0.2)". Numbers are appended with the current culture's
		/// formatting.
		/// </summary>
		public static string GenNotation(BeamDB beamDB)
		{
			var sb = new StringBuilder();

			if (beamDB.InsetCount > 0)
			{
				// Above ten total spans the exact inset count is replaced by "n".
				if (beamDB.SpanCount*beamDB.InsetCount <= tableSpanCount)
				{
					sb.Append($"{beamDB.InsetCount}x");
				}
				else
				{
					sb.Append("nx");
				}
			}

			sb.Append('(');
			// Only the left console flag is checked, and both ends are written when it is set; for
			// beams built by Gen both consoles share one length.
			var hotConsoles = beamDB.Consoles[0];

			if (hotConsoles)
			{
				sb.Append(beamDB.LenghtsSpan[0]);
				sb.Append('|');
			}

			sb.Append(beamDB.LenghtsSpan[1]);

			if (beamDB.SpanCount > 1)
			{
				for (var span = 2; span < beamDB.SpanCount + 1; span++)
				{
					sb.Append('+');
					sb.Append(beamDB.LenghtsSpan[span]);
				}
			}

			if (hotConsoles)
			{
				sb.Append('|');
				sb.Append(beamDB.LenghtsSpan[beamDB.SpanCount + 1]);
			}

			sb.Append(')');

			return sb.ToString();
		}

		#region Внутренние методы

		/// <summary>
		/// Автоматическая генерация поля с обозначением количества пролетов
		/// </summary>
		/// <returns>Возращает строку с обзначением количества пролетов</returns>
		private string GenSpanText()
		{
			if (!IsTableDB)
			{
				return spanTexts[tableSpanCount];
			}

			return spanTexts[SpanCount - 1];
		}

		/// <summary>
		/// Автоматическая генерация массива с маркерами наличия консолей слева, справо.
		/// </summary>
		/// <returns>Возращает аргумент @bool[] с значениями маркерами наличия консолей</returns>
		private bool[] GenConsoles()
		{
			// Only the two end flags are set and interior entries stay false; a console exists
			// when its length is nonzero.
			bool[] consoles = new bool[beamDB.SpanCount + 2];

			consoles[0] = beamDB.LenghtsSpan[0] != 0;
			consoles[beamDB.SpanCount + 1] = beamDB.LenghtsSpan[(beamDB.SpanCount + 1)] != 0;

			return consoles;
		}

		/// <summary>
		/// Автоматическая генерация массива с длинами пролетов и консолей.
		/// </summary>
		/// <returns>Возращает аргумент @double[] с значениями длин пролетов и консолей</returns>
		private double[] GenLenghtsSpan(double lenghtConsoles)
		{
			var lenghtsSpan = new double[beamDB.SpanCount + 2];
			lenghtsSpan[0] = lenghtsSpan[beamDB.SpanCount + 1] = lenghtConsoles;

			// The beam length minus both consoles is divided evenly and rounded to three decimals,
			// and the last span takes the remainder so the lengths still add up. For a 3.0 m beam
			// with 0.2 m consoles and 3 spans, 2.6/3 rounds to 0.867 and the last span is 2.6 -
			// 1.734 = 0.866.
			var lSpan = Math.Round((beamDB.LenghtBeam - 2 * lenghtConsoles) / beamDB.SpanCount, 3);

			for (var span = 1; span < beamDB.SpanCount; ++span)
			{
				lenghtsSpan[span] = lSpan;
			}

			lenghtsSpan[beamDB.SpanCount] = Math.Round(beamDB.LenghtBeam - 2 * lenghtConsoles - lSpan * (beamDB.SpanCount - 1), 3);

			return lenghtsSpan;
		}

		/// <summary>
		/// Автоматическая генерация массива с коэффициентами при ветровой нагрузке.
		/// </summary>
		/// <returns>Возращает аргумент @double[] с значениями коэффициентов при ветровой нагрузке на несущий элемент</returns>
		private double[] GenMomentWindCoefs()
		{
			double[] momentWindCoefs;
			if (IsTableDB)
			{
				// ToArray copies the table row because its end entries are overwritten below;
				// without the copy the static table would change for every later call.
				momentWindCoefs = BeamDBGenerator.momentWindCoefs[SpanCount - 1].ToArray();
			}
			else
			{
				// Above ten spans the row is five head values, SpanCount - 8 copies of 0.085 and
				// five tail values, SpanCount + 2 entries in all; 11 spans give 5 + 3 + 5 = 13.
				var usertMomentWindCoefs = new List<double> { 0, 0.106, 0.106, 0.085, 0.085 };

				for (var i = 4; i < SpanCount - 4; i++)
				{
					usertMomentWindCoefs.Add(0.085);
				}

				usertMomentWindCoefs.AddRange(new[] { 0.085, 0.085, 0.106, 0.106, 0d });
				momentWindCoefs = usertMomentWindCoefs.ToArray();
			}

			// End entries become 0.5 where a console exists and 0 otherwise.
			momentWindCoefs[0] = beamDB.Consoles[0] ? 0.5 : 0;
			momentWindCoefs[SpanCount + 1] = beamDB.Consoles[beamDB.SpanCount + 1] ? 0.5 : 0;

			return momentWindCoefs;
		}

		/// <summary>
		///Автоматическая генерация массива с коэффициентами при ветровой нагрузке на сам пролет.
		/// </summary>
		private double[] GenMomentWindOnSpanCoefs()
		{
			if (IsTableDB)
			{
				return momentWindOnSpanCoefs[SpanCount - 1];
			}

			// Same layout as the generated wind moment row, with 0.042 repeated for the middle
			// spans.
			var usertMomentWindSpanCoefs = new List<double> { 0, 0.078, 0.034, 0.044, 0.041 };

			for (var i = 4; i < SpanCount - 4; i++)
			{
				usertMomentWindSpanCoefs.Add(0.042);
			}

			usertMomentWindSpanCoefs.AddRange(new[] { 0.041, 0.044, 0.034, 0.078, 0d });

			return usertMomentWindSpanCoefs.ToArray();
		}

		/// <returns>Возращает аргумент @double[] с значениями как-где зачем:)</returns>
		private double[] GenReactionCoefs()
		{
			if (IsTableDB)
			{
				return reactionCoefs[SpanCount - 1];
			}

			// Four head values, SpanCount - 7 ones and four tail values make SpanCount + 1
			// reactions; 11 spans give 4 + 4 + 4 = 12.
			var usertReactionCoefs = new List<double> { 0.39, 1.13, 0.96, 1.01 };

			for (var i = 4; i < SpanCount - 3; i++)
			{
				usertReactionCoefs.Add(1);
			}

			usertReactionCoefs.AddRange(new[] {1.01, 0.96, 1.13, 0.39});

			return usertReactionCoefs.ToArray();
		}

		/// <returns>Возращает аргумент @double[]  с значениями как-где зачем:)</returns>
		private double[] GenMomentsZero()
		{
			// A single total span has no zero-moment points; Gen calls this only when InsetCount >
			// 0.
			if (beamDB.InsetCount * beamDB.SpanCount < 2)
			{
				return new double[0];
			}

			// Total span counts 2 to 5 select row total - 2, so 3 spans take the second row; six
			// or more fall through to the last row.
			if (beamDB.InsetCount * beamDB.SpanCount < 6)
			{
				return momentsZero[beamDB.InsetCount * beamDB.SpanCount - 2];
			}

			return momentsZero[4];
		}

		#endregion
	}
}
