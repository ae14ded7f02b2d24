using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MelteRio
{
    /// <summary>
    /// Методы работы со строками: проверки на пустоту, регистр, числа, имена и идентификаторы.
    /// </summary>
    public static class StringMethods
    {
        #region Пустота

        /// <summary>
        /// Строка пуста: null, "" или одни пробелы
        /// </summary>
        public static bool IsEmpty(this string text) => string.IsNullOrWhiteSpace(text);

        /// <summary>
        /// Строка не пуста: есть хотя бы один непробельный символ
        /// </summary>
        public static bool NoEmpty(this string text) => !IsEmpty(text);

        /// <summary>
        /// Коллекция пуста: null или без элементов
        /// </summary>
        public static bool IsEmpty<T>(this IEnumerable<T> items) => items == null || !items.Any();

        /// <summary>
        /// Коллекция содержит хотя бы один элемент
        /// </summary>
        public static bool NoEmpty<T>(this IEnumerable<T> items) => !IsEmpty(items);

        /// <summary>The text without the characters a file name can't hold (the data-base editor's picture files).</summary>
        public static string ToFileName(this string text) =>
            System.IO.Path.GetInvalidFileNameChars().Aggregate(text, (name, c) => name.Replace(c.ToString(), ""));

        #endregion

        #region Регистр и сокращения

        /// <summary>
        /// Первая буква заглавная, остальные без изменений
        /// </summary>
        public static string ToFirstUpper(this string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return char.ToUpper(text[0]) + text.Substring(1);
        }

        /// <summary>
        /// Первая буква строчная, остальные без изменений
        /// </summary>
        public static string ToFirstLower(this string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return char.ToLower(text[0]) + text.Substring(1);
        }

        /// <summary>
        /// Сокращение до первых length символов, например "Несущий" → "Нес.".
        /// Строка не длиннее length не сокращается.
        /// </summary>
        public static string Short(string text, int length, bool isDot)
        {
            if (text == null || text.Length <= length) return text;
            return text.Substring(0, length) + (isDot ? "." : "");
        }

        /// <summary>
        /// Разбивает текст на строки не длиннее maxLength символов по пробелам;
        /// слово длиннее maxLength остаётся целым на своей строке.
        /// </summary>
        public static string Split(string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text)) return text;

            var lines = new List<string>();
            foreach (var paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                var line = new StringBuilder();
                foreach (var word in paragraph.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (line.Length > 0 && line.Length + 1 + word.Length > maxLength)
                    {
                        lines.Add(line.ToString());
                        line.Clear();
                    }
                    if (line.Length > 0) line.Append(' ');
                    line.Append(word);
                }
                lines.Add(line.ToString());
            }
            return string.Join("\n", lines);
        }

        /// <summary>
        /// Слово в форме для числа: 1 пролёт, 2 пролёта, 5 пролётов, 21 пролёт
        /// </summary>
        public static string GetCount(this int count, string word)
        {
            var n = Math.Abs(count) % 100;
            if (n >= 11 && n <= 14) return word + "ов";
            switch (n % 10)
            {
                case 1: return word;
                case 2:
                case 3:
                case 4: return word + "а";
                default: return word + "ов";
            }
        }

        /// <summary>
        /// Версия без нулевых хвостовых частей, но не короче "мажор.минор": 2.5.0.0 → "2.5", 2.5.3.0 → "2.5.3"
        /// </summary>
        public static string ToShortString(this Version version)
        {
            if (version == null) return "";
            var parts = new List<int> { version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0) };
            while (parts.Count > 2 && parts[parts.Count - 1] == 0)
                parts.RemoveAt(parts.Count - 1);
            return string.Join(".", parts);
        }

        #endregion

        #region Числа

        /// <summary>
        /// Число из строки; разделителем дробной части может быть и точка, и запятая.
        /// Строка, которая не является числом, даёт FormatException.
        /// </summary>
        public static double ToDouble(this string text)
        {
            if (text == null) throw new FormatException("Введите число");
            var normalized = text.Trim().Replace(" ", "").Replace("\u00A0", "").Replace(',', '.');
            if (!double.TryParse(normalized, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                throw new FormatException($"Значение '{text}' не является числом");
            return value;
        }

        #endregion

        #region Имена и идентификаторы

        /// <summary>
        /// Новое имя на основе name, для которого isFree возвращает true: само name, если оно свободно,
        /// иначе "name(1)", "name(2)" и т. д.
        /// </summary>
        public static string GetNewName(this string name, Func<string, bool> isFree)
        {
            if (isFree(name)) return name;
            for (int i = 1; ; i++)
            {
                var newName = $"{name}({i})";
                if (isFree(newName)) return newName;
            }
        }

        /// <summary>
        /// Идентификатор из имени: пробелы заменяются на "_", остаются буквы, цифры, "_", "-" и ".".
        /// </summary>
        public static string ToID(string name)
        {
            if (name == null) return null;
            var sb = new StringBuilder();
            foreach (var c in name.Trim())
            {
                if (char.IsWhiteSpace(c))
                {
                    if (sb.Length == 0 || sb[sb.Length - 1] != '_') sb.Append('_');
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private static readonly Dictionary<char, string> ruToEn = new Dictionary<char, string>
        {
            ['а'] = "a", ['б'] = "b", ['в'] = "v", ['г'] = "g", ['д'] = "d", ['е'] = "e", ['ё'] = "e", ['ж'] = "zh",
            ['з'] = "z", ['и'] = "i", ['й'] = "y", ['к'] = "k", ['л'] = "l", ['м'] = "m", ['н'] = "n", ['о'] = "o",
            ['п'] = "p", ['р'] = "r", ['с'] = "s", ['т'] = "t", ['у'] = "u", ['ф'] = "f", ['х'] = "kh", ['ц'] = "ts",
            ['ч'] = "ch", ['ш'] = "sh", ['щ'] = "shch", ['ъ'] = "", ['ы'] = "y", ['ь'] = "", ['э'] = "e", ['ю'] = "yu",
            ['я'] = "ya",
        };

        /// <summary>
        /// Транслитерация русских букв латиницей с сохранением регистра: "Система" → "Sistema"
        /// </summary>
        public static string ToEn(string text)
        {
            if (text == null) return null;
            var sb = new StringBuilder();
            foreach (var c in text)
            {
                if (ruToEn.TryGetValue(char.ToLower(c), out var en))
                    sb.Append(char.IsUpper(c) ? en.ToFirstUpper() : en);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Русские и латинские буквы, которые пишутся одинаково
        /// </summary>
        private const string ruSame = "АВЕКМНОРСТХаеорсхуЁё";
        private const string enSame = "ABEKMHOPCTXaeopcxyËë";

        /// <summary>
        /// Замена каждого символа из from символом с тем же номером из to
        /// </summary>
        private static string Swap(string text, string from, string to)
            => new string(text.Select(c => from.IndexOf(c) is var i && i >= 0 ? to[i] : c).ToArray());

        /// <summary>
        /// Варианты строки, которые выглядят так же: сама строка, строка с одинаково пишущимися
        /// русскими буквами, заменёнными латинскими, и наоборот
        /// </summary>
        public static string[] GetEqualsViewRuEn(string text)
        {
            if (text == null) return new string[0];
            return new[] { text, Swap(text, ruSame, enSame), Swap(text, enSame, ruSame) }.Distinct().ToArray();
        }

        /// <summary>
        /// Содержит ли text искомое без учёта регистра, букв ё/е и одинаково пишущихся русских и латинских букв
        /// </summary>
        public static bool ContainsSimilar(this string text, string search)
        {
            if (text == null || search == null) return false;
            string Similar(string s) => Swap(s.ToUpper(), enSame, ruSame).ToLower().Replace('ё', 'е');
            return Similar(text).Contains(Similar(search.Trim()));
        }

        #endregion
    }
}
