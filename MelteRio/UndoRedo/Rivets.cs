using System.Collections.Generic;
using MelteRio.Data;
using StatUs.UI.UndoRedo;

namespace MelteRio.UndoRedo
{
    /// <summary>
    /// Replaces the user fastener table through the model, not by direct assignment. That lets
    /// RebuildRivets run for both redo and undo.
    /// </summary>
    public class RivetsCmd : ICommand
    {
        private BL.Model.Model model;
        private readonly List<RivetDB> value;
        private readonly List<RivetDB> prevValue;

        public RivetsCmd(BL.Model.Model model, List<RivetDB> value)
        {
            this.model = model;
            // This keeps the list object currently held by the model; it is not an element copy.
            // Undo passes that same object back to RebuildRivets.
            prevValue = model.RivetsUser;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Rivets; }
        }

        public string Name
        {
            get { return "Таблица метизов"; }
        }

        public void Execute()
        {
            // Redo and undo take the same path, so whatever RebuildRivets derives from the table
            // is rebuilt both ways.
            model.RebuildRivets(value);
        }

        public void UnExecute()
        {
            model.RebuildRivets(prevValue);
        }
    }

    // Kept out of the build: IsProfileInsetCmd sets SubSystemDB.InsetProfile, which the built data model derives from
    // InsetDB (read only); NoStandartCmd is built as NoStandardCmd, the others from their StatUs.UI.UndoRedo.Commands copies of the same name.
#if MELTERIO_UNDOREDO_REPEATS
    public class RivetFrameCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly Data.RivetDB value;
        private readonly Data.RivetDB prevValue;

        public RivetFrameCmd(Data.CommonData cData, Data.RivetDB value)
        {
            this.cData = cData;
            prevValue = cData.SubSystemDB.RivetFrame;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Крепление кронштейна к направляющей"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.RivetFrame = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.RivetFrame = prevValue;
        }
    }

    public class NoStandartCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public NoStandartCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.NoStandart;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Включение/отключение нестандартных решений"; }
        }

        public void Execute()
        {
            cData.NoStandart = value;
        }

        public void UnExecute()
        {
            cData.NoStandart = prevValue;
        }
    }

    public class IsProfileInsetCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly Data.InsetProfile value;
        private readonly Data.InsetProfile prevValue;

        public IsProfileInsetCmd(Data.CommonData cData, Data.InsetProfile value)
        {
            this.cData = cData;
            prevValue = cData.SubSystemDB.InsetProfile;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Вставки в межэтажные направляющие"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.InsetProfile = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.InsetProfile = prevValue;
        }
    }

    public class StepRivetOnHProfileCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public StepRivetOnHProfileCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            prevValue = cData.StepRivetOnHProfile;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Шаг заклепок для крепления облицовки по горизонтали"; }
        }

        public void Execute()
        {
            cData.StepRivetOnHProfile = value;
        }

        public void UnExecute()
        {
            cData.StepRivetOnHProfile = prevValue;
        }
    }

    /// <summary>
    /// The only command here that changes two stores. It sets the lever subsystem in CommonData and
    /// the system name in ReportData, which is why Category combines both flags.
    /// </summary>
    public class SystemLeverDBCmd : ICommand
    {
        private readonly Data.CommonData cData;
        private readonly Data.SystemLeverDB value;
        private readonly Data.SystemLeverDB prevValue;
        private readonly Data.ReportData reportData;
        private readonly string reportValue;
        private readonly string reportPrevValue;

        public SystemLeverDBCmd(Data.CommonData cData, Data.ReportData reportData, Data.SystemLeverDB value)
        {
            this.cData = cData;
            prevValue = cData.SubSystemDB.SystemLeverDB;
            this.value = value;
            this.reportData = reportData;
            // The report name is snapshotted together with the subsystem, so a single undo
            // restores both.
            reportPrevValue = reportData.SystemName;
            // value.Text is read here, so value must not be null when the command is built. The
            // text is frozen at construction.
            reportValue = value.Text;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData | CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Подсистема для определения вылета"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.SystemLeverDB = value;
            // For a manual subsystem the report name is left as the user set it. Only a catalogue
            // subsystem overwrites it.
            if (!Data.SystemLeverDB.IsByHand(value)) reportData.SystemName = reportValue;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.SystemLeverDB = prevValue;
            // The report name is always restored, even when Execute left it unchanged. In that
            // case the assignment writes back the same string.
            reportData.SystemName = reportPrevValue;
        }
    }

    public class RivetTopCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly Data.RivetDB value;
        private readonly Data.RivetDB prevValue;

        public RivetTopCmd(Data.CommonData cData, Data.RivetDB value)
        {
            this.cData = cData;
            prevValue = cData.SubSystemDB.RivetTop;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Марка заклепки (самореза) для крепления горизонтального облицовочного профиля к направляющей"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.RivetTop = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.RivetTop = prevValue;
        }
    }

    public class RivetTopCountCmd : ICommand
    {
        private Data.CommonData cData;
        /// <summary>
        /// The count is stored as given. Zero or negative values are not rejected here.
        /// </summary>
        private readonly int value;
        private readonly int prevValue;

        public RivetTopCountCmd(Data.CommonData cData, int value)
        {
            this.cData = cData;
            prevValue = cData.SubSystemDB.RivetTopCount;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Количество заклепок (саморезов) для крепления горизонтального облицовочного профиля"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.RivetTopCount = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.RivetTopCount = prevValue;
        }
    }
#endif
}
