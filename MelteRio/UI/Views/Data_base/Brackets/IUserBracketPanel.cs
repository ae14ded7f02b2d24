/*
 * Contract for a titled, indexed bracket panel that raises Updated, decides per BracketDB whether
 * it shows, and validates its child controls.
 */
using System;
using MelteRio.Data;

namespace MelteRio.UI.Views.Data_base.Brackets
{
    public interface IUserBracketPanel
    {
        int Index { get; }
        string Title { get; }

        event EventHandler Updated;

        bool IsVisible(BracketDB bracket);
        bool ValidateChildren();
    }
}
