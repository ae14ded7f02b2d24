/*
 * Adds reflection and display data to a FilterProperty. ViewModelId is the base "Type | Property"
 * string, so two views of one property share an id.
 */
using System.Reflection;
using MelteRio.Controls;

namespace MelteRio.Data.Filter
{
    public class FilterPropertyView : FilterProperty, IViewModel
    {
        public PropertyInfo PropertyInfo { get; set; }
        public bool ZeroIsDefault { get; set; }
        public string Descr { get; set; }
        public string Text { get; set; }
        public string ViewModelId
            => ToString();
    }
}
