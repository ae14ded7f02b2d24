/*
 * Evaluates an arithmetic expression held in a string by recursive splitting: bracketed parts are
 * evaluated first and their results are put back into the text, and then the rest is split at one
 * operator. The operator table is scanned in order, and each split uses the last occurrence of
 * that operator, so earlier table entries bind loosest and equal operators group from the left.
 * Each side of a split is passed back into Calculate. Text with no brackets or operators is
 * converted as a plain number.
 */
using System;
using System.Linq;

namespace MelteRio.Services
{
    public class StringCalculator
    {
        /// <summary>
        /// Order sets precedence. For "2+3*4" the '+' is found first, giving 2 + Calculate("3*4") =
        /// 14. For "2-3-4" the split is at the last '-', giving Calculate("2-3") - 4 = -5.
        /// </summary>
        private static readonly Function[] functions = 
        {
            new Function("+", (x, y) => x + y),
            new Function("-", (x, y) => x - y),
            new Function("*", (x, y) => x * y),
            new Function("/", (x, y) => x / y),
            new Function("^", Math.Pow),
            new Function("√", (x, y) => Math.Sqrt(x), true)
        };

        public static bool HasFunctions(string txt)
        {
            // A leading minus such as "-5" also counts as an operator here.
            return functions.Any(f => txt.Contains(f.Operator));
        }

        public static double Calculate(string txt)
        {
            txt = txt.Trim();
            while (true)
            {
                // The last ')' is handled first, and the backward scan counts nested ')' to find
                // its matching '('. If the '(' is at index 0, the scan never reaches it, but pos
                // is already 0.
                int i = txt.LastIndexOf(")", StringComparison.Ordinal);
                if (i >= 0) // while bracket expression present will be bracket calculation
                {
                    int pos = 0;
                    int n = 0;
                    for (int j = i - 1; j > 0; j--)
                    {
                        if (txt[j] == ')')
                            n++;
                        if (txt[j] == '(')
                        {
                            if (n == 0)
                            {
                                pos = j;
                                break;
                            }
                            n--;
                        }
                    }
                    var pre = txt.Substring(0, pos);
                    var sum = txt.Substring(pos + 1, i - pos - 1);
                    var post = txt.Substring(i + 1);
                    var result = Calculate(sum);
                    // The "0.###…" format prints the result without exponent notation, so the text
                    // can be parsed again. The loop repeats until no ')' is left.
                    txt = pre + result.ToString("0." + new string('#', 339)) + post;
                    continue;
                }

                foreach (var f in functions)
                {
                    i = txt.LastIndexOf(f.Operator, StringComparison.Ordinal);
                    if (i < 0)
                        continue;
                    if (f.Operator == "-")
                    {
                        // This lets a leading sign stay with its number; "-5" finds no split and
                        // falls through to the number conversion.
                        if (i == 0) // if it is starting '-'
                            continue;
                        var left = txt.Substring(0, i).Trim();
                        // With a '-' directly before this one, the split moves to that one, e.g. "3--2"
                        // splits at the first '-'.
                        if (left.EndsWith("-")) // if operator '-' directly precedes this one - continue subtraction from this place
                        {
                            i = left.LastIndexOf("-", StringComparison.Ordinal);
                        }
                        else if (functions.Any(g => g.Operator == left.Last().ToString())) // if an operator of different type is present to the left of '-' ignore it
                            continue;
                    }
                    if (f.IsUnary)
                    {
                        // The text left of the root sign is not used, and the -1.0 argument is
                        // ignored by the square-root lambda. For "√9" the result is Math.Sqrt(9) =
                        // 3.
                        var post = Calculate(txt.Substring(i + 1));
                        return f.Method(post, -1.0);
                    }
                    var left1 = Calculate(txt.Substring(0, i));
                    var right = Calculate(txt.Substring(i + 1));
                    return f.Method(left1, right);
                }
                return txt.ToDouble();
            }
        }

        /// <summary>
        /// Pairs an operator symbol with its two-argument method. IsUnary means only the operand to
        /// the right is evaluated.
        /// </summary>
        private class Function
        {
            public Function(string @operator, Func<double, double, double> method, bool isUnary = false)
            {
                Operator = @operator;
                Method = method;
                IsUnary = isUnary;
            }
            public string Operator { get; }
            public bool IsUnary { get; }
            public Func<double, double, double> Method { get; }
        }
    }
}
