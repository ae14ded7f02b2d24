/*
 * Replaces the under-window report at one index with a new TopSchema via
 * Model.ChangeUnderWindowReport. It remembers the entry that was there at construction and puts it
 * back on undo.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    public class NeedFemFormulaUnderWindowCmd : ICommand
    {
        readonly Model model;
        readonly TopSchema value;
        readonly TopSchema prevValue;
        readonly int index;

        public NeedFemFormulaUnderWindowCmd(Model model, TopSchema value, int index)
        {
            this.model = model;
            this.value = value;
            // Read before any change, so index must address an existing entry now; undo puts this
            // exact object back at the same index even if entries were moved in between.
            prevValue = model.UnderWindowReports[index];
            this.index = index;
        }

        public void Execute()
        {
            model.ChangeUnderWindowReport(value, index);
        }

        public void UnExecute()
        {
            model.ChangeUnderWindowReport(prevValue, index);
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Изменить оформление отчёта расчёт по формулам/методу конечных элементов"; }
        }
    }
}
