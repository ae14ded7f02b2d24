/*
 * Wraps FolderBrowserDialog so the chosen folder carries over between calls. Each ShowDialog opens
 * at Folder and updates it only on OK.
 */
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>Asks for a folder; Folder is the chosen path after OK.</summary>
    public class OpenFolderDialog
    {
        public string Folder { get; private set; }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = Folder ?? "", ShowNewFolderButton = true })
            {
                var result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    Folder = dialog.SelectedPath;
                return result;
            }
        }
    }
}
