/*
 * Undoable edits of lever settings, calculation settings and console lengths, all on one snapshot
 * pattern: the constructor reads the current value into prevValue, Execute writes the new value
 * and UnExecute writes the snapshot back. Three commands reach their field through
 * cData.SubSystemDB at every call, so they write into whatever SubSystemDB holds at that moment.
 * LenghtsConsolesCmd differs from the rest. It copies the list elements at construction and
 * refills the existing list in place instead of assigning a new one.
 */
using System.Collections.Generic;

namespace MelteRio.UndoRedo
{
    public class IsMinLeverCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public IsMinLeverCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // SubSystemDB is evaluated here and again in Execute and UnExecute. If CommonData
            // swaps its SubSystemDB between those calls, undo writes to the new object rather than
            // the one this value was read from.
            prevValue = cData.SubSystemDB.IsMinLever;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Вылет минимальный/фиксированный"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.IsMinLever = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.IsMinLever = prevValue;
        }
    }

    public class InsulationLeverCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public InsulationLeverCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Unlike the lever commands around it, this field lives on CommonData itself and not
            // on SubSystemDB.
            prevValue = cData.InsulationLever;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Толщина утеплителя"; }
        }

        public void Execute()
        {
            cData.InsulationLever = value;
        }

        public void UnExecute()
        {
            cData.InsulationLever = prevValue;
        }
    }

    public class LeverByHandCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public LeverByHandCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            // The manual reach is stored as given, with no range check, and it is snapshotted like
            // the other lever fields.
            prevValue = cData.SubSystemDB.LeverDBByHand;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Вылет вручную"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.LeverDBByHand = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.LeverDBByHand = prevValue;
        }
    }

    public class LeverDBCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly Data.LeverDB value;
        private readonly Data.LeverDB prevValue;

        public LeverDBCmd(Data.CommonData cData, Data.LeverDB value)
        {
            this.cData = cData;
            prevValue = cData.SubSystemDB.LeverDB;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Вариант вылета"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.LeverDB = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.LeverDB = prevValue;
        }
    }

    public class SettingsCalculateCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly Settings.SettingsCalculationData value;
        private readonly Settings.SettingsCalculationData prevValue;

        public SettingsCalculateCmd(Data.CommonData cData, Settings.SettingsCalculationData value)
        {
            this.cData = cData;
            // The settings are replaced as one value, so a single undo reverts them as a unit
            // rather than field by field.
            prevValue = cData.SettingsCalculation;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Настройки расчета"; }
        }

        public void Execute()
        {
            cData.SettingsCalculation = value;
        }

        public void UnExecute()
        {
            cData.SettingsCalculation = prevValue;
        }
    }

    public class LenghtsConsolesCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly IEnumerable<double> value;
        /// <summary>
        /// This holds an element copy and not a reference to cData.LenghtsConsoles, because Execute
        /// clears and refills that same list. A held reference would make undo restore the new
        /// contents.
        /// </summary>
        private readonly List<double> prevValue = new List<double>();

        public LenghtsConsolesCmd(Data.CommonData cData, IEnumerable<double> value)
        {
            this.cData = cData;
            prevValue.AddRange(cData.LenghtsConsoles);
            // value is stored without being enumerated and is read only in Execute, so a lazy
            // sequence is evaluated at that point and again on every redo.
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Длина консолей вертикального профиля"; }
        }

        public void Execute()
        {
            // Clearing first empties the list before value is read, so value must not be a lazy
            // view of LenghtsConsoles. For example, with the list at [300, 400] and value [200],
            // the snapshot is [300, 400], Execute leaves [200] and UnExecute leaves [300, 400].
            cData.LenghtsConsoles.Clear();
            cData.LenghtsConsoles.AddRange(value);
        }

        public void UnExecute()
        {
            // The same list object is refilled, not replaced, so any code holding a reference to
            // LenghtsConsoles sees the restored contents.
            cData.LenghtsConsoles.Clear();
            cData.LenghtsConsoles.AddRange(prevValue);
        }
    }
}
