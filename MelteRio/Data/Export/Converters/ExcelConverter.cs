/*
 * Base for the sheet converters, holding what they share. It provides a lookup that throws with
 * the subclass's NoFoundError when nothing matches, a sheet name taken from the class name, and
 * enum helpers keyed by Display names. It also builds validation lists that turn a system's set
 * names into every combination of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Data.Input;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using MelteRio.Settings;
using MelteRio.Services;


namespace MelteRio.Data.Export.Converters
{
    public abstract class ExcelConverter
    {
        public virtual string NoFoundError => null;

        /// <summary>
        /// Throws a plain Exception whose message is NoFoundError followed by name and two
        /// newlines; a null NoFoundError adds nothing to the text.
        /// </summary>
        protected T First<T>(IList<T> source, Func<T, bool> func, string name)
        {
            var item = FirstOrDefault(source, func);
            if (item == null)
                throw new Exception(NoFoundError + name + "\n\n");

            return item;
        }

        protected T FirstOrDefault<T>(IList<T> source, Func<T, bool> func)
        {
            // Enumerable.FirstOrDefault throws ArgumentNullException when source is null, so
            // callers must pass an existing table.
            var item = source.FirstOrDefault(func);
            return item;
        }

        /// <summary>
        /// Replace removes every occurrence of "Converter", so AlloySetConverter gets the sheet
        /// name AlloySet.
        /// </summary>
        public string SheetName { get => GetType().Name.Replace("Converter", ""); }
        /// <summary>
        /// The converters here that return true (AlloyIndividualItem, AlloySet, NewSystem) are the
        /// ones whose ToExcel and FromExcel cast value to a row object.
        /// </summary>
        public virtual bool IsGetItem { get => false; }
        public virtual bool IgnoreBlank { get => false; }
        public virtual string SystemExcelColumn { get => "A"; }

        protected object SetEnumValue<T>(object value)
            where T : Enum
        {
            if (!(value is T t))
                return null;

            return EnumService.DisplayName(t);
        }

        protected object GetEnumValue<T>(object value)
            where T : Enum
        {
            // Returns the first member whose Display Name equals value under object.Equals, so
            // value must be the identical string, case included. No match gives null.
            foreach (var item in Enum.GetValues(typeof(T)))
            {
                FieldInfo field = typeof(T).GetField(Enum.GetName(typeof(T), item));
                DisplayAttribute attribute = (DisplayAttribute)Attribute.GetCustomAttribute(field, typeof(DisplayAttribute));

                if (attribute != null && attribute.Name.Equals(value))
                    return item;
            }

            return null;
        }

        protected string[] GetValidationList<T>(List<T> items, string systemId)
            where T : ISystemItem
        {
            string[] result;
            if (items == null)
                result =new string[0];
            else
            {
                var map = new Dictionary<string, string>();
                var sep = Settings<SettingsExcel>.Instance.SeparatorInArray;

                items = items.Where(s => s.SystemId == systemId).ToList();
                var list = new List<string>();

                foreach (var material in items)
                {
                    // Name wins when an item has both Name and Text; an item with neither aborts
                    // with an ArgumentException naming T.
                    string key = material is IHasName name ?
                        name.Name :
                        material is IHasText text ?
                        text.Text :
                        throw new ArgumentException(typeof(T).Name);

                    if (!list.Contains(key)) list.Add(key);
                }

                // Every non-empty subset of the n distinct names is built, giving 2^n − 1 entries.
                // With names A, B and C, the sorted result is A, A/B, A/B/C, A/C, B, B/C, C, where
                // / stands for the separator.
                int count = (int)Math.Pow(2, list.Count);

                for (int i = 1; i < count; i++)
                {
                    string keyIDX = "";
                    string keyValue = "";
                    for (int j = 0; j < list.Count; j++)
                    {
                        int pow = (int)Math.Pow(2, j);
                        if ((i & pow) == pow)
                        {
                            if ((keyValue ?? "").NoEmpty())
                                keyValue += sep;

                            // The key lists indices as two-digit numbers, so i = 5 gives "0002";
                            // ordering by key puts "00" before "0001" before "01".
                            keyIDX += j.ToString("D2");
                            keyValue += list[j];
                        }
                    }
                    map.Add(keyIDX, keyValue);
                }

                var temp = map
                 .OrderBy(i => i.Key)
                 .Select(i => i.Value)
                 .ToArray();

                result = temp;
            }

            return result;
        }
       
    }
}
