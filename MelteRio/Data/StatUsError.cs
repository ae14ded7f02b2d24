namespace MelteRio.Data {
    using System;

    /// <summary>
    /// Класс, содержащий информацию об ошибке программы
    /// </summary>
    public class StatUsError {
        /// <summary>
        /// Error fields are stored as plain values, so a record can be kept or sent without the
        /// exception object itself.
        /// </summary>
        public string ExceptionType { get; set; }
        public string Message { get; set; }
        public int HResult { get; set; }

        public string CodeRow { get; set; }
        /// <summary>
        /// Дата, до которой ошибка исправится.
        /// </summary>
        public DateTime? PlanSolvingDate { get; set; }
        /// <summary>
        /// Версия, в которой ошибка будет исправлена.
        /// </summary>
        public string SolvedVersion { get; set; }
        /// <summary>
        /// Marks whether extra help exists for this error; Info may hold that help text.
        /// </summary>
        public bool HasHelp { get; set; }
        /// <summary>
        /// Дополнительная информация (ссылка, которую нужно для более подробного 
        /// знакомства с ошибкой, например, строка в GitHub-е)
        /// </summary>
        public string Info { get; set; }
    }
}
