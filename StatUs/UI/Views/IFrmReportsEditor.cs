namespace StatUs.UI.Views
{
    using System.Collections.Generic;

    using MelteRio.Data;

    /// <summary>The reports editor: its undo command (EditReportsInEditor2Cmd) swaps the schemes it shows.</summary>
    public interface IFrmReportsEditor
    {
        List<ISchema> Reports { set; }
    }
}
