/*
 * Serializable description of a video entry with name, category, explanation, link, icon and
 * release date; the DisplayName attributes supply the captions that property-descriptor based
 * views show.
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

        /// <summary>
        /// Icon has no DisplayName, so such views show its plain property name.
        /// </summary>
        public string Icon { get; set; }

        [DisplayName("Дата выпуска")]
        public DateTime CreateDate { get; set; }
    }
}
