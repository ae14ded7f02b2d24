using System.Collections.Generic;
using MelteRio.Data;
using MelteRio.BL;
using StatUs.UI.UndoRedo;

namespace MelteRio.UndoRedo
{
    // Repeats kept out of the build: these commands are built from their copies in StatUs.UI.UndoRedo.Commands,
    // TopIntermediaWindCoefCmd from MelteRio/UI/UndoRedo/Commands/Top/TopIntermediaWindCoefCmd.cs.
#if MELTERIO_UNDOREDO_REPEATS
    /// <summary>
    /// Each command in this file records its prior value in the constructor. Build it before the
    /// change is applied.
    /// </summary>
    public class WindCoefAeroCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public WindCoefAeroCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            prevValue = cData.WindCoefAero;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Аэродинамический коэффициент ветровой нагрузки"; }
        }

        public void Execute()
        {
            cData.WindCoefAero = value;
        }

        public void UnExecute()
        {
            cData.WindCoefAero = prevValue;
        }
    }

    public class WindDeflectCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public WindDeflectCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Undo and redo for the normative wind load write to WindSquareDeflect.
            prevValue = cData.WindSquareDeflect;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Нормативная ветровая нагрузка"; }
        }

        public void Execute()
        {
            cData.WindSquareDeflect = value;
        }

        public void UnExecute()
        {
            cData.WindSquareDeflect = prevValue;
        }
    }

    public class WindCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public WindCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Undo and redo for the design wind load write to WindSquare, kept separate from the
            // normative value in WindSquareDeflect.
            prevValue = cData.WindSquare;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Расчетная ветровая нагрузка"; }
        }

        public void Execute()
        {
            cData.WindSquare = value;
        }

        public void UnExecute()
        {
            cData.WindSquare = prevValue;
        }
    }

    public class IsTopWeightCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public IsTopWeightCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsTopWeight;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Приложение вертикальной нагрузки к горизонтальному профилю для крепления облицовки"; }
        }

        public void Execute()
        {
            cData.IsTopWeight = value;
        }

        public void UnExecute()
        {
            cData.IsTopWeight = prevValue;
        }
    }

    public class IsTopIntermediaWindCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public IsTopIntermediaWindCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsTopIntermediaWind;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Применение коэффициента неразрезности ветровой нагрузки на горизонтальный профиль для крепления облицовки"; }
        }

        public void Execute()
        {
            cData.IsTopIntermediaWind = value;
        }

        public void UnExecute()
        {
            cData.IsTopIntermediaWind = prevValue;
        }
    }

    public class IsTopWindCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public IsTopWindCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsTopWind;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Приложение ветровой нагрузки к горизонтальному профилю для крепления облицовки"; }
        }

        public void Execute()
        {
            cData.IsTopWind = value;
        }

        public void UnExecute()
        {
            cData.IsTopWind = prevValue;
        }
    }

    /// <summary>
    /// The coefficient is stored as given. The IsTopIntermediaWind flag is a separate command, so
    /// toggling one leaves the other intact for undo.
    /// </summary>
    public class TopIntermediaWindCoefCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public TopIntermediaWindCoefCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            prevValue = cData.TopIntermediaWindCoef;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Коэффициент неразрезности ветровой нагрузки на горизонтальный профиль для крепления облицовки"; }
        }

        public void Execute()
        {
            cData.TopIntermediaWindCoef = value;
        }

        public void UnExecute()
        {
            cData.TopIntermediaWindCoef = prevValue;
        }
    }

#endif

    /// <summary>
    /// The four console-length display flags (400, 300, 200 and 100 mm) are independent commands.
    /// Each undo reverts only its own flag.
    /// </summary>
    public class TopConsole400Cmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public TopConsole400Cmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsTopConsole400;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Показывать схемы профиля для крепления облицовки с консолями 400мм"; }
        }

        public void Execute()
        {
            cData.IsTopConsole400 = value;
        }

        public void UnExecute()
        {
            cData.IsTopConsole400 = prevValue;
        }
    }

    public class TopConsole300Cmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public TopConsole300Cmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsTopConsole300;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Показывать схемы профиля для крепления облицовки с консолями 300мм"; }
        }

        public void Execute()
        {
            cData.IsTopConsole300 = value;
        }

        public void UnExecute()
        {
            cData.IsTopConsole300 = prevValue;
        }
    }

    public class TopConsole200Cmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public TopConsole200Cmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsTopConsole200;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Показывать схемы профиля для крепления облицовки с консолями 200мм"; }
        }

        public void Execute()
        {
            cData.IsTopConsole200 = value;
        }

        public void UnExecute()
        {
            cData.IsTopConsole200 = prevValue;
        }
    }

    public class TopConsole100Cmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public TopConsole100Cmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsTopConsole100;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Показывать схемы профиля для крепления облицовки с консолями 100мм"; }
        }

        public void Execute()
        {
            cData.IsTopConsole100 = value;
        }

        public void UnExecute()
        {
            cData.IsTopConsole100 = prevValue;
        }
    }

    public class TopManySpansCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public TopManySpansCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsTopManySpans;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Показывать многопролетные схемы профиля для крепления облицовки"; }
        }

        public void Execute()
        {
            cData.IsTopManySpans = value;
        }

        public void UnExecute()
        {
            cData.IsTopManySpans = prevValue;
        }
    }

    // Kept out of the build: HasTopProfileCmd sets SubSystemDB.HasTopProfiles, which the built data model derives
    // from the profile table (read only); the commands after it are repeats of the built StatUs.UI.UndoRedo.Commands of those names.
#if MELTERIO_UNDOREDO_REPEATS
    public class HasTopProfileCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public HasTopProfileCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.SubSystemDB.HasTopProfiles;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Наличие горизонтального профиля для крепления облицовки"; }
        }

        public void Execute()
        {
            cData.SubSystemDB.HasTopProfiles = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.HasTopProfiles = prevValue;
        }
    }

    public class StepTopWeightCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public StepTopWeightCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            prevValue = cData.StepTopWeight;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Высота одного элемента облицовки"; }
        }

        public void Execute()
        {
            cData.StepTopWeight = value;
        }

        public void UnExecute()
        {
            cData.StepTopWeight = prevValue;
        }
    }

    /// <summary>
    /// Like LenghtsConsolesCmd, this swaps the contents of the ID list in place, and prevValue is
    /// an element copy taken at construction.
    /// </summary>
    public class TopProfilesCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly IEnumerable<string> value;
        private List<string> prevValue = new List<string>();

        public TopProfilesCmd(Data.CommonData cData, IEnumerable<string> value)
        {
            this.cData = cData;
            prevValue.AddRange(cData.TopProfilesId);
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Горизонтальный облицовочный профиль"; }
        }

        public void Execute()
        {
            // Clearing first means value must not be a lazy view of TopProfilesId, or the new list
            // ends up empty.
            cData.TopProfilesId.Clear();
            cData.TopProfilesId.AddRange(value);
        }

        public void UnExecute()
        {
            cData.TopProfilesId.Clear();
            cData.TopProfilesId.AddRange(prevValue);
        }
    }

    /// <summary>
    /// Same in-place swap for the load-bearing horizontal profile IDs.
    /// </summary>
    public class HProfiles2Cmd : ICommand
    {
        private Data.CommonData cData;
        private readonly IEnumerable<string> value;
        private List<string> prevValue = new List<string>();

        public HProfiles2Cmd(Data.CommonData cData, IEnumerable<string> value)
        {
            this.cData = cData;
            prevValue.AddRange(cData.HProfiles2Id);
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Горизонтальный несущий профиль"; }
        }

        public void Execute()
        {
            // value must not be a lazy view of HProfiles2Id, for the same reason.
            cData.HProfiles2Id.Clear();
            cData.HProfiles2Id.AddRange(value);
        }

        public void UnExecute()
        {
            cData.HProfiles2Id.Clear();
            cData.HProfiles2Id.AddRange(prevValue);
        }
    }

    public class IsFrameCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;

        public IsFrameCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            prevValue = cData.IsFrame;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Кронштейны - фермы"; }
        }

        public void Execute()
        {
            cData.IsFrame = value;
        }

        public void UnExecute()
        {
            cData.IsFrame = prevValue;
        }
    }

    /// <summary>
    /// Replaces the model's whole CommonData through SetCommonData. Other commands built earlier
    /// still hold the old CommonData object, so their undo writes to that object.
    /// </summary>
    public class SetCommonDataCmd : ICommand
    {
        private Model model;
        private readonly Data.CommonData value;
        private readonly Data.CommonData prevValue;

        public SetCommonDataCmd(Model model, Data.CommonData value)
        {
            this.model = model;
            // Only the reference is kept. The restored object is whatever the model held at
            // construction, including later edits made to it.
            prevValue = model.CommonData;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Пересчет схемы"; }
        }

        public void Execute()
        {
            model.SetCommonData(value);
        }

        public void UnExecute()
        {
            model.SetCommonData(prevValue);
        }
    }

    public class IceDistrictCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly IceDistrict value;
        private readonly IceDistrict prevValue;

        public IceDistrictCmd(Data.CommonData cData, IceDistrict value)
        {
            this.cData = cData;
            prevValue = cData.IceDistrict;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Гололедный район"; }
        }

        public void Execute()
        {
            cData.IceDistrict = value;
        }

        public void UnExecute()
        {
            cData.IceDistrict = prevValue;
        }
    }

    public class WindModeCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly WindMode value;
        private readonly WindMode prevValue;

        public WindModeCmd(Data.CommonData cData, WindMode value)
        {
            this.cData = cData;
            prevValue = cData.WindMode;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Ветровая нагрузка по нормативу / по испытаниям"; }
        }

        public void Execute()
        {
            cData.WindMode = value;
        }

        public void UnExecute()
        {
            cData.WindMode = prevValue;
        }
    }

    public class StepTopWindCmd : ICommand
    {
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;

        public StepTopWindCmd(Data.CommonData cData, double value)
        {
            this.cData = cData;
            prevValue = cData.StepTopWind;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Шаг облицовочного профиля по вертикали"; }
        }

        public void Execute()
        {
            cData.StepTopWind = value;
        }

        public void UnExecute()
        {
            cData.StepTopWind = prevValue;
        }
    }

    /// <summary>
    /// Reaches SubSystemDB through model.CommonData at each call, so it follows a CommonData
    /// replacement. Commands that hold cData directly do not.
    /// </summary>
    public class WasherCmd : ICommand
    {
        private Model model;
        private readonly string value;
        private readonly string prevValue;

        public WasherCmd(Model model, string value)
        {
            this.model = model;
            prevValue = model.CommonData.SubSystemDB.WasherId;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Шайба кронштейна"; }
        }

        public void Execute()
        {
            model.CommonData.SubSystemDB.WasherId = value;
        }

        public void UnExecute()
        {
            model.CommonData.SubSystemDB.WasherId = prevValue;
        }
    }

    /// <summary>
    /// Touches ReportData only, so Category is ReportData rather than CommonData.
    /// </summary>
    public class DescriptionSystemCmd : ICommand
    {
        private Data.ReportData reportData;
        private readonly string value;
        private readonly string prevValue;

        public DescriptionSystemCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            prevValue = reportData.DescriptionSystem;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Описание системы"; }
        }

        public void Execute()
        {
            reportData.DescriptionSystem = value;
        }

        public void UnExecute()
        {
            reportData.DescriptionSystem = prevValue;
        }
    }

    /// <summary>
    /// Add and remove are not symmetric. Execute appends the report object, while UnExecute removes
    /// by the index captured at construction.
    /// </summary>
    public class AddTopReportCmd : ICommand
    {
        private Model model;
        private readonly Data.TopProfileResult report;
        private readonly int index;

        public AddTopReportCmd(Model model, Data.TopProfileResult report, int index)
        {
            this.model = model;
            this.report = report;
            // The index must equal the position AddTopResultToTopReport gives this report. Undo is
            // exact only if the report list has not shifted between Execute and UnExecute. For
            // example, with 3 reports already present, the caller must pass 3.
            this.index = index;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Добавление облицовочного профиля в отчет"; }
        }

        public void Execute()
        {
            model.AddTopResultToTopReport(report);
        }

        public void UnExecute()
        {
            model.RemoveTopReport(index);
        }
    }
#endif
}
