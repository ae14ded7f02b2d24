/*
 * Resolves type names stored in binary-serialized data to current types during deserialization. A
 * name found in the map is translated to a current full name and searched first among the types
 * defined in ItemDB's assembly, then in this binder's assembly. Any other name goes to
 * Type.GetType, and the stored assembly name is never used.
 */
using Common.Data.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace MelteRio.Data.Files
{
    public class StatUsBinder : SerializationBinder
    {
        // Common.Data and StatUs.Data are built into the program's own assembly.
        static readonly Assembly commonDataAssembly = typeof(ItemDB).Assembly;
        static readonly Assembly statUsDataAssembly = typeof(StatUsBinder).Assembly;


        /// <summary>
        /// Keys are the stored full type names. The values come from typeof, so they follow later
        /// renames of the target types.
        /// </summary>
        static readonly Dictionary<string, string> map = new Dictionary<string, string>
        {
            ["MelteRio.Data.ItemDB"] = typeof(ItemDB).FullName,
            ["MelteRio.Data.Input.DBMode"] = typeof(DBMode).FullName,
            ["MelteRio.Data.MaterialItem"] = typeof(MaterialItem).FullName,
            ["MelteRio.Data.MaterialAlloy"] = typeof(MaterialAlloy).FullName,
            ["MelteRio.Data.SeismicData_SP14_2018"] = typeof(SeismicData).FullName,

            ["MelteRio.Settings.EccentricMode"] = typeof(MelteRio.Settings.EccentricMode).FullName,
            ["MelteRio.Data.Excel.ProfileExcel"] = typeof(Export.ProfileExcel).FullName,
            ["MelteRio.Data.Excel.BracketExcel"] = typeof(Export.BracketExcel).FullName,
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            if (map.ContainsKey(typeName))
            {
                string mapTypeName = map[typeName];
                Type result = commonDataAssembly.DefinedTypes.FirstOrDefault(t => t.FullName == mapTypeName)
                           ?? statUsDataAssembly.DefinedTypes.FirstOrDefault(t => t.FullName == mapTypeName);


                // This is null when neither assembly defines the mapped name.
                return result;
            }
            else
            {
                // With a name that is not assembly-qualified, Type.GetType searches only the
                // calling assembly and the core library, and it returns null when the type is not
                // found.
                Type result = Type.GetType(typeName);
                return result;
            }
        }
    }
}
