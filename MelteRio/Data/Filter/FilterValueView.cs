/*
 * Extends a FilterValue with its property reference, a list of item ids and display text.
 * ViewModelId reuses the base ToString of type, property, operator and value.
 */
using System.Collections.Generic;
using MelteRio.Controls;

namespace MelteRio.Data.Filter
{
    public class FilterValueView : FilterValue, IViewModel
    {
        public FilterProperty PropertyFilter { get; set; }

        public List<string> ItemIds { get; set; } = new List<string>();

        public string Text { get; set; }

        public string ViewModelId
            => ToString();
    }
}
