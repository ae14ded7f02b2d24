/*
 * Five undoable edits of single CommonData settings: the two wind anchor choices, the ice area
 * coefficient, the flag for mixed anchors on one bracket and the winter calculation flag. Each
 * constructor reads the current field into prevValue, so the command must be built before the
 * field changes. Execute writes the new value, and UnExecute writes the snapshot back. All of them
 * report the CommonData category.
 */
namespace MelteRio.UndoRedo
{
    public class Anker2WindCmd : ICommand
    {
        /// <summary>
        /// The command keeps this reference and edits only this object, even if a different
        /// CommonData comes into use later.
        /// </summary>
        private Data.CommonData cData;
        private readonly Data.Anker value;
        private readonly Data.Anker prevValue;

        public Anker2WindCmd(Data.CommonData cData, Data.Anker value)
        {
            this.cData = cData;
            // The field is read at construction. If the command is built after Anker2Wind already
            // holds the new value, prevValue equals value and undo changes nothing.
            prevValue = cData.Anker2Wind;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Ветровой анкер"; }
        }

        public void Execute()
        {
            // Execute does not re-read the field, so a redo after an undo writes the same value
            // again.
            cData.Anker2Wind = value;
        }

        public void UnExecute()
        {
            // This restores the construction-time snapshot and overwrites any change other code
            // made to Anker2Wind since Execute.
            cData.Anker2Wind = prevValue;
        }
    }

    public class Anker1WindCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly Data.Anker value;
        private readonly Data.Anker prevValue;

        public Anker1WindCmd(Data.CommonData cData, Data.Anker value)
        {
            this.cData = cData;
            prevValue = cData.Anker1Wind;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            // The display text is the same as in Anker2WindCmd, so Name alone does not tell the
            // two anchor commands apart.
            get { return "Ветровой анкер"; }
        }

        public void Execute()
        {
            cData.Anker1Wind = value;
        }

        public void UnExecute()
        {
            cData.Anker1Wind = prevValue;
        }
    }

    public class IceAreaCoefCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public IceAreaCoefCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            // No range check is made here, so zero or a negative coefficient is stored as given
            // and restored as read.
            prevValue = cData.IceAreaCoef;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Коэффициент покрытия поверхности гололедом"; }
        }

        public void Execute()
        {
            cData.IceAreaCoef = value;
        }

        public void UnExecute()
        {
            cData.IceAreaCoef = prevValue;
        }
    }

    public class IsAnkerWindCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public IsAnkerWindCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // For example, with IsAnkerWind false and value true, prevValue is false, Execute sets
            // true and UnExecute sets false again.
            prevValue = cData.IsAnkerWind;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Применять различные анкера на одном кронштейне"; }
        }

        public void Execute()
        {
            cData.IsAnkerWind = value;
        }

        public void UnExecute()
        {
            cData.IsAnkerWind = prevValue;
        }
    }

    public class IsIceCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public IsIceCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.NeedIce;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Выполнять расчет в зимний период"; }
        }

        public void Execute()
        {
            cData.NeedIce = value;
        }

        public void UnExecute()
        {
            cData.NeedIce = prevValue;
        }
    }
}
