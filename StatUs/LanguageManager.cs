namespace STATUS.Languages
{
    /// <summary>
    /// The program's language manager. The program has one language, English, which is the
    /// language of its texts, so a text translates to itself.
    /// </summary>
    public static class LanguageManager
    {
        public static class TranslationService
        {
            public static string Translate(string text)
            {
                return text;
            }
        }
    }
}
