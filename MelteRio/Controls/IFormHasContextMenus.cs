/*
 * Exposes a form's context-menu forms, a map from controls to buttons, and whether the form is
 * closed.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public interface IFormHasContextMenus
    {
        List<Form> ContextMenus { get; }
        Dictionary<Control, Button> InnerButtons { get; }
        bool IsClosed { get; }
    }
}
