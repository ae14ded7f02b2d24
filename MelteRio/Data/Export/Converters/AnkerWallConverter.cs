/*
 * Supplies the drop-down list for an anchor wall-material column: six fixed materials first, then
 * each distinct, non-null WallText from the anchor database, in the order first seen.
 */
using System.Collections.Generic;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class AnkerWallConverter : NoOffsetExcelConverter
    {
        /// <summary>
        /// Overrides the base default of false, as the description converter also does.
        /// </summary>
        public override bool IgnoreBlank => true;

        public override string[] GetValidationList(DBStorage data)
        {
            var result = new List<string>()
            {
                "Железобетон",
                "Кирпич полнотелый",
                "Кирпич пустотелый",
                "Ячеистые блоки",
                "Металлические конструкции",
                "Керамзитобетонные блоки"
            };

            foreach (var item in data.AnkersDB)
            {
                // Contains compares strings exactly, so a WallText differing from a fixed entry
                // only in case or spacing is added as a separate entry.
                if (item.WallText == null || result.Contains(item.WallText))
                    continue;

                result.Add(item.WallText);
            }

            return result.ToArray();
        }
    }
}
