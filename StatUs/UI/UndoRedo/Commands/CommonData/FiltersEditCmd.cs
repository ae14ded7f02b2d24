/*
 * Undoable edit of the filters of a single type, typeName, in common data. The constructor copies
 * the current property and value lists, or keeps null for a missing one. Execute and UnExecute
 * pass the new or the saved pair to Apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Filter;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Редактировать фильтры
    /// </summary>
    public class FiltersEditCmd : ICommand
    {
        readonly string typeName;
        readonly MelteRio.Data.CommonData cData;
        readonly List<FilterProperty> properties, prevProperties;
        readonly List<FilterValue> values, prevValues;

        public FiltersEditCmd(string typeName, MelteRio.Data.CommonData cData, List<FilterProperty> filtersProperty,
            List<FilterValue> filtersValue)
        {
            this.typeName = typeName;
            this.cData = cData;
            this.properties = filtersProperty;
            this.prevProperties = cData.FiltersProperty != null ? new List<FilterProperty>(cData.FiltersProperty) : null;
            this.values = filtersValue;
            this.prevValues = cData.FiltersValue != null ? new List<FilterValue>(cData.FiltersValue) : null;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Редактировать фильтры"; } }

        public void Execute()
        {
            this.Apply(this.properties, this.values);
        }

        public void UnExecute()
        {
            this.Apply(this.prevProperties, this.prevValues);
        }

        /// <summary>
        /// Apply replaces only entries whose Type equals typeName. Example: stored types are A and
        /// B, typeName is A, and the given list holds A1 and B2. The result keeps the old B
        /// entries, drops the old A ones and adds A1 only, since B2 fails the type filter.
        /// </summary>
        void Apply(List<FilterProperty> filtersProperty, List<FilterValue> filtersValue)
        {
            cData.FiltersProperty.RemoveAll(f => f.Type == typeName);
            // A null list only removes this type's entries, so undoing onto a null snapshot leaves
            // none of this type.
            if (filtersProperty != null)
                cData.FiltersProperty.AddRange(filtersProperty.Where(f => f.Type == typeName));
            cData.FiltersValue.RemoveAll(f => f.Type == typeName);
            if (filtersValue != null)
                cData.FiltersValue.AddRange(filtersValue.Where(f => f.Type == typeName));
        }
    }
}
