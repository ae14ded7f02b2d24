using System;
using System.ComponentModel;

namespace MelteRio.Market
{
    /// <summary>
    /// Catalogue entry for one video tutorial; DisplayName attributes supply the column captions
    /// shown to the user, and Icon has none.
    /// </summary>
    [Serializable]
    public class StatUsVideo
    {

        #region ----------------- Свойства ----------------

        /// <summary>
        /// Название видеоурока.
        /// </summary>
        [DisplayName("Название")]
        public string Name { get; set; }

        /// <summary>
        /// Категория видеоурока.
        /// </summary>
        [DisplayName("Категория")]
        public VideoCategory Category { get; set; }

        /// <summary>
        /// Описание видеоурока.
        /// </summary>
        [DisplayName("Пояснение")]
        public string Info { get; set; }

        /// <summary>
        /// Ссылка на сайте youtube.com.
        /// </summary>
        [DisplayName("Ссылка")]
        public string Link { get; set; }

        /// <summary>
        /// Ссылка на иконку видеоурока.
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Дата выпуска видеоурока.
        /// </summary>
        [DisplayName("Дата выпуска")]
        public DateTime CreateDate { get; set; }

        #endregion

    }
}
