using MelteRio.BL.Model;
using MelteRio.UI;

namespace StatUs.FileConverter
{
    /// <summary>
    /// Brings an opened file of an older version up to date before the work window builds it: the common data and
    /// every scheme of the report (main, top and under-window) go through their converters, which recalculate a scheme
    /// where the formulas changed since its version.
    /// </summary>
    public class FileConverter
    {
        private readonly SchemaFileConverter schemaConverter = new SchemaFileConverter();
        private readonly TopFileConverter topConverter = new TopFileConverter();

        public bool IsConverted => schemaConverter.IsConverted || topConverter.IsConverted;

        /// <summary> The largest changes of the recalculated loads, for the message shown after opening. </summary>
        public string DiffPercent =>
            (schemaConverter.IsConverted ? schemaConverter.DiffPercent : "") +
            (topConverter.IsConverted ? topConverter.DiffPercent : "");

        public void Convert(StatUsFile file)
        {
            var model = new Model();
            model.Load(file);
            CommonDataFileConverter.Convert(file.CommonData, file);
            foreach (var schema in file.Reports)
                schemaConverter.Convert(model, schema, file);
            foreach (var topSchema in file.TopReports)
                topConverter.Convert(model, topSchema, file);
            foreach (var topSchema in file.UnderWindowReports)
                topConverter.Convert(model, topSchema, file);
        }
    }
}
