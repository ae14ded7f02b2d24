/*
 * An undoable command: Execute applies it, UnExecute reverses it, identified by Category and Name.
 */
namespace StatUs.UI.UndoRedo
{
    public interface ICommand
    {
        CommandCategories Category { get; }
        string Name { get; }
        void Execute();
        void UnExecute();
    }
}
