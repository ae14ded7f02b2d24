using System;
using MelteRio.Data.Input;

namespace MelteRio.Data
{
    [Serializable]
    public class ExtenderSelect: IEquatable<ExtenderSelect>
    {
        /// <summary>
        /// Equality goes by this composed string, so the obsolete HeelType is ignored.
        /// </summary>
        public string Id => $"{FixationProfile}|{BracketId}|{ExtenderId}";

        public ExtenderSelect(FixationProfile fixationProfile, string bracketId, string extenderId)
        {
            FixationProfile = fixationProfile;
            BracketId = bracketId;
            ExtenderId = extenderId;
        }

        /// <summary>
        /// Тип креплений горизонтального профиля
        /// </summary>
        public FixationProfile FixationProfile { get; set; }

        /// <summary>
        /// Выбранный макр-р
        /// </summary>
        public string BracketId { get; set; }

        /// <summary>
        /// Выбранный пользователем удлинитель
        /// </summary>
        public string ExtenderId { get; set; }

        /// <summary>
        /// Тип креплений горизонтального профиля
        /// </summary>
        [Obsolete]
        public ExtenderHeelType HeelType { get; set; }

        /// <summary>
        /// A null other gives false rather than throwing.
        /// </summary>
        public bool Equals(ExtenderSelect other) => Id.Equals(other?.Id);
    }
}
