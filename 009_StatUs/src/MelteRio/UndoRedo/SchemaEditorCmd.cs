/*
 * Undoable command that sets a schema editor's result and its NeedOptimizePosition together and
 * restores the editor's earlier pair on undo.
 */
using MelteRio.Data;
using MelteRio.UI;

namespace MelteRio.UndoRedo
{
	public class SchemaEditorCmd : ICommand
	{
		private ISchemaEditor editor;
		private readonly MainResult value;
		private readonly MainResult prevValue;
		private readonly int needOptimizePosition;
		private readonly int prevNeedOptimizePosition;

		/// <summary>
		/// If needOptimizePosition is omitted it defaults to -1, and Execute writes that -1 to the
		/// editor.
		/// </summary>
		public SchemaEditorCmd( ISchemaEditor editor, MainResult value, int needOptimizePosition = -1 )
		{
			this.editor = editor;
			prevValue = editor.Result;
			this.value = value;
			prevNeedOptimizePosition = editor.NeedOptimizePosition;
			this.needOptimizePosition = needOptimizePosition;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.SchemaEditor; }
		}

		public string Name
		{
			// This command returns null instead of a display name.
			get { return null; }
		}

		public void Execute()
		{
			editor.Result = value;
			editor.NeedOptimizePosition = needOptimizePosition;
		}

		public void UnExecute()
		{
			editor.Result = prevValue;
			editor.NeedOptimizePosition = prevNeedOptimizePosition;
		}
	}
}
