/*
 * An ItemChange usable as a view model, identified by the ItemChange name plus Type, Mode and Id.
 */
using MelteRio.Controls;

namespace Common.Data.Store
{
    public class ItemChangeViewModel : ItemChange, IViewModel
    {
        public ItemChangeViewModel(string type, string id, ItemChangedMode mode) : base(type, id, mode)
        {
            
        }
        
        public string ViewModelId => $"{nameof(ItemChange)} {Type} {Mode} {Id}";
    }
}
