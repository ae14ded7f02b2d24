/*
 * Writes a whole number in Russian words by splitting it into three-digit groups from the lowest
 * up. Triad writes each group, and Form adds the group's name (тысяча, миллион, миллиард) in the
 * form that fits the group's last digits. Each group is put in front of the ones already written,
 * so the highest comes first. The lowest group takes the caller's gender; higher groups take the
 * gender of their name, so thousands are feminine.
 */
using System.Collections.Generic;

namespace MelteRio.Data
{
    /// <summary>
    /// A whole number written out in Russian words, e.g. 4 anchors -> "Четыре" (for "на четыре анкера").
    /// </summary>
    public static class NumberToString
    {
        private static readonly string[] units = { "", "один", "два", "три", "четыре", "пять", "шесть", "семь", "восемь", "девять",
            "десять", "одиннадцать", "двенадцать", "тринадцать", "четырнадцать", "пятнадцать", "шестнадцать", "семнадцать", "восемнадцать", "девятнадцать" };
        /// <summary>
        /// Slots 0 and 1 are empty because numbers below 20 come whole from units.
        /// </summary>
        private static readonly string[] tens = { "", "", "двадцать", "тридцать", "сорок", "пятьдесят", "шестьдесят", "семьдесят", "восемьдесят", "девяносто" };
        private static readonly string[] hundreds = { "", "сто", "двести", "триста", "четыреста", "пятьсот", "шестьсот", "семьсот", "восемьсот", "девятьсот" };
        // Group names by power of a thousand: gender, then the forms for 1, 2-4 and 5+.
        private static readonly (bool masculine, string one, string few, string many)[] groups =
        {
            (true, "", "", ""),
            (false, "тысяча", "тысячи", "тысяч"),
            (true, "миллион", "миллиона", "миллионов"),
            (true, "миллиард", "миллиарда", "миллиардов"),
        };

        /// <summary>
        /// The number in words. masculine picks "один/два" or "одна/две" for the last group;
        /// firstCapital writes the first letter as a capital.
        /// </summary>
        public static string NumPhrase(ulong value, bool masculine, bool firstCapital = true)
        {
            // Zero has no non-zero group, so words would stay empty and phrase[0] would fail.
            if (value == 0) return firstCapital ? "Ноль" : "ноль";

            var words = new List<string>();
            var group = 0;
            while (value > 0 && group < groups.Length)
            {
                var part = (int)(value % 1000);
                value /= 1000;
                // Zero groups are skipped, so 1000000 gives "Один миллион" with no empty
                // thousands.
                if (part > 0)
                {
                    var g = groups[group];
                    // For 2021 with masculine false, group 0 gives "двадцать одна" and group 1
                    // gives feminine "две" plus "тысячи", so the result is "Две тысячи двадцать
                    // одна".
                    var text = Triad(part, group == 0 ? masculine : g.masculine);
                    if (group > 0) text += " " + Form(part, g.one, g.few, g.many);
                    words.Insert(0, text);
                }
                group++;
            }

            var phrase = string.Join(" ", words);
            return firstCapital ? char.ToUpper(phrase[0]) + phrase.Substring(1) : phrase;
        }

        private static string Triad(int part, bool masculine)
        {
            var words = new List<string>();
            if (part / 100 > 0) words.Add(hundreds[part / 100]);
            var rest = part % 100;
            // Numbers 10..19 stay in rest and are looked up whole, so 215 gives "двести
            // пятнадцать".
            if (rest >= 20)
            {
                words.Add(tens[rest / 10]);
                rest %= 10;
            }
            if (rest > 0)
                words.Add(!masculine && rest == 1 ? "одна" : !masculine && rest == 2 ? "две" : units[rest]);
            return string.Join(" ", words);
        }

        private static string Form(int part, string one, string few, string many)
        {
            var rest = part % 100;
            // Numbers 11..19 take the "many" form whatever their last digit, so 12 gives "тысяч"
            // but 22 gives "тысячи".
            if (rest >= 11 && rest <= 19) return many;
            switch (rest % 10)
            {
                case 1: return one;
                case 2: case 3: case 4: return few;
                default: return many;
            }
        }
    }
}
