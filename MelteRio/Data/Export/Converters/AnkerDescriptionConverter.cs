/*
 * Supplies the drop-down list for an anchor description column: four fixed anchor types first,
 * then each distinct, non-null Text from the anchor database, in the order first seen.
 */
using System.Collections.Generic;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class AnkerDescriptionConverter : NoOffsetExcelConverter
    {
        public override bool IgnoreBlank => true;

        public override string[] GetValidationList(DBStorage data)
        {
            var result = new List<string>()
            {
            "Пластиковый анкер-дюбель",
            "Химический анкер",
            "Стальной анкер",
            "Стальной болт"
            };

            foreach (var item in data.AnkersDB)
            {
                // Null texts and ones already listed, including the fixed four, are skipped, so
                // the list never repeats an entry.
                if (item.Text == null || result.Contains(item.Text))
                    continue;

                result.Add(item.Text);
            }

            return result.ToArray();
        }
    }
}
