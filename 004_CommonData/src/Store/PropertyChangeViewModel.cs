/*
 * A PropertyChange usable as a view model, identified by Type, Id and Name.
 */
using MelteRio.Controls;

namespace Common.Data.Store
{
    public class PropertyChangeViewModel : PropertyChange, IViewModel
    {
        public string ViewModelId => "PropertyChange_" + Type + " " + Id + " " + Name;
    }
}
