/*
 * These tests check that a beam change made in TopSchemaEditorForm through a BeamCmd can be undone
 * and redone. The schema is calculated from a default ModelTop and one generated beam. A second
 * beam is then swapped in by the UndoRedoManager. Reference checks confirm the editor's BeamDB
 * returns to the very same objects each time.
 */
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Data.Service;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.Top;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.UndoRedo
{
    [Collection("Catalogue")]
    public class SchemaEditorUndoTests
    {
        [Fact]
        public void BeamChangedInTheTopEditorIsUndoneAndRedone()
        {
            Dal.Init();
            var modelTop = new ModelTop(new MelteRio.BL.Model.Model(), TopMode.Top, false);
            var topData = modelTop.TopData;
            var schema = new TopCalculator().Calculate(modelTop.CommonData, topData, new BeamDBGenerator().Gen(2, 4.0, 0, 1), new ProfileDB { Weight = 1.0 }, WindZone.Normal);
            using (var editor = new TopSchemaEditorForm(modelTop, schema))
            {
                var manager = new UndoRedoManager();
                int schemaEditorChanged = 0;
                // The handler counts SchemaEditorChanged events for the count checked at the end.
                manager.SchemaEditorChanged += (s, e) => schemaEditorChanged++;
                var oldBeam = editor.BeamDB;
                var newBeam = new BeamDBGenerator().Gen(4, 4.0, 0, 1);

                manager.Execute(new BeamCmd(editor, newBeam));
                Assert.Same(newBeam, editor.BeamDB);
                manager.Undo();
                Assert.Same(oldBeam, editor.BeamDB);
                manager.Redo();
                Assert.Same(newBeam, editor.BeamDB);
                // One event each for Execute, Undo and Redo adds up to 3.
                Assert.Equal(3, schemaEditorChanged);
            }
        }
    }
}
