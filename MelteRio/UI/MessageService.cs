using System;
using System.Windows.Forms;

namespace MelteRio.UI
{
    /// <summary>
    /// Сообщения пользователю в окне сообщений: статические методы для вызова из любого места
    /// и реализация IMessageService для окон, которые получают её в поле.
    /// </summary>
    public class MessageService : IMessageService
    {
        private static string Caption => Application.ProductName;

        /// <summary>
        /// Ошибка
        /// </summary>
        public static void Error(string text)
            => MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>
        /// Ошибка-исключение: его текст, при isFull — полностью, с типом и стеком вызовов
        /// </summary>
        public static void Error(Exception ex, bool isFull = false)
            => Error(isFull ? ex?.ToString() : ex?.Message);

        /// <summary>
        /// Ошибка с пояснением text и текстом исключения
        /// </summary>
        public static void Error(string text, Exception ex)
            => Error(ex == null ? text : text + "\n\n" + ex.Message);

        /// <summary>
        /// Вопрос; возвращает нажатую кнопку
        /// </summary>
        public static DialogResult Question(string text, MessageBoxButtons buttons = MessageBoxButtons.YesNo)
            => MessageBox.Show(text, Caption, buttons, MessageBoxIcon.Question);

        /// <summary>
        /// Информационное сообщение
        /// </summary>
        public static void Message(string text)
            => MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

        /// <summary>
        /// Предупреждение
        /// </summary>
        public static void Warning(string text)
            => MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        #region IMessageService

        public void ShowMessage(string text) => Message(text);

        public void ShowError(string text) => Error(text);

        public void ShowExclamation(string text) => Warning(text);

        public DialogResult ShowQuestion(string text) => Question(text);

        public void ReportException(Exception ex, bool isDebug = false, bool isMessageOnly = false)
        {
            if (isDebug)
                Error(ex, true);
            else if (isMessageOnly)
                Error(ex);
            else
                Error("Произошла непредвиденная ошибка.", ex);
        }

        #endregion
    }
}
