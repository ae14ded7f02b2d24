using System;
using System.Windows.Forms;

namespace MelteRio.UI
{
    /// <summary>
    /// Сообщения пользователю, которые окна и сервисы получают в поле messageService.
    /// </summary>
    public interface IMessageService
    {
        void ShowMessage(string text);
        void ShowError(string text);
        void ShowExclamation(string text);
        DialogResult ShowQuestion(string text);

        /// <summary>
        /// Сообщение об исключении: при isDebug — полностью, со стеком; при isMessageOnly — только
        /// его текст (ожидаемая ошибка, например лицензии); иначе — как непредвиденная ошибка.
        /// </summary>
        void ReportException(Exception ex, bool isDebug = false, bool isMessageOnly = false);
    }
}
