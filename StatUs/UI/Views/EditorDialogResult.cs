/*
 * Outcome of an editor dialog: nothing, cancelled, saved, or saved as.
 */
namespace StatUs.UI.Views
{
	public enum EditorDialogResult
	{
		None,
		Cancel,
		Save,
		SaveAs
	}
}
