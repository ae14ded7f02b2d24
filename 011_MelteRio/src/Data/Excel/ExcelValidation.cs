/*
 * Bundles a reflected property with its list of allowed string values and, optionally, the Excel
 * converter.
 */
using MelteRio.Data.Excel.Converters;
using System.Reflection;

namespace MelteRio.Data.Excel
{
    /// <summary>
    /// Property and Converter are fixed at construction; only Values can be replaced later.
    /// </summary>
    public class ExcelValidation
    {
        /// <summary>
        /// The only constructor that sets Converter; the other two leave it null.
        /// </summary>
        public ExcelValidation(PropertyInfo prop, ExcelConverter converter, string[] values)
        {
            Property = prop;
            Converter = converter;
            Values = values;
        }

        /// <summary>
        /// Chains to the single-argument constructor, which first sets Values to an empty array,
        /// then replaces it with the given array.
        /// </summary>
        public ExcelValidation(PropertyInfo prop, string[] values) : this(prop) => Values = values;

        /// <summary>
        /// Starts with an empty array, so Values is not null after this constructor.
        /// </summary>
        public ExcelValidation(PropertyInfo prop)
        {
            Property = prop;
            Values = new string[0];
        }

        public PropertyInfo Property { get; }
        public string[] Values { get; set; }
        public ExcelConverter Converter { get; }
    }
}
