using System;
using MelteRio.Data.Input;

namespace MelteRio.Data
{
    [Serializable]
    public class ExtenderView
    {
        #region Параметры для отображения

        /// <summary>
        /// Тип креплений горизонтального профиля
        /// </summary>
        [Obsolete]
        public ExtenderHeelType HeelType { get; set; }

        /// <summary>
        /// Тип креплений горизонтального профиля
        /// </summary>
        public FixationProfile FixationProfile { get; set; }

        /// <summary>
        /// Выбранный макр-р
        /// </summary>
        public BracketDB BracketDB { get; set; }

        /// <summary>
        /// Все возможные верт.профиля с подходящими заклёпками
        /// </summary>
        public ProfileDB[] ProfilesDB { get; set; }

        /// <summary>
        /// Описание найденных профилей
        /// </summary>
        public string ProfilesDescription { get; set; }

        /// <summary>
        /// Все возможные удлиннители
        /// </summary>
        public ExtenderDB[] ExtendersDB { get; set; }

        /// <summary>
        /// Выбранный пользователем удлинитель
        /// </summary>
        public ExtenderDB SelectedExtenderDB { get; set; }

        /// <summary>
        /// Pipe-separated key of the current choice; the extender list and profiles are left out.
        /// </summary>
        public override string ToString()
        {
            return $@"{FixationProfile}|{BracketDB}|{ProfilesDescription}|{SelectedExtenderDB}";
        }

        #endregion
    }
}
