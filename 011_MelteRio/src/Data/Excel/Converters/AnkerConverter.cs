/*
 * Supplies drop-down sources for two anchor columns: fixed lists of wall base materials and of
 * anchor kinds. Neither list reads DBStorage, so the data argument is ignored, and both converters
 * report IgnoreBlank as true.
 */
using Common.Data.Input;
using MelteRio.Data.Files;

namespace MelteRio.Data.Excel.Converters
{
    public class AnkerWallConverter : NoOffsetExcelConverter
    {
        public override bool IgnoreBlank
        {
            get { return true; }
        }

        public override string[] GetValidationList(DBStorage data)
        {
            // Entries appear in the list in this order.
            return new[] {
                "Железобетон",
                "Кирпич полнотелый",
                "Кирпич пустотелый",
                "Ячеистые блоки",
                "Металлические конструкции",
                "Керамзитобетонные блоки",
            };
        }
    }

    public class AnkerInfoConverter : NoOffsetExcelConverter
    {
        public override bool IgnoreBlank
        {
            get { return true; }
        }

        public override string[] GetValidationList(DBStorage data)
        {
            return new[] {
                "Пластиковый анкер-дюбель",
                "Химический анкер",
                "Стальной анкер",
                "Стальной болт",
            };
        }
    }
}
