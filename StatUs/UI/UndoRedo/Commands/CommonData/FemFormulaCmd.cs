/*
 * Sets the formula and finite-element flags on several common-data objects in one undoable step.
 * The constructor stores each object's earlier NeedFormula and NeedFem in arrays parallel to
 * cDatas. Execute applies one shared pair of flags, and UnExecute restores each object's own pair
 * by index.
 */
using System.Linq;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Расчёт по формулам/ по методу конечных элементов
    /// </summary>
    public class FemFormulaCmd : ICommand
    {
        readonly MelteRio.Data.CommonData[] cDatas;
        readonly bool isFormula, isFem;
        readonly bool[] prevIsFormula, prevIsFem;

        /// <summary>
        /// With params, callers may pass one object, several or none; an empty array makes both
        /// methods do nothing.
        /// </summary>
        public FemFormulaCmd(bool isFormula, bool isFem, params MelteRio.Data.CommonData[] cDatas)
        {
            this.cDatas = cDatas;
            this.prevIsFormula = cDatas.Select(c => c.SettingsCalculation.NeedFormula).ToArray();
            this.prevIsFem = cDatas.Select(c => c.SettingsCalculation.NeedFem).ToArray();
            this.isFormula = isFormula;
            this.isFem = isFem;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Расчёт по формулам/ по методу конечных элементов"; } }

        public void Execute()
        {
            foreach (var c in cDatas)
            {
                c.SettingsCalculation.NeedFormula = isFormula;
                c.SettingsCalculation.NeedFem = isFem;
            }
        }

        public void UnExecute()
        {
            // Example: two objects with (true, false) and (false, true) are executed with (true,
            // true); undo gives back (true, false) and (false, true), not a shared value.
            for (int a = 0; a < cDatas.Length; a++)
            {
                cDatas[a].SettingsCalculation.NeedFormula = prevIsFormula[a];
                cDatas[a].SettingsCalculation.NeedFem = prevIsFem[a];
            }
        }
    }
}
