/*
 * Adds a Name to SelectedValue; nothing else is added.
 */
using MelteRio.Controls;
using MelteRio.Services;

namespace MelteRio.Data.Input
{
    public class SelectedValueView : SelectedValue
    {
        public string Name { get; set; }
    }
}
