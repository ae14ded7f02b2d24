/*
 * Converts between a bracket Id and Excel cell text of the form systemId + "_" + bracket name.
 * ToExcel finds the bracket by system and Id. FromExcel maps the NONE marker to null and otherwise
 * matches the prefixed name back to an Id. The validation list puts NONE first, then each base
 * entry with the same prefix.
 */
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data.Files;
using MelteRio.Data.Input;

namespace MelteRio.Data.Export.Converters
{
    public class BaseBracketConverter : BracketConverter
    {
        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            string id = value as string;
            if (id == null)
            {
                return null;
            }

            var bracket = data.BracketsDB.FirstOrDefault(br => br.SystemId == systemId && br.Id == id);
            // If no bracket matches, bracket?.Name is null and only the prefix remains, e.g.
            // systemId "S1" gives "S1_".
            return systemId + "_" + bracket?.Name;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            // NONE is itself a string, so it is checked before the cast; otherwise it would be
            // looked up as a bracket name.
            if (InheritableConst.NONE.Equals(value))
            {
                return null;
            }

            string name = value as string;
            if (name == null)
            {
                return null;
            }

            return First(data.BracketsDB, br => br.SystemId == systemId && name == systemId + "_" + br.Name, name)?.Id;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var result = new List<string> { InheritableConst.NONE };
            var names = base.GetValidationList(data, systemId);
            result.AddRange(names.Select(bracketName => systemId + "_" + bracketName));
            return result.ToArray();
        }
    }
}
