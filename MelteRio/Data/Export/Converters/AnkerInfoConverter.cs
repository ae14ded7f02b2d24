/*
 * Builds the validation list for anchor cells, with blank cells ignored: four built-in names come
 * first, then each distinct Text from data.AnkersDB in first-seen order.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Export.Converters
{
    public class AnkerInfoConverter : NoOffsetExcelConverter
    {
        public override bool IgnoreBlank { get { return true; } }

        public override string[] GetValidationList(MelteRio.Data.Files.DBStorage data)
        {
            List<string> anTypes = new List<string> { "Пластиковый анкер-дюбель", "Химический анкер", "Стальной анкер", "Стальной болт" };

            foreach (var anker in data.AnkersDB)
            {
                // Skipping names already present keeps the list free of duplicates, including
                // database names equal to a built-in one.
                if (anTypes.Contains(anker.Text)) continue;
                anTypes.Add(anker.Text);
            }

            return anTypes.ToArray();
        }
    }
}
