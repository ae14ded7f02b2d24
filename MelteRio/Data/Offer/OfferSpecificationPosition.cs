using Common.Data.Input;

namespace MelteRio.Data.Offer
{
    /// <summary> Позиция спецификации </summary>
    public class OfferSpecificationPosition
    {
        /// <summary> Категория элемента </summary>
        public string Category { get; set; }

        /// <summary> Имя в системе Стат-Ус </summary>
        public string StatUsName { get; set; }
        /// <summary> Имя для SAP </summary>
        public string Name { get; set; }

        /// <summary> Материал элемента (с указанием толщины) </summary>
        public MaterialItem Material { get; set; }

        /// <summary> Количество единиц элемента </summary>
        public double Count { get; set; }

        /// <summary> Стоимость единицы </summary>
        public double Price { get; set; }

        /// <summary> Стоимость всех единиц </summary>
        public double Cost { get; set; }
    }
}
