using System;
using System.Collections.Generic;
using System.Linq;

namespace StatUs.UI.UndoRedo
{
    /// <summary>
    /// Undo and redo stacks of the commands that a form executes; the commands of one Execute call
    /// make one step. After each Execute, Undo or Redo it raises the events of the categories the
    /// commands carry, then Changed.
    /// </summary>
    public class UndoRedoManager
    {
        private readonly Stack<ICommand[]> undoStack = new Stack<ICommand[]>();
        private readonly Stack<ICommand[]> redoStack = new Stack<ICommand[]>();

        public event EventHandler Changed;
        public event EventHandler CommonDataChanged;
        public event EventHandler ReportDataChanged;
        public event EventHandler SchemaEditorChanged;
        public event EventHandler ReportsChanged;

        public bool CanUndo => undoStack.Count > 0;

        public bool CanRedo => redoStack.Count > 0;

        public int UndoCount => undoStack.Count;

        /// <summary>
        /// Names of the steps to undo (each by its first command), the latest first.
        /// </summary>
        public string[] UndoItems => undoStack.Select(step => step[0].Name).ToArray();

        /// <summary>
        /// Names of the steps to redo, the next first.
        /// </summary>
        public string[] RedoItems => redoStack.Select(step => step[0].Name).ToArray();

        /// <summary>
        /// Runs the commands in order and puts them on the undo stack as one step; a new step drops
        /// the redo stack.
        /// </summary>
        public void Execute(params ICommand[] commands)
        {
            foreach (var command in commands)
                command.Execute();
            undoStack.Push(commands);
            redoStack.Clear();
            OnChanged(Categories(commands));
        }

        public void Undo(int count = 1)
        {
            Move(undoStack, redoStack, count, step =>
            {
                for (int i = step.Length - 1; i >= 0; i--)
                    step[i].UnExecute();
            });
        }

        public void Redo(int count = 1)
        {
            Move(redoStack, undoStack, count, step =>
            {
                foreach (var command in step)
                    command.Execute();
            });
        }

        private void Move(Stack<ICommand[]> from, Stack<ICommand[]> to, int count, Action<ICommand[]> run)
        {
            var categories = CommandCategories.None;
            for (int i = 0; i < count && from.Count > 0; i++)
            {
                var step = from.Peek();
                run(step);
                to.Push(from.Pop());
                categories |= Categories(step);
            }
            OnChanged(categories);
        }

        private static CommandCategories Categories(ICommand[] step)
        {
            return step.Aggregate(CommandCategories.None, (all, command) => all | command.Category);
        }

        private void OnChanged(CommandCategories categories)
        {
            if ((categories & CommandCategories.CommonData) != 0) CommonDataChanged?.Invoke(this, EventArgs.Empty);
            if ((categories & CommandCategories.ReportData) != 0) ReportDataChanged?.Invoke(this, EventArgs.Empty);
            if ((categories & CommandCategories.SchemaEditor) != 0) SchemaEditorChanged?.Invoke(this, EventArgs.Empty);
            if ((categories & CommandCategories.Reports) != 0) ReportsChanged?.Invoke(this, EventArgs.Empty);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
