/*
 * Changes a top profile's length and the editor's selected BeamDB in one step. Both Execute and
 * UnExecute write the editor first and the TopData second.
 */
using MelteRio.Data;
using StatUs.UI.Views;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class LengthTopCmd : ICommand
    {
        readonly ITopSchemaEditor editor;
        readonly TopData topData;
        readonly double value;
        readonly double prevValue;
        readonly BeamDB valueBeamDB;
        readonly BeamDB prevValueBeamDB;

        public LengthTopCmd(ITopSchemaEditor editor, TopData topData, BeamDB beamDB, double length)
        {
            this.editor = editor;
            this.topData = topData;
            // The beam is read from the editor and the length from topData; both must still show
            // the pre-change state when the command is built.
            prevValueBeamDB = editor.BeamDB;
            valueBeamDB = beamDB;
            prevValue = topData.Length;
            value = length;
        }

        public void Execute()
        {
            editor.BeamDB = valueBeamDB;
            topData.Length = value;
        }

        public void UnExecute()
        {
            editor.BeamDB = prevValueBeamDB;
            topData.Length = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.SchemaEditor; }
        }

        public string Name
        {
            get { return null; }
        }
    }
}
