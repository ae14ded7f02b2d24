using System;
using System.Collections.Generic;
using System.Linq;

namespace StatUs.UI.UndoRedo
{
    /// <summary>
    /// Undo and redo stacks of the commands that a form executes. After each Execute, Undo or Redo
    /// it raises the events of the categories the commands carry, then Changed.
    /// </summary>
    public class UndoRedoManager
    {
        private readonly Stack<ICommand> undoStack = new Stack<ICommand>();
        private readonly Stack<ICommand> redoStack = new Stack<ICommand>();

        public event EventHandler Changed;
        public event EventHandler CommonDataChanged;
        public event EventHandler SchemaEditorChanged;
        public event EventHandler ReportsChanged;

        public bool CanUndo => undoStack.Count > 0;

        public bool CanRedo => redoStack.Count > 0;

        public int UndoCount => undoStack.Count;

        /// <summary>
        /// Names of the commands to undo, the latest first.
        /// </summary>
        public string[] UndoItems => undoStack.Select(c => c.Name).ToArray();

        /// <summary>
        /// Names of the commands to redo, the next first.
        /// </summary>
        public string[] RedoItems => redoStack.Select(c => c.Name).ToArray();

        /// <summary>
        /// Runs the command and puts it on the undo stack; a new command drops the redo stack.
        /// </summary>
        public void Execute(ICommand command)
        {
            command.Execute();
            undoStack.Push(command);
            redoStack.Clear();
            OnChanged(command.Category);
        }

        public void Undo(int count = 1)
        {
            Move(undoStack, redoStack, count, c => c.UnExecute());
        }

        public void Redo(int count = 1)
        {
            Move(redoStack, undoStack, count, c => c.Execute());
        }

        private void Move(Stack<ICommand> from, Stack<ICommand> to, int count, Action<ICommand> run)
        {
            var categories = CommandCategories.None;
            for (int i = 0; i < count && from.Count > 0; i++)
            {
                var command = from.Peek();
                run(command);
                to.Push(from.Pop());
                categories |= command.Category;
            }
            OnChanged(categories);
        }

        private void OnChanged(CommandCategories categories)
        {
            if ((categories & CommandCategories.CommonData) != 0) CommonDataChanged?.Invoke(this, EventArgs.Empty);
            if ((categories & CommandCategories.SchemaEditor) != 0) SchemaEditorChanged?.Invoke(this, EventArgs.Empty);
            if ((categories & CommandCategories.Reports) != 0) ReportsChanged?.Invoke(this, EventArgs.Empty);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
