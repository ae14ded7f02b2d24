/*
 * Undoable command that writes new schemas into chosen positions of the eccentric editor's schema
 * collection. On undo it puts back the schemas that were in those positions when the command was
 * built.
 */
using StatUs.UI.Views;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class EditEccentricInReportsCmd : ICommand
    {
        private readonly IFrmEccentric editor;
        private readonly int[] schemaPositions;
        private readonly MelteRio.Data.Schema[] value;
        private readonly MelteRio.Data.Schema[] prevValue;

        /// <summary>
        /// schemaPositions and value are parallel arrays: value[i] goes to position
        /// schemaPositions[i]. The old schemas are read here, so the command must be built before
        /// the editor's schemas change.
        /// </summary>
        public EditEccentricInReportsCmd(IFrmEccentric editor, int[] schemaPositions, MelteRio.Data.Schema[] value)
        {
            this.editor = editor;
            this.schemaPositions = schemaPositions;
            this.value = value;
            prevValue = schemaPositions.Select(i => editor.Schemas[i]).ToArray();
        }

        public CommandCategories Category
        {
            get
            {
                return CommandCategories.Reports;
            }
        }

        public string Name
        {
            get
            {
                return "Редактирование плеч в отчёте";
            }
        }

        public void Execute()
        {
            for (int i = 0; i < schemaPositions.Length; i++)
            {
                var schemaIndex = schemaPositions[i];
                editor.Schemas[schemaIndex] = value[i];
            }
        }

        public void UnExecute()
        {
            // Restores in the same position order as Execute. For example, positions [2, 5] get
            // back the schemas that were read from positions 2 and 5 at construction.
            for (int i = 0; i < schemaPositions.Length; i++)
            {
                var schemaIndex = schemaPositions[i];
                editor.Schemas[schemaIndex] = prevValue[i];
            }
        }
    }
}
