using System.Text;

namespace MelteRio
{
    /// <summary>
    /// Построитель строк отчётов и имён файлов: цепочка добавлений, в том числе по условию
    /// </summary>
    public sealed class SB
    {
        private readonly StringBuilder builder = new StringBuilder();

        /// <summary>
        /// Форматирует строку (string.Format)
        /// </summary>
        public static string F(string format, params object[] args) => string.Format(format, args);

        /// <summary>
        /// Добавить текст
        /// </summary>
        public SB a(string text)
        {
            builder.Append(text);
            return this;
        }

        /// <summary>
        /// Добавить текст по формату (без аргументов - как есть)
        /// </summary>
        public SB af(string format, params object[] args)
        {
            if (args == null || args.Length == 0) builder.Append(format);
            else builder.AppendFormat(format, args);
            return this;
        }

        /// <summary>
        /// Добавить один из двух текстов по условию
        /// </summary>
        public SB i(bool condition, string ifTrue, string ifFalse) => a(condition ? ifTrue : ifFalse);

        /// <summary>
        /// Добавить текст, если условие выполнено
        /// </summary>
        public SB t(bool condition, string text) => condition ? a(text) : this;

        public override string ToString() => builder.ToString();

        public static explicit operator string(SB sb) => sb.ToString();
    }
}
