/*
 * Serializable description of one application video: name, category, explanatory text, link, icon
 * and release date, each with a Russian display caption except Icon, which has none.
 */
using System;
using System.ComponentModel;

namespace Common.Data.ApplicationService
{
    [Serializable]
    public class ApplicationVideo
    {
        [DisplayName("Название")]
        public string Name { get; set; }

        [DisplayName("Категория")]
        public VideoCategory Category { get; set; }

        [DisplayName("Пояснение")]
        public string Info { get; set; }

        [DisplayName("Ссылка")]
        public string Link { get; set; }

        public string Icon { get; set; }

        [DisplayName("Дата выпуска")]
        public DateTime CreateDate { get; set; }
    }
}
