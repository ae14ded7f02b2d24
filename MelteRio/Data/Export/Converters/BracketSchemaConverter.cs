/*
 * Maps a bool flag to one of two fixed labels in an Excel cell and back, with no per-system
 * offset. The value true becomes the "all bearing" label and false the other one, and those two
 * labels make up the whole validation list.
 */
using MelteRio.Data.Files;

namespace MelteRio.Data.Export.Converters
{
    public class BracketSchemaConverter : NoOffsetExcelConverter
    {
        private const string ALL_WEIGHT = "Все несущие";
        private const string ONE_WEIGHT = "Один несущий + опорные";

        public override string NoFoundError { get { return "Не найдена схема кронштейнов с названием: "; } }

        public override object ToExcel(DBStorage data, object value)
        {
            var allWeight = value as bool?;
            if (allWeight == null) return null;
            return allWeight == true ? ALL_WEIGHT : ONE_WEIGHT;
        }

        public override object FromExcel(DBStorage data, object value)
        {
            string mode = value as string;
            if (mode == null) return null;
            // Any other string, including a mistyped label, reads back as false.
            return mode == ALL_WEIGHT;
        }

        public override string[] GetValidationList(DBStorage data)
        {
            var values = new[] { ALL_WEIGHT, ONE_WEIGHT };
            return values;
        }
    }
}
