/*
 * Drives the structural calculation for a support system. Catalog lists come from Dal and are
 * narrowed by the ids and filters held in CommonData (RebuildSystemItems). Calculate then walks
 * every combination of span layout, vertical profile, horizontal profiles and brackets through a
 * fixed chain of calculators into results1, sorts and limits them, and can recompute the kept ones
 * for the angle wind zone into results2; top profiles take the same normal-then-angle path in
 * topResults1 and topResults2. Schemas the user keeps go into report lists only after consistency
 * checks against the reports already there, and PrintReportToWord renders the report lists into a
 * Word document on a background task. The normal-zone loop passes its state between helpers
 * through instance fields (beamDB, result, mainIndex, the cached hp1 and br1 results), so the
 * order of calls inside it matters.
 */
using MelteRio.Data;
using MelteRio.BL.Calculators;
using MelteRio.BL.Reporters;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using _Application = Microsoft.Office.Interop.Word.Application;
using Task = System.Threading.Tasks.Task;

namespace MelteRio.BL.Model
{
    /// <summary>
    /// Фасад подсчётов
    /// </summary>
    public sealed partial class Model : IDisposable
    {
        // Счётчик расчитаных
        private int allSchemsCount;

        /// <summary>
        /// MainResult currently being filled by the normal-zone loop. RebuildResultToStage points
        /// it at results1[mainIndex], and each CalculateHProfile1, CalculateBracket1 and inner-loop
        /// step writes into it.
        /// </summary>
        private MainResult result;

        /// <summary>
        /// Current span layout and its BeamCalculator output. They are set once per outer loop pass
        /// and copied into every slot touched during that pass.
        /// </summary>
        private BeamDB beamDB;
        private BeamResult beamRes;

        /// <summary>
        /// Number of bracket positions in the current beamDB; bounds the per-position loops and the
        /// first-position search in the *Main helpers.
        /// </summary>
        private int bracketCount;

        /// <summary>
        /// Vertical-profile stage state: the selected profile, its plain and ice results and the
        /// reaction loads. Keeping them in fields lets later stages copy them into a fresh slot
        /// through RebuildResultToStage without recalculating.
        /// </summary>
        private ProfileDB vpDB;
        private VProfileResult vpRes;
        private VProfileResult vpIceRes;
        private LoadResult loadRes;
        private LoadResult loadIceRes;

        /// <summary>
        /// HP1 and HP2 profiles for the current combination, plus the cached first-position HP1
        /// results that RebuildResultToStage copies into slots whose entries are still empty.
        /// </summary>
        private ProfileDB hpDB1;
        private ProfileDB hpDB2;
        private HProfileResult hp1Res;
        private HProfileResult hp1IceRes;
        private RivetResult hp1RivetRes;
        private RivetResult hp1RivetIceRes;

        /// <summary>
        /// First bracket and its cached first-position results and anchors, reused the same way as
        /// the HP1 cache for later slots of the same combination.
        /// </summary>
        private BracketDB br1DB;
        private BracketResult br1Res;
        private BracketResult br1IceRes;
        private RivetResult br1RivetRes;
        private RivetResult br1RivetIceRes;
        private Anker anker;
        private Anker ankerWind;

        // Счётчики для промежуточных массивов
        private int mainIndex;

        /// <summary>
        /// Named flags passed as the checking and ice arguments of the calculators, so calls read
        /// as Calculate(result, checking, isIce).
        /// </summary>
        private const bool checking = true;
        private const bool noChecking = false;
        private const bool noIce = false;
        private const bool isIce = true;

        /// <summary>
        /// Catalog access for systems, subsystems, profiles, brackets, washers, levers, ankers and
        /// rivets; created once in the constructor with the span-count limit.
        /// </summary>
        private Dal dal;

        /// <summary>
        /// Single-element array whose only value is 0, used as the console-length list when
        /// consoles do not apply, so beam generation still gets one entry.
        /// </summary>
        private static readonly double[] NO_CONSOLES;

        /// <summary>
        /// Span layouts to calculate: generated from console and profile lengths, or only the
        /// layout of a template in RebuildBeamCalc. The second array holds layouts for top
        /// profiles.
        /// </summary>
        private BeamDB[] beamsCalc;
        private BeamDB[] beamsTopProfileCalc;

        /// <summary>
        /// Selected HP1 and HP2 profiles and the HP2 catalog view, rebuilt on every
        /// RebuildSystemItems call; topProfilesCalc holds the selected top profiles.
        /// </summary>
        private ProfileDB[] hProfiles1Calc;
        private ProfileDB[] hProfiles2Calc;
        private ProfileDB[] hProfiles2View;
        private ProfileDB[] topProfilesCalc;

        /// <summary>
        /// Normal-zone and angle-zone results. After CalculateAngleZone, results2[i] is the
        /// angle-zone recalculation of results1[i], and CompareResults relies on that index
        /// pairing.
        /// </summary>
        private MainResult[] results1;
        private MainResult[] results2;

        /// <summary>
        /// Top-profile results for the normal and angle zones, paired by index in the same way as
        /// results1 and results2.
        /// </summary>
        private TopProfileResult[] topResults1;
        private TopProfileResult[] topResults2;

        /// <summary>
        /// Word application and document for the current print run; CreateWord sets them and
        /// CloseWord closes and releases them.
        /// </summary>
        private _Application wordapp;
        private _Document wordDoc;
        /// <summary>
        /// Source of the cancellation token for the running print; a new one is created on each
        /// PrintReportToWord call and disposed in Dispose.
        /// </summary>
        private CancellationTokenSource tokenSourse;

        /// <summary>
        /// Таблица CreateReportRules
        /// </summary>
        private readonly List<TableData> responsibilityDB = new List<TableData>();

        /// <summary>
        /// Таблица IntermediateProfileDB
        /// </summary>
        private readonly List<TableData> intermediateProfileDB = new List<TableData>();

        /// <summary>
        /// Таблица WeightDB
        /// </summary>
        private readonly List<FacingDB> weightDB = new List<FacingDB>();

        /// <summary>
        /// Таблица AnkersUser
        /// </summary>
        private readonly List<Anker> ankersUser = new List<Anker>();

        /// <summary>
        /// Таблица AllAnkers
        /// </summary>
        private readonly List<Anker> allAnkers = new List<Anker>();

        /// <summary>
        /// Таблица RivetsUser
        /// </summary>
        private readonly List<RivetDB> rivetsUser = new List<RivetDB>();

        /// <summary>
        /// Таблица AllRivets
        /// </summary>
        private readonly List<RivetDB> allRivets = new List<RivetDB>();

        /// <summary>
        /// Отчёты
        /// </summary>
        private List<MainResult> reports = new List<MainResult>();

        /// <summary>
        /// Отчёты на верхний профиль
        /// </summary>
        private List<TopProfileResult> topReports = new List<TopProfileResult>();

        /// <summary>
        /// Происходит когда ReportProgressValue измениился
        /// </summary>
        public event EventHandler ReportProgressChanged = (sender, e) => { };

        /// <summary>
        /// Runs once before any Model is created: fills NO_CONSOLES and switches the shared
        /// calculation settings to calculate by SNiP.
        /// </summary>
        static Model()
        {
            // A new double array of length one holds the default value 0, which stands for a
            // single zero console length.
            NO_CONSOLES = new double[1];
            Settings<SettingsCalculation>.Instance.CalculateBySNiP = true;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public Model()
        {
            CommonData = new CommonData();
            ReportData = new ReportData();

            // Span-count limit for Dal comes from the settings stored in CommonData when present,
            // otherwise from the global calculation settings.
            SettingsCalculationData settings = CommonData.SettingsCalculation ?? Settings<SettingsCalculation>.Instance.ToSettingsCalculationData();
            dal = new Dal(settings.MaxSpanCount);

            // Selects a starting system and subsystem so every view array is filled before the UI
            // reads it. When a manufacturer is set in global settings, RebuildSystem uses that id
            // instead of this one.
            RebuildSystem("Ukon");

            // Таблицы для компановки отчётов
            responsibilityDB.AddRange(Dal.ResponsibilitiesDB);
            // Report tables and the catalog ankers and rivets are copied once at construction;
            // RebuildAnkers and RebuildRivets later rebuild the last two with user entries placed
            // first.
            intermediateProfileDB.AddRange(dal.IntermediateProfilesDB);
            weightDB.AddRange(dal.WeightsDB);
            allAnkers.AddRange(dal.AnkersDB);
            allRivets.AddRange(dal.RivetsDB);
        }

        /// <summary>
        /// Все консоли
        /// </summary>
        private IList<double> ConsolesVProfileArray
        {
            get
            {
                // NoConsole and BetweenFloor both reduce to the single zero length, so no console
                // variants are generated.
                if (CommonData.SubSystemDB.ConsolesVProfile == ConsoleProfile.NoConsole)
                {
                    return NO_CONSOLES;
                }

                if (CommonData.SubSystemDB.ConsolesVProfile == ConsoleProfile.BetweenFloor)
                {
                    return NO_CONSOLES;
                }

                // A new list is built on each read, so callers can change it without affecting
                // CommonData.
                List<double> list = new List<double>();

                // Если типовые этажи
                if (CommonData.SubSystemDB.ConsolesVProfile != ConsoleProfile.OnlyConsole)
                {
                    // Every mode other than OnlyConsole starts with 0, a span without console,
                    // ahead of the user's lengths. Example: LengthsConsoles {0.1, 0.2} gives {0,
                    // 0.1, 0.2}, while OnlyConsole gives {0.1, 0.2}.
                    list.Add(0);
                }

                list.AddRange(CommonData.LengthsConsoles);
                return list;
            }
        }

        /// <summary>
        /// Между этажами?
        /// </summary>
        public bool IsBetweenFloor => CommonData.SubSystemDB.ConsolesVProfile == ConsoleProfile.BetweenFloor;

        /// <summary>
        /// Только разрыв
        /// </summary>
        private bool OnlyBreak => IsBetweenFloor || CommonData.SubSystemDB.ConsolesVProfile == ConsoleProfile.NoConsole;

        /// <summary>
        /// Общие данные для расчёта
        /// </summary>
        public CommonData CommonData { get; set; }

        /// <summary>
        /// Данные для отчёта
        /// </summary>
        public ReportData ReportData { get; private set; }

        /// <summary>
        /// Все Систем 
        /// </summary>
        public ReadOnlyCollection<SystemDB> SystemsDB => dal.SystemsDB;

        /// <summary>
        /// Данные для сохранения Subsystemt
        /// </summary>
        /// <returns></returns>
        public ReadOnlyCollection<SubSystemDB> GetSubSystemsToFile()
        {
            return dal.GetSubSystemsToFile();
        }

        /// <summary>
        /// Все подситем конктретной системы
        /// </summary>
        public SubSystemDB[] SubSystemsView { get; private set; }

        /// <summary>
        /// Все вертикальные профили подситемы
        /// </summary>
        public ProfileDB[] VProfilesView { get; private set; }

        /// <summary>
        /// Выбранные вертикальные профили
        /// </summary>
        public ProfileDB[] VProfilesCalc { get; private set; }

        /// <summary>
        /// Кол-во выбранных вертикальных профилей
        /// </summary>
        public int VProfilesCalcCount => VProfilesCalc.Length;

        /// <summary>
        /// Название единственного вертикального профиля
        /// </summary>
        public string OnlyOneVProfileName => VProfilesCalc[0].Name;

        /// <summary>
        /// Все горизонтальные профилей подситемы
        /// </summary>
        public ProfileDB[] HProfilesView { get; private set; }

        /// <summary>
        /// Передаётся состояние модели
        /// </summary>
        public HPV HpState { get; set; }

        /// <summary>
        /// Рычаг
        /// </summary>
        public double HProfilesLever
        {
            get
            {
                // Lever is 0 when the subsystem has no horizontal profiles at all; otherwise it is
                // the largest LeverSize among the selected profiles of the active groups.
                if (CommonData.SubSystemDB.HasHProfile == HProfilesMode.None)
                {
                    return 0;
                }

                // HP1 contributes only when it is on and something is selected, HP2 only when its
                // list is visible. Example: HP1 levers 40 and 60 with HP2 hidden gives 60; empty
                // selections give 0.
                double max1 = CommonData.IsHProfile1 && hProfiles1Calc.Length > 0
                    ? hProfiles1Calc.Select(p => p.LeverSize).Max()
                    : 0;

                double max2 = HpState.HP2Visibility && hProfiles2Calc.Length > 0
                    ? hProfiles2Calc.Select(p => p.LeverSize).Max()
                    : 0;

                return Math.Max(max1, max2);
            }
        }

        /// <summary>
        /// Кол-во выбранных ГП1
        /// </summary>
        public int HProfiles1CalcCount
        {
            get
            {
                // Returns 1 rather than 0 when HP1 is off, so the product of counts in
                // CalculateNormalZone does not become zero and the HP1 loop still runs once.
                if (CommonData.IsHProfile1 == false) return 1;

                return hProfiles1Calc.Length;
            }
        }

        /// <summary>
        /// Кол-во выбранных ГП2
        /// </summary>
        public int HProfiles2CalcCount
        {
            get
            {
                // Same rule for HP2: a hidden HP2 list counts as one pass, and the inner loop then
                // reuses the HP1 profile for the other positions.
                if (HpState.HP2Visibility == false) return 1;

                return hProfiles2Calc.Length;
            }
        }

        /// <summary>
        /// Все кронштейны 1 подситемы
        /// </summary>
        public BracketDB[] Brackets1View { get; private set; }

        /// <summary>
        /// Выбранные кронштейны 1
        /// </summary>
        public BracketDB[] Brackets1Calc { get; private set; }

        /// <summary>
        /// Все кронштейны 2 подситемы
        /// </summary>
        public BracketDB[] Brackets2View { get; private set; }

        /// <summary>
        /// Выбранные кронштейны 2
        /// </summary>
        public BracketDB[] Brackets2Calc { get; private set; }

        /// <summary>
        /// Все верхние профили подситемы
        /// </summary>
        public ReadOnlyCollection<ProfileDB> TopProfilesView { get; private set; }

        /// <summary>
        /// Выбранный B)шайба
        /// </summary>
        public WasherDB WasherCalc { get; private set; }

        /// <summary>
        /// Все B)шайбы подситемы
        /// </summary>
        public WasherDB[] WashersView { get; private set; }

        /// <summary>
        /// Таблица IntermediateProfileDB
        /// </summary>
        public ReadOnlyCollection<TableData> IntermediateProfileDB => intermediateProfileDB.AsReadOnly();

        /// <summary>
        /// Таблица ResponsibilityDB
        /// </summary>
        public ReadOnlyCollection<TableData> ResponsibilityDB => responsibilityDB.AsReadOnly();

        /// <summary>
        /// Таблица WeightDB
        /// </summary>
        public ReadOnlyCollection<FacingDB> FacingsDB => weightDB.AsReadOnly();

        /// <summary>
        /// Все линии рычагов подсистемы
        /// </summary>
        public ReadOnlyCollection<SystemLeverDB> SystemLeversView { get; private set; }

        /// <summary>
        /// Все рычаги линии
        /// </summary>
        public ReadOnlyCollection<LeverDB> LeversViewDB { get; private set; }

        /// <summary>
        /// Пользовательские закладные
        /// </summary>
        public List<Anker> AnkersUser => BinarySerializer.DeepCopy(ankersUser);

        /// <summary>
        /// Все закладные
        /// </summary>
        public ReadOnlyCollection<Anker> AllAnkers => allAnkers.AsReadOnly();

        /// <summary>
        /// Пользовательские заклёпки
        /// </summary>
        public List<RivetDB> RivetsUser => BinarySerializer.DeepCopy(rivetsUser);

        /// <summary>
        /// Все заклёпки
        /// </summary>
        public ReadOnlyCollection<RivetDB> AllRivets => allRivets.AsReadOnly();

        /// <summary>
        /// Кол-во верхных профилей
        /// </summary>
        public int TopProfilesCalcCount
        {
            get
            {
                // Zero until RebuildTopProfiles has run for a subsystem with top profiles.
                if (topProfilesCalc == null) return 0;
                return topProfilesCalc.Length;
            }
        }

        #region Подсчётные массивы

        /// <summary>
        /// Основные отчёты в нормальной зоне
        /// </summary>
        public Schema[] Results1 => schemaResults1;

        /// <summary>
        /// Основные отчёты в зоне углов
        /// </summary>
        public Schema[] Results2 => schemaResults2;


        /// <summary>
        /// Отчёты на верхние профиля в нормальной зоне
        /// </summary>
        public ReadOnlyCollection<TopProfileResult> TopResults1
        {
            get
            {
                // Null until the first top-profile calculation; afterwards a read-only wrapper
                // over the current array.
                if (topResults1 == null) return null;

                return Array.AsReadOnly(topResults1);
            }
        }

        /// <summary>
        /// Отчёты на верхные профиля в зоне углов
        /// </summary>
        public ReadOnlyCollection<TopProfileResult> TopResults2
        {
            get
            {
                // Null unless the angle zone was calculated for top profiles.
                if (topResults2 == null) return null;

                return Array.AsReadOnly(topResults2);
            }
        }

        #endregion

        /// <summary>
        /// Есть ли варианты переменно-постоянной рамы с нестандартной рамой?
        /// </summary>
        public bool IsFrameVariable
        {
            get
            {
                // Fetches the bracket list twice with only the frame flag changed (argument order:
                // subsystem, nostandart, isHP, isFrame, nostandard2, isWeight); differing counts
                // mean the frame choice changes which brackets are offered. Each read queries Dal
                // twice.
                var brackets1 = dal.GetBracketsView(CommonData.SubSystemDB.Id, false, false, false, true, true);
                var brackets2 = dal.GetBracketsView(CommonData.SubSystemDB.Id, false, false, true, true, true);

                return brackets1.Length != (brackets2.Length);
            }
        }

        /// <summary>
        /// Имеются ли не стандартные элементы у подситемы?
        /// </summary>
        public bool HasNoStandart => dal.HasNoStandart(CommonData.SubSystemDB.Id, CommonData.SubSystemDB.HasHProfile != HProfilesMode.None);

        /// <summary>
        /// Загрузить новые данные
        /// </summary>
        public void Build(StatUsFile file)
        {
            // Subsystems from the file go into Dal before CommonData is swapped, so the saved
            // subsystem is known when the views are rebuilt below.
            dal.ReloadSubSystems(file.SubSystemDB);
            dal.ReloadSubSystem(file.CommonData.SubSystemDB);

            CommonData = file.CommonData;

            // Older files may carry no calculation settings; the current entry of the global
            // settings list is used instead.
            if (CommonData.SettingsCalculation == null)
            {
                // Временное рещение
                CommonData.SettingsCalculation = Settings<SettingsCalculationList>.Instance.Current;
            }

            ReportData = file.ReportData;

            // The file's report lists replace the current ones; a null list in the file leaves
            // that list empty.
            schemaReports.Clear();
            if (file.Reports != null) schemaReports.AddRange(file.Reports);
            topSchemaReports.Clear();
            if (file.TopReports != null) topSchemaReports.AddRange(file.TopReports);

            // User ankers from the file replace the current user ankers and are put ahead of the
            // catalog ankers in allAnkers.
            RebuildAnkers(file.AnkersUser);

            // Views are rebuilt for the system stored in the file; RebuildSystemItems then
            // reselects everything from the loaded CommonData.
            SubSystemsView = dal.GetSubSystemsView(CommonData.SystemDB.Id);

            RebuildSystemItems();
        }

        /// <summary>
        /// Перезагрузка систем
        /// </summary>
        public void ReloadSystems()
        {
            // User subsystems and the selected subsystem id are captured before dal.ReloadSystems,
            // then passed back so the same system and subsystem can be selected again.
            ReadOnlyCollection<SubSystemDB> subsystems = dal.GetSubSystemsToFile();
            string subSystemsId = CommonData.SubSystemDB.Id;

            dal.ReloadSystems();
            dal.ReloadSubSystems(subsystems);

            RebuildSystem(CommonData.SystemDB.Id, subSystemsId);
        }

        /// <summary>
        /// Устанавливает новую систему и обновляет все её свойства
        /// </summary>
        public void RebuildSystem(string systemId, string subsystemId = null)
        {
            // A manufacturer set in global settings overrides the requested id, so only that
            // system can become current.
            var currentSystemId = !string.IsNullOrEmpty(Settings<SettingsGlobal>.Instance.SystemManufacturer)
                ? Settings<SettingsGlobal>.Instance.SystemManufacturer
                : systemId;

            CommonData.SystemDB = dal.GetSystemCalc(currentSystemId);
            SubSystemsView = dal.GetSubSystemsView(CommonData.SystemDB.Id);

            // Keeps the requested subsystem when the system offers it; otherwise the first
            // subsystem is taken, and an empty subsystem list makes the indexer throw.
            if (!String.IsNullOrEmpty(subsystemId) && SubSystemsView.FirstOrDefault(s => s.Id == subsystemId) != null)
            {
                CommonData.SubSystemDB = SubSystemsView.FirstOrDefault(s => s.Id == subsystemId);
            }
            else
            {
                CommonData.SubSystemDB = SubSystemsView[0];
            }

            RebuildSystemItems();
        }

        /// <summary>
        /// Устанавливает новую подсистему и обновляет все её свойства
        /// </summary>
        public void RebuildSubSystem(string subSystemId)
        {
            // The subsystem is loaded from Dal by id, and every dependent view and selection is
            // rebuilt for it.
            CommonData.SubSystemDB = dal.GetSubSystemCalc(subSystemId);
            RebuildSystemItems();
        }

        /// <summary>
        /// Перестроить закладные
        /// </summary>
        public void RebuildAnkers(IEnumerable<Anker> newAnkersUser)
        {
            // User ankers are replaced, and allAnkers becomes user ankers followed by catalog
            // ankers. The enumerable is read twice, so it must yield the same items each time.
            ankersUser.Clear();
            ankersUser.AddRange(newAnkersUser);

            allAnkers.Clear();
            allAnkers.AddRange(newAnkersUser);
            allAnkers.AddRange(dal.AnkersDB);
        }

        /// <summary>
        /// Перестроить заклёпки
        /// </summary>
        public void RebuildRivets(IEnumerable<RivetDB> newRivetsUser)
        {
            // Same rebuild for rivets: user rivets first, then the catalog rivets from Dal.
            rivetsUser.Clear();
            rivetsUser.AddRange(newRivetsUser);

            allRivets.Clear();
            allRivets.AddRange(newRivetsUser);
            allRivets.AddRange(dal.RivetsDB);
        }

        /// <summary>
        /// Присваивает новый общий данные константы
        /// </summary>
        public void SetCommonData(CommonData cData)
        {
            // Only swaps the reference; views and selections are not rebuilt until
            // RebuildSystemItems runs, for example at the start of Calculate.
            CommonData = cData;
        }

        /// <summary>
        /// Возвращает кронштейны по нужным параметрам
        /// </summary>
        public BracketDB[] GetBracketsToPosition(Schema res, int pos)
        {
            string subSystemid = res.CommonData.SubSystemDB.Id;

            // Не стандарт работает только для первой позиции
            bool nostandart = pos == 0 && !res.BeamDB.IsConsole(0);

            // The remaining filters come from the schema's own CommonData and from its beam result
            // at position pos, not from the current selection, so a stored schema gets the bracket
            // list for its own parameters.
            bool nostandard2 = res.CommonData.NoStandart;
            bool isHP = res.BeamResult.IsHProfile[pos];
            bool isFrame = res.CommonData.IsFrame;
            bool isWeight = res.BeamResult.IsWeightBrackets[pos];

            // Same Dal query as RebuildBrackets1 and RebuildBrackets2, but without the user
            // filters applied by Filtered.
            return dal.GetBracketsView(subSystemid, nostandart, isHP, isFrame, nostandard2, isWeight);
        }

        /// <summary>
        /// Устанавливает все подсчётные массив вместе с вертикальный
        /// </summary>
        private void RebuildSystemItems()
        {
            // Если был выбран только одна система 
            if (!string.IsNullOrEmpty(Settings<SettingsGlobal>.Instance.SystemManufacturer) && Settings<SettingsGlobal>.Instance.SystemManufacturer != CommonData.SystemDB.Id)
            {
                // Switches to the manufacturer's system first. RebuildSystem calls back into this
                // method, where the ids now match, and after it returns the rebuild below runs a
                // second time for the same system.
                RebuildSystem(Settings<SettingsGlobal>.Instance.SystemManufacturer);
            }

            // Order matters: RebuildHProfiles1 sets HpState, which HProfiles2CalcCount and the
            // normal-zone loop read, and RebuildLever checks the subsystem chosen by the earlier
            // steps.
            RebuildVProfiles();
            RebuildHProfiles1();
            RebuildHProfiles2();
            RebuildBrackets1();
            RebuildBrackets2();
            RebuildWashers();
            RebuildTopProfiles();
            RebuildLever();
        }

        /// <summary>
        /// Устанавывает все данные на выбор рычага
        /// </summary>
        private void RebuildLever()
        {
            // A saved lever line that this subsystem does not offer is cleared, and the lever list
            // is then loaded for the remaining line id, which may be null.
            SystemLeversView = dal.GetSystemLeversView(CommonData.SubSystemDB?.Id);

            if (!SystemLeversView.Any(s => s.Id == CommonData.SubSystemDB.SystemLeverDB?.Id))
            {
                CommonData.SubSystemDB.SystemLeverDB = null;
            }

            LeversViewDB = dal.GetLeversView(CommonData.SubSystemDB.SystemLeverDB?.Id);

            // A selected lever that does not list the current subsystem among its SubSystemsId is
            // dropped as well.
            if (CommonData.SubSystemDB.LeverDB != null)
            {
                if (!CommonData.SubSystemDB.LeverDB.SubSystemsId.Contains(CommonData.SubSystemDB.Id))
                {
                    CommonData.SubSystemDB.LeverDB = null;
                }
            }
        }

        /// <summary>
        /// Элементы каталога, прошедшие фильтры пользователя своего типа (когда фильтры включены)
        /// </summary>
        private T[] Filtered<T>(T[] items) => !CommonData.IsFilters ? items : items.Where(i => CommonData.FiltersValue.Where(f => f.Type == typeof(T).Name)
            .All(f => { try { return new Data.Filter.FilterValue { Operator = f.Operator, Value = typeof(T).GetProperty(f.Property)?.GetValue(i) }.Compare(f.Value); } catch (Exception) { return false; } })).ToArray();

        /// <summary>
        /// Устанавывает все данные на выбор ВП, делает выгрузку в подсчётные вертикальных профилей
        /// </summary>
        private void RebuildVProfiles()
        {
            // Whether the subsystem has horizontal profiles changes which vertical profiles Dal
            // offers.
            bool hasHP = CommonData.SubSystemDB.HasHProfile != HProfilesMode.None;

            // Catalog list narrowed by the user's filters for ProfileDB when filters are on.
            VProfilesView = Filtered(dal.GetVProfilesView(CommonData.SubSystemDB.Id, hasHP, CommonData.NoStandart));

            // Если только один мы его выбираем
            if (VProfilesView.Length == 1 && !CommonData.VProfilesId.Contains(VProfilesView[0].Id)) CommonData.VProfilesId.Add(VProfilesView[0].Id);

            // Only selected ids still present in the filtered view are calculated; ids that were
            // filtered out stay in CommonData.VProfilesId.
            VProfilesCalc = VProfilesView.Where(p => CommonData.VProfilesId.Contains(p.Id)).ToArray();

            // Индивидуальные коэффициенты неразрезности: по одному на выбранный профиль, новый - с общим коэффициентом
            CommonData.IntermediateProfileCoefs = VProfilesCalc.Select(p => CommonData.IntermediateProfileCoefs?.FirstOrDefault(c => c.Id == p.Id)
                ?? new MelteRio.Data.Input.SelectedValue { Id = p.Id, Value = CommonData.IntermediateProfileCoef }).ToArray();
        }

        /// <summary>
        /// Устанавывает все данные на выбор ГП, делает выгрузку в подсчётные горизонтальных профилей1
        /// </summary>
        private void RebuildHProfiles1()
        {
            // HP visibility state is derived from the HP mode, same-wall flag, all-weight-brackets
            // flag and the between-floor mode, and is reused by the HP2 count and the normal-zone
            // loop.
            HpState = HProfilesHelper.GetState(
                CommonData.SubSystemDB.HasHProfile,
                CommonData.IsSameWall,
                CommonData.SubSystemDB.AreAllWeightBrackets,
                IsBetweenFloor);

            // HP1 and HP2 are both chosen from this same filtered list.
            HProfilesView = Filtered(dal.GetHProfilesView(CommonData.SubSystemDB.Id, CommonData.NoStandart));

            // The sole offered profile is auto-selected only when the subsystem actually uses HP1.
            if (CommonData.SubSystemDB.HasHProfile.HasFlag(HProfilesMode.HP1))
            {
                if (HProfilesView.Length == 1 && !CommonData.HProfiles1Id.Contains(HProfilesView[0].Id))
                {
                    CommonData.HProfiles1Id.Add(HProfilesView[0].Id);
                }
            }

            // HP1 selection is intersected with the view, so stale ids are ignored.
            hProfiles1Calc = HProfilesView.Where(p => CommonData.HProfiles1Id.Contains(p.Id)).ToArray();
        }

        /// <summary>
        /// Устанавывает все данные на выбор ГП, делает выгрузку в подсчётные горизонтальных профилей2
        /// </summary>
        private void RebuildHProfiles2()
        {
            // HP2 view is loaded with the same arguments as HProfilesView but kept as its own
            // array.
            hProfiles2View = Filtered(dal.GetHProfilesView(CommonData.SubSystemDB.Id, CommonData.NoStandart));

            // The sole profile is auto-selected for HP2 only when the subsystem uses HP2.
            if (CommonData.SubSystemDB.HasHProfile.HasFlag(HProfilesMode.HP2))
            {
                if (hProfiles2View.Length == 1 && !CommonData.HProfiles2Id.Contains(hProfiles2View[0].Id))
                {
                    CommonData.HProfiles2Id.Add(hProfiles2View[0].Id);
                }
            }

            // HP2 selection is intersected with its view in the same way as HP1.
            hProfiles2Calc = hProfiles2View.Where(p => CommonData.HProfiles2Id.Contains(p.Id)).ToArray();
        }

        /// <summary>
        /// Устанавывает все данные на выбор Кронштейнов, делает выгрузку в подсчётные кронштейнов
        /// </summary>
        private void RebuildBrackets1()
        {
            // First-position brackets: the non-standard flag is set only when the layout has just
            // a break (BetweenFloor or NoConsole) and HP1 is off, and weight brackets are always
            // requested.
            bool isHProfile = CommonData.IsHProfile1;
            Brackets1View = Filtered(dal.GetBracketsView(CommonData.SubSystemDB.Id, OnlyBreak && !isHProfile,
                isHProfile, CommonData.IsFrame, CommonData.NoStandart, true));

            // Если только один мы его выбираем
            if (Brackets1View.Length == 1 && !CommonData.Brackets1Id.Contains(Brackets1View[0].Id)) CommonData.Brackets1Id.Add(Brackets1View[0].Id);
            // Only ids still present in the filtered view are calculated.
            Brackets1Calc = Brackets1View.Where(b => CommonData.Brackets1Id.Contains(b.Id)).ToArray();
        }

        /// <summary>
        /// Устанавывает все данные на выбор Кронштейнов, делает выгрузку в подсчётные кронштейнов
        /// </summary>
        private void RebuildBrackets2()
        {
            // Second-position brackets never ask for the non-standard first-position variant; the
            // weight flag follows whether the subsystem has all weight brackets.
            Brackets2View = Filtered(dal.GetBracketsView(CommonData.SubSystemDB.Id, false, CommonData.IsHProfile2,
                CommonData.IsFrame, CommonData.NoStandart, CommonData.SubSystemDB.AreAllWeightBrackets));

            // Если только один мы его выбираем
            if (Brackets2View.Length == 1 && !CommonData.Brackets2Id.Contains(Brackets2View[0].Id)) CommonData.Brackets2Id.Add(Brackets2View[0].Id);
            // Selected second brackets, used only for layouts where br2 is taken from
            // Brackets2Calc in the normal-zone loop.
            Brackets2Calc = Brackets2View.Where(b => CommonData.Brackets2Id.Contains(b.Id)).ToArray();
        }

        /// <summary>
        /// Устанавывает все данные на выбор Bшайб, делает выгрузку в подсчётный B)шайбы
        /// </summary>
        private void RebuildWashers()
        {
            // Washers are not filtered; a null list from Dal leaves WasherCalc null.
            WashersView = dal.GetWashersView(CommonData.SubSystemDB.Id);

            if (WashersView != null)
            {
                // WasherCalc is null when the subsystem's WasherId is not in the list.
                WasherCalc = WashersView.FirstOrDefault(w => w.Id == CommonData.SubSystemDB.WasherId);
            }
            else
            {
                WasherCalc = null;
            }
        }

        /// <summary>
        /// Устанавывает все данные на выбор верхних профилей, делает выгрузку в подсчётные верхних профилей
        /// </summary>
        private void RebuildTopProfiles()
        {
            // Without top profiles the method returns at once, so TopProfilesView and
            // topProfilesCalc keep the values from an earlier subsystem.
            if (!CommonData.SubSystemDB.HasTopProfiles) return;

            TopProfilesView = dal.GetTopProfilesView(CommonData.SubSystemDB.Id, CommonData.NoStandart);

            // The sole top profile is auto-selected, then the selection is intersected with the
            // view.
            if (TopProfilesView.Count == 1 && !CommonData.TopData.TopProfilesId.Contains(TopProfilesView[0].Id)) CommonData.TopData.TopProfilesId.Add(TopProfilesView[0].Id);
            topProfilesCalc = TopProfilesView.Where(p => CommonData.TopData.TopProfilesId.Contains(p.Id)).ToArray();
        }

        /// <summary>
        /// Подготовка то
        /// </summary>
        private void RebuildBeamCalc(MainResult template = null)
        {
            // Временное рещение
            SettingsCalculationData settings =
                CommonData.SettingsCalculation
                    ?? Settings<SettingsCalculation>.Instance.ToSettingsCalculationData();

            // A template restricts the calculation to its own span layout, and beamsTopProfileCalc
            // is then left as it was.
            if (template != null)
            {
                beamsCalc = new[] { template.BeamDB };
                return;
            }

            InsetProfile insetProfile = CommonData.SubSystemDB.InsetProfile;

            // Normal-zone layouts are built from the console lengths, profile lengths,
            // between-floor mode and the subsystem's inset profile.
            beamsCalc = dal.GetBeamsCalc(ConsolesVProfileArray, CommonData.LengthsVProfiles, IsBetweenFloor, insetProfile);

            if (CommonData.SubSystemDB.HasTopProfiles)
            {
                // Top console lengths start with 0 and add one value per checked option; 0.4 also
                // needs IsConsole400 in global settings. Example: 100 and 300 checked gives {0,
                // 0.1, 0.3}.
                var topLenghts = new List<double> { 0 };
                if (CommonData.IsTopConsole100) topLenghts.Add(0.1);
                if (CommonData.IsTopConsole200) topLenghts.Add(0.2);
                if (CommonData.IsTopConsole300) topLenghts.Add(0.3);
                if (Settings<SettingsCalculation>.Instance.IsConsole400 && CommonData.IsTopConsole400) topLenghts.Add(0.4);

                // The span-count limit is taken from the settings resolved above, so a CommonData
                // without settings falls back to the global values.
                int manySpanCount = settings.MaxSpanCount;

                beamsTopProfileCalc = dal.GetBeamsTopCalc(topLenghts, CommonData.StepVProfile, CommonData.IsTopManySpans, manySpanCount);
            }
        }

        /// <summary>
        /// Временное решение
        /// </summary>
        private void PreCalculate()
        {
            // Временное рещение
            SettingsCalculationData settings =
                CommonData.SettingsCalculation
                    ?? Settings<SettingsCalculation>.Instance.ToSettingsCalculationData();

            // Every selected bracket of both groups gets the anchor arm case from the resolved
            // settings before any bracket calculation runs.
            foreach (var br in Brackets1Calc)
            {
                br.SetArmWeightAnker(settings.ArmWeightAnkerCase);
            }

            foreach (var br in Brackets2Calc)
            {
                br.SetArmWeightAnker(settings.ArmWeightAnkerCase);
            }

            // Эксцентриситет
            CommonData.SettingsCalculation.EccentricMode = settings.EccentricMode;
            // Resolved settings values are written into CommonData.SettingsCalculation, so every
            // result created from this CommonData carries them.
            CommonData.SettingsCalculation.EccentricLimit = settings.EccentricLimit;
            CommonData.SettingsCalculation.DeflectCoef = settings.DeflectCoef;
            CommonData.SettingsCalculation.IgnoreBracketDeflect = settings.IgnoreBracketDeflect;
            // Beam coefficient, equal weight and rivet safety coefficient always come from the
            // global settings, not from CommonData's own settings.
            CommonData.IgnoreBeamCoef = Settings<SettingsCalculation>.Instance.IgnoreBeamCoef;
            CommonData.IsEqualWeight = Settings<SettingsCalculation>.Instance.IsEqualWeight;

            // Заклёпки
            CommonData.RivetSafetyCoef = Settings<SettingsCalculation>.Instance.RivetSafetyCoef;

            // Ветер и лёд: WindPercentWithIce и IceCoef уже в настройках расчёта схемы

            // Версия программы
            CommonData.Version = Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// Расчёт в нормальной зоне
        /// </summary>
        private void CalculateNormalZone()
        {
            // The slot index restarts for each calculation; results1 is recreated below.
            mainIndex = 0;
            // One pass for the second bracket when it must equal the first or spans are between
            // floors.
            int nBracket2 = CommonData.IsSameBrackets || IsBetweenFloor ? 1 : Brackets2Calc.Length;

            // With horizontal profiles at every position no vertical profile is calculated, so the
            // profile loop runs once with vpDB null.
            int nVProfile = CommonData.SubSystemDB.HasHProfile == HProfilesMode.All
                ? 1
                : VProfilesCalcCount;

            // Уникалка для пролётов между этажами
            HashSet<BetweenFloorUnicum> betweenUnucums = new HashSet<BetweenFloorUnicum>();

            // One slot per combination of loop sizes. Example: 2 layouts × 3 vertical profiles × 1
            // × 1 × 2 brackets × 1 gives 12 slots. A branch skipped at an outer level advances
            // mainIndex by one, and slots never filled stay null and are dropped when results are
            // composed.
            allSchemsCount = beamsCalc.Length * nVProfile * HProfiles1CalcCount * HProfiles2CalcCount * Brackets1Calc.Length * nBracket2;
            results1 = new MainResult[allSchemsCount];

            // Any empty selection makes the product zero; results1 is then empty and no loop runs.
            if (allSchemsCount <= 0)
            {
                return;
            }

            // Главный цикл
            for (int i = 0; i < beamsCalc.Length; i++)//пролёты
            {
                beamDB = beamsCalc[i];
                bracketCount = beamDB.BracketCount;
                // The beam result is computed once per layout and shared by every slot of that
                // layout.
                beamRes = new BeamCalculator().Calculate(beamDB, CommonData);

                for (int p = 0; p < nVProfile; p++)//вертикальный профиль
                {
                    if (CommonData.SubSystemDB.HasHProfile != HProfilesMode.All)
                    {
                        // vpDB must be set before RebuildResultToStage, which copies it into every
                        // vertical-profile entry of the slot.
                        vpDB = VProfilesCalc[p];

                        // Creates or reuses the slot and copies the beam, profile and lever data
                        // into it; weight, wind and ice loads are then calculated in that order,
                        // ahead of the profile calculation.
                        RebuildResultToStage(Element.VProfile);
                        new WeightCalculator().Calculate(result);

                        // Временное решение
                        WindCalculator.Factory(CommonData.WindMode)
                            .Calculate(result, WindZone.Normal);

                        // В начале расчётов вертикального профиля
                        new IceCalculator().Calculate(result);

                        // Vertical profile with checks; its ice variant runs only when NeedIce is
                        // set, otherwise the cached ice result is null.
                        vpRes = result.VProfileResult = VProfileCalculator.Factory(result)
                            .Calculate(result, checking, noIce);

                        vpIceRes = CommonData.NeedIce
                            ? result.VProfileIceResult = VProfileCalculator.Factory(result)
                                .Calculate(result, checking, isIce)
                            : null;

                        // Если результаты были скорректированны
                        if (result.CorrectByUserParams == false)
                        {
                            // A vertical profile that fails the user's parameters ends this slot;
                            // none of its HP and bracket combinations are tried.
                            mainIndex++;
                            continue;
                        }
                    }
                    else // Если вертикальных не было
                    {
                        // No vertical profile: the slot gets null profiles and null profile
                        // results, but loads are still calculated.
                        vpDB = null;

                        RebuildResultToStage(Element.VProfile);
                        new WeightCalculator().Calculate(result);

                        // Временное решение
                        WindCalculator.Factory(CommonData.WindMode)
                            .Calculate(result, WindZone.Normal);

                        // В начале расчётов вертикального профиля
                        new IceCalculator().Calculate(result);

                        vpRes = null;
                        vpIceRes = null;
                    }

                    // Расчёт реакций вертикального профиля
                    loadRes = result.LoadResult = new ReactionCalculator().Calculate(result);

                    // Reactions come from the slot just filled; the ice reaction is calculated
                    // only when NeedIce is set.
                    loadIceRes = CommonData.NeedIce
                        ? result.LoadIceResult = new ReactionCalculator().Calculate(result, isIce)
                        : null;


                    // HP1 loop; its size is 1 when HP1 is off, see HProfiles1CalcCount.
                    foreach (int h1 in Enumerable.Range(0, HProfiles1CalcCount))
                    {
                        // HP1 is picked and calculated only when position 0 of the layout carries
                        // a horizontal profile.
                        if (beamRes.IsHProfile[0])
                        {
                            hpDB1 = hProfiles1Calc[h1];
                            CalculateHProfile1Main();

                            if (result.CorrectByUserParams == false)
                            {
                                // A rejected HP1 skips all HP2 and bracket combinations for it.
                                mainIndex++;
                                continue;
                            }
                        }

                        foreach (int h2 in Enumerable.Range(0, HProfiles2CalcCount))
                        {
                            // A failed earlier stage in the current slot skips this h2 while
                            // still advancing the index.
                            if (results1[mainIndex] != null && results1[mainIndex].CorrectByUserParams == false)
                            {
                                mainIndex++;
                                continue;
                            }

                            // After the first HP2 pass the loop is on a new slot. For inset
                            // layouts HP1 is recalculated at every first position, because
                            // RebuildResultToStage fills only position 0 from the cache.
                            if (h2 != 0 && beamDB.InsetCount > 0)
                            {
                                if (beamRes.IsHProfile[0])
                                {
                                    CalculateHProfile1Main();
                                }
                            }

                            if (CommonData.IsHProfile2)
                            {
                                // When the HP2 list is hidden, the other positions reuse the
                                // current HP1 profile.
                                hpDB2 = HpState.HP2Visibility ? hProfiles2Calc[h2] : hProfiles1Calc[h1];
                            }

                            // Stage HProfile2 copies the vertical-profile and cached HP1 results
                            // into the current slot.
                            RebuildResultToStage(Element.HProfile2);

                            foreach (int w1 in Enumerable.Range(0, Brackets1Calc.Length))
                            {
                                br1DB = Brackets1Calc[w1];
                                // First bracket is calculated at position 0, or at every first
                                // position of an inset layout.
                                CalculateBracket1Main();

                                if (result.CorrectByUserParams == false)
                                {
                                    // A rejected first bracket skips all second-bracket passes for
                                    // it.
                                    mainIndex++;
                                    continue;
                                }

                                foreach (int w2 in Enumerable.Range(0, nBracket2))
                                {
                                    // Same reason as for HP1: later passes land on new slots, so
                                    // inset layouts need bracket 1 recalculated at each first
                                    // position.
                                    if (w2 != 0 && beamDB.InsetCount > 0)
                                    {
                                        CalculateBracket1Main();
                                    }

                                    // Stage Bracket2 fills position 0 of the slot from the cached
                                    // bracket-1 results and anchors where empty.
                                    RebuildResultToStage(Element.Bracket2);

                                    if (result.CorrectByUserParams == false)
                                    {
                                        // A slot already marked invalid is left as it is and the
                                        // loop moves to the next one.
                                        mainIndex++;
                                        continue;
                                    }

                                    // Уникалка для многопролётной между этажами
                                    if (
                                        (beamDB.Spans.Length == 3 && !beamDB.IsConsole(0)))//многопролётка межэтаж
                                    {
                                        // In a three-span layout without a console at position 0,
                                        // br2 is always the first bracket, so every w2 and HP2
                                        // pass repeats the same combination. Each (profile, HP1,
                                        // bracket, layout) tuple is kept once and repeats are
                                        // marked invalid.
                                        string hp1Id = hpDB1 == null ? "noHP" : hpDB1.Id;
                                        // Эта подсистама позволяет исчислять кронштейнами разных типов
                                        if (betweenUnucums.Contains(new BetweenFloorUnicum(result.VProfilesDB[0]?.Id,
                                            hp1Id, Brackets1Calc[w1].Id, beamsCalc[i])))
                                        {
                                            // Duplicate combination: marked invalid so composing
                                            // drops it, and the slot is left.
                                            result.CorrectByUserParams = false;
                                            mainIndex++;
                                            continue;
                                        }
                                        betweenUnucums.Add(new BetweenFloorUnicum(result.VProfilesDB[0]?.Id,
                                            hp1Id, Brackets1Calc[w1].Id, beamsCalc[i]));
                                    }

                                    // The second bracket is used only when brackets are not forced
                                    // equal and the layout has more than three spans or a console
                                    // at position 0; otherwise every position gets the first
                                    // bracket.
                                    BracketDB br2 = !CommonData.IsSameBrackets && (beamDB.Spans.Length > 3 || beamDB.IsConsole(0)) 
                                        ? Brackets2Calc[w2] : Brackets1Calc[w1];

                                    // Определяем закладные
                                    Anker ankersSNIP;
                                    Anker ankersWind;
                                    // Different-height walls take Anker2 and same-height walls
                                    // take Anker1, for both the SNiP and the wind anchor.
                                    if (!CommonData.IsSameWall)//разновысотная
                                    {
                                        ankersSNIP = CommonData.Anker2;
                                        ankersWind = CommonData.Anker2Wind;
                                    }
                                    else//одновысотная
                                    {
                                        ankersSNIP = CommonData.Anker1;
                                        ankersWind = CommonData.Anker1Wind;
                                    }

                                    // Positions from 1 up that the first-position steps left empty
                                    // get HP2 and bracket 2; positions already filled keep their
                                    // values.
                                    for (int b = 1; b < bracketCount; b++)
                                    {
                                        // Если кронштейны в позиции ещё не были рассчитанны
                                        if (result.BracketsDB[b] == null)
                                        {
                                            // Если была горизонтальная профиля
                                            if (beamRes.IsHProfile[b])
                                            {
                                                // HP2 goes only to positions that carry a horizontal
                                                // profile in the beam result.
                                                result.HProfilesDB[b] = hpDB2;

                                                // Обычный расчёт горизонтального профиля
                                                result.HProfileResults[b] = new HProfileCalculator().Calculate(result, b);

                                                // Расчёт ведётся до первого совпадения
                                                result.HProfileRivetResults[b] = new RivetCalculator().CalculateHProfile(result, b, noIce);

                                                // Ice variants of the HP and its rivets are
                                                // calculated only when NeedIce is set.
                                                if (CommonData.NeedIce == true)
                                                {
                                                    result.HProfileIceResults[b] = new HProfileCalculator().Calculate(result, b, checking, isIce);

                                                    // Расчёт ведётся до первого совпадения
                                                    result.HProfileRivetIceResults[b] = new RivetCalculator().CalculateHProfile(result, b, isIce);
                                                }
                                            }

                                            // The bracket must be stored before BracketCalculator
                                            // and RivetCalculator run on this position.
                                            result.BracketsDB[b] = br2;

                                            // Обычный расчёт кронштейна
                                            result.BracketResults[b] = BracketCalculator.Factory(br2).Calculate(result, b);

                                            // Расчёт заклёпок для кронштейнов ведётся до первого совпадения
                                            result.BracketRivetResults[b] = new RivetCalculator().CalculateBracket(result, b, noIce);

                                            // Anchors are stored before AnkerCalculator runs; the
                                            // wind anchor only when IsAnkerWind is set.
                                            result.Ankers[b] = ankersSNIP;

                                            if (CommonData.IsAnkerWind)
                                            {
                                                result.AnkersWind[b] = ankersWind;
                                            }

                                            // Закладка
                                            AnkerCalculator.Factory(br2, result).Calculate(result, b);

                                            // Ice variants of bracket, rivets and anchor run only
                                            // when NeedIce is set.
                                            if (CommonData.NeedIce == true)
                                            {
                                                result.BracketIceResults[b] = BracketCalculator.Factory(br2).Calculate(result, b, checking, isIce);
                                                result.BracketRivetIceResults[b] = new RivetCalculator().CalculateBracket(result, b, isIce);// Расчёт ведётся до первого совпадения
                                                AnkerCalculator.Factory(br2, result).Calculate(result, b, checking, isIce);
                                            }
                                        }
                                    }

                                    // Decorator fills result.Decor, whose Price and BracketDensity
                                    // the sorting in ComposeResultsNormalZone reads; mainIndex
                                    // then moves to the next slot.
                                    new Decorator().Decorate(result);
                                    mainIndex++;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Перестраивает locker по нужному этапу расчётов
        /// </summary>
        private void RebuildResultToStage(Element calculatingElement, int firstPos = 0)
        {
            // Slots are created lazily, so a slot reached again keeps whatever earlier stages
            // wrote into it.
            if (results1[mainIndex] == null)
            {
                results1[mainIndex] = new MainResult(CommonData, beamDB, Settings<SettingsCalculation>.Instance.CalculateBySNiP);
            }

            result = results1[mainIndex];

            // Stages are cumulative: each level copies the outputs of all stages before it, based
            // on the enum order VProfile < HProfile1 < HProfile2 < Bracket1 < Bracket2. Example:
            // Bracket2 sets beam and profiles, loads, HP1, bracket and washer, and the bracket-1
            // results.
            if (calculatingElement >= Element.VProfile)
            {
                result.BeamResult = beamRes;
                // Результ каждый раз обновляем, так как  вертикальный профиль мог быть изменёен
                for (int i = 0; i < result.VProfilesDB.Length; i++)
                {
                    result.VProfilesDB[i] = vpDB;
                }

                // Lever calculation runs after the beam and vertical profiles have been set in the
                // slot.
                new LeverCalculator().Calculate(result);
            }

            if (calculatingElement >= Element.HProfile1)
            {
                // Loads and vertical-profile results are copied from the fields filled by the
                // profile stage.
                result.LoadResult = loadRes;
                result.LoadIceResult = loadIceRes;
                result.VProfileResult = vpRes;
                result.VProfileIceResult = vpIceRes;
            }

            if (calculatingElement >= Element.HProfile2)
            {
                // Only firstPos gets the cached values, and only where the entry is still null, so
                // results calculated in place are never overwritten.
                result.HProfilesDB[firstPos] = hpDB1;

                if (beamRes.IsHProfile[firstPos])
                {
                    if (result.HProfileResults[firstPos] == null) result.HProfileResults[firstPos] = hp1Res;
                    if (result.HProfileIceResults[firstPos] == null) result.HProfileIceResults[firstPos] = hp1IceRes;
                    if (result.HProfileRivetResults[firstPos] == null) result.HProfileRivetResults[firstPos] = hp1RivetRes;
                    if (result.HProfileRivetIceResults[firstPos] == null) result.HProfileRivetIceResults[firstPos] = hp1RivetIceRes;
                }
            }

            if (calculatingElement >= Element.Bracket1)
            {
                // First bracket and the selected washer are written for every stage from Bracket1
                // on.
                result.BracketsDB[firstPos] = br1DB;
                result.WasherDB = WasherCalc;
            }

            if (calculatingElement >= Element.Bracket2)
            {
                // Cached bracket-1 results and anchors fill the first position only where empty;
                // the wind anchor only when IsAnkerWind is set.
                if (result.BracketResults[firstPos] == null) result.BracketResults[firstPos] = br1Res;
                if (result.BracketIceResults[firstPos] == null) result.BracketIceResults[firstPos] = br1IceRes;
                if (result.BracketRivetResults[firstPos] == null) result.BracketRivetResults[firstPos] = br1RivetRes;
                if (result.BracketRivetIceResults[firstPos] == null) result.BracketRivetIceResults[firstPos] = br1RivetIceRes;
                if (result.Ankers[firstPos] == null) result.Ankers[firstPos] = anker;
                if (CommonData.IsAnkerWind && result.AnkersWind[firstPos] == null) result.AnkersWind[firstPos] = ankerWind;
            }
        }

        /// <summary>
        /// Расчёт горизонтальных профилей с учётом пролётов
        /// </summary>
        private void CalculateHProfile1Main()
        {
            // Without insets, position 0 is the only first position.
            if (beamDB.InsetCount <= 0)
            {
                CalculateHProfile1(firstPos: 0);
                return;
            }

            // Each position whose PosBracket is 0 starts a span group; the last such position is
            // skipped unless spans are between floors. Example: 5 positions with PosBracket 0 at 0
            // and 4 calculate only position 0 unless IsBetweenFloor.
            for (int i = 0; i < bracketCount; i++)
            {
                if (beamDB.PosBracket(i) == 0)//1 позиция пп
                {
                    if (IsBetweenFloor || i != bracketCount - 1)//или не многопролётка или не последний пп в многопролётке
                    {
                        CalculateHProfile1(i);
                    }
                }
            }
        }

        /// <summary>
        /// Расчёт горизонтального профиля от выбранной позиции
        /// </summary>
        private void CalculateHProfile1(int firstPos = 0)
        {
            // Stage HProfile1 copies the beam, profiles, loads and vertical-profile results into
            // the slot before HP1 is calculated.
            RebuildResultToStage(Element.HProfile1, firstPos);

            // When HP1 is off nothing is calculated, and the cached hp1 fields keep their previous
            // values.
            if (CommonData.IsHProfile1)
            {
                result.HProfilesDB[firstPos] = hpDB1;

                if (beamRes.IsHProfile[firstPos])
                {
                    // Обычный расчёт горизонтального профиля
                    hp1Res = result.HProfileResults[firstPos] = new HProfileCalculator().Calculate(result, firstPos);

                    // The ice result is calculated only with NeedIce; otherwise the cache is set
                    // to null.
                    hp1IceRes = CommonData.NeedIce
                        ? result.HProfileIceResults[firstPos] = new HProfileCalculator().Calculate(result, firstPos, checking, isIce)
                        : null;

                    // Расчёт ведётся до первого совпадения
                    hp1RivetRes = result.HProfileRivetResults[firstPos] = new RivetCalculator().CalculateHProfile(result, firstPos, noIce);

                    hp1RivetIceRes = CommonData.NeedIce
                        ? result.HProfileRivetIceResults[firstPos] = new RivetCalculator().CalculateHProfile(result, firstPos, isIce)
                        : null;
                }
                else
                {
                    // Cleared when the position carries no horizontal profile, so later slots
                    // receive null instead of results from another position.
                    hp1Res = null;
                    hp1IceRes = null;
                    hp1RivetRes = null;
                    hp1RivetIceRes = null;
                }
            }
        }

        /// <summary>
        /// Расчёт кронштейн 1 с учётом пролётов
        /// </summary>
        private void CalculateBracket1Main()
        {
            // Without insets only position 0 is calculated.
            if (beamDB.InsetCount <= 0)
            {
                CalculateBracket1(0);
                return;
            }

            // Same first-position rule as CalculateHProfile1Main, so HP1 and bracket 1 are
            // calculated at the same positions.
            foreach (int i in Enumerable.Range(0, bracketCount))
            {
                if (beamDB.PosBracket(i) == 0)//1 позиция пп
                {
                    if (IsBetweenFloor || i != bracketCount - 1)//или не многопролётка или не последний пп в многопролётке
                    {
                        CalculateBracket1(i);
                    }
                }
            }
        }

        /// <summary>
        /// Расчёт кронштейн 1 от выбранной позиции
        /// </summary>
        private void CalculateBracket1(int firstPos = 0)
        {
            // Stage Bracket1 also writes the current bracket and washer into the slot, and the
            // calculators below read the bracket from it.
            RebuildResultToStage(Element.Bracket1, firstPos);

            // первый кронштейн
            br1Res = result.BracketResults[firstPos] = BracketCalculator.Factory(br1DB).Calculate(result, firstPos);
            // Each result is stored both in the slot and in the cache field that
            // RebuildResultToStage copies into later slots.
            br1IceRes = CommonData.NeedIce
                ? result.BracketIceResults[firstPos] = BracketCalculator.Factory(br1DB).Calculate(result, firstPos, checking, isIce)
                : null;
            br1RivetRes = result.BracketRivetResults[firstPos] = new RivetCalculator().CalculateBracket(result, firstPos, noIce);
            br1RivetIceRes = CommonData.NeedIce
                ? result.BracketRivetIceResults[firstPos] = new RivetCalculator().CalculateBracket(result, firstPos, isIce)
                : null;

            // Закладка
            anker = result.Ankers[firstPos] = CommonData.Anker1;

            // The wind anchor and its cache are set only when IsAnkerWind is set; otherwise
            // ankerWind keeps its previous value.
            if (CommonData.IsAnkerWind)
            {
                ankerWind = result.AnkersWind[firstPos] = CommonData.Anker1Wind;
            }

            // Anchor calculation runs after the bracket and rivet results for this position are in
            // the slot.
            AnkerCalculator.Factory(br1DB, result).Calculate(result, firstPos);

            if (CommonData.NeedIce == true)
            {
                AnkerCalculator.Factory(br1DB, result).Calculate(result, firstPos, checking, isIce);
            }
        }

        /// <summary>
        /// Компановка результатов
        /// </summary>
        private void ComposeResultsNormalZone(bool ignoreLimite)
        {
            // Remove nulls
            var results1Enumerable = results1.Where(r => r != null && r.CorrectByUserParams == true);

            // Sort
            if (CommonData.SortResult == Data.SortResult.Price)
            {
                // Price sort: the lowest Decor.Price comes first.
                results1 = results1Enumerable.OrderBy(r => r.Decor.Price).ToArray();
            }

            if (CommonData.SortResult == Data.SortResult.ProjectEasy)
            {
                // ProjectEasy sort: the lowest bracket density comes first.
                results1 = results1Enumerable.OrderBy(r => r.Decor.BracketDensity).ToArray();
            }

            // The optimizer passes ignoreLimite to keep every result; otherwise the global
            // ResultLimit caps the list and 0 means no cap. Example: limit 50 with 120 results
            // keeps the first 50 after sorting.
            if (!ignoreLimite)
            {
                int limit = Settings<SettingsCommon>.Instance.ResultLimit;

                if (limit > 0 && limit < results1.Length)
                {
                    results1 = results1.Take(limit).ToArray();
                }
            }

            // Считаем сумму
            foreach (var r in results1)
            {
                // Summaries are calculated only for the results that survive the limit.
                new SummaryCalculator().Calculate(r);
            }
        }

        /// <summary>
        /// Расчёт в зоне углов
        /// </summary>
        private void CalculateAngleZone()
        {
            // Angle zone recalculates each kept normal-zone result, reusing its layout, profiles,
            // brackets and anchors, so results2[i] always pairs with results1[i].
            results2 = new MainResult[results1.Length];

            for (int i = 0; i < results1.Length; i++)
            {
                // Fresh results reuse the normal result's beam and beam output but are created
                // from the current CommonData.
                results2[i] = new MainResult(CommonData, results1[i].BeamDB, Settings<SettingsCalculation>.Instance.CalculateBySNiP);

                results2[i].BeamResult = results1[i].BeamResult;

                for (int j = 0; j < results2[i].VProfilesDB.Length; j++)
                {
                    results2[i].VProfilesDB[j] = results1[i].VProfilesDB[j];
                }

                // Same load order as the normal zone, but wind is applied with WindZone.Angle.
                new LeverCalculator().Calculate(results2[i]);
                new WeightCalculator().Calculate(results2[i]);

                // Временное решение
                WindCalculator.Factory(results2[i].CommonData.WindMode)
                    .Calculate(results2[i], WindZone.Angle);

                // В начале расчётов вертикального профиля
                new IceCalculator().Calculate(results2[i]);

                if (results2[i].CommonData.SubSystemDB.HasHProfile != HProfilesMode.All)
                {
                    // The vertical profile is recalculated with noChecking, unlike the normal-zone
                    // pass.
                    results2[i].VProfileResult = VProfileCalculator.Factory(results2[i]).Calculate(results2[i], noChecking, noIce);

                    if (CommonData.NeedIce == true)
                    {
                        results2[i].VProfileIceResult = VProfileCalculator.Factory(results2[i]).Calculate(results2[i], noChecking, isIce);
                    }
                }

                // Reactions for the angle zone, plus the ice reaction when NeedIce is set.
                new ReactionCalculator().Calculate(results2[i]);

                if (CommonData.NeedIce == true)
                {
                    new ReactionCalculator().Calculate(results2[i], isIce);
                }

                results2[i].WasherDB = results1[i].WasherDB;

                // Every position of the normal result is recalculated, including those filled from
                // the cache in the normal zone.
                for (int j = 0; j < results1[i].BracketCount; j++)
                {
                    // Horizontal profiles are copied and recalculated only at positions that carry
                    // one.
                    if (results2[i].BeamResult.IsHProfile[j])
                    {
                        results2[i].HProfilesDB[j] = results1[i].HProfilesDB[j];
                        results2[i].HProfileResults[j] = new HProfileCalculator().Calculate(results2[i], j, noChecking, noIce);

                        // Расчёт ведётся до первого совпадения
                        results2[i].HProfileRivetResults[j] = new RivetCalculator().CalculateHProfile(results2[i], j, noIce);

                        if (CommonData.NeedIce == true)
                        {
                            results2[i].HProfileIceResults[j] = new HProfileCalculator().Calculate(results2[i], j, noChecking, isIce);

                            // Расчёт ведётся до первого совпадения
                            results2[i].HProfileRivetIceResults[j] = new RivetCalculator().CalculateHProfile(results2[i], j, isIce);
                        }
                    }

                    // Bracket and anchors are copied from the normal result, then recalculated for
                    // the angle-zone loads.
                    var curBracket = results2[i].BracketsDB[j] = results1[i].BracketsDB[j];
                    results2[i].BracketResults[j] = BracketCalculator.Factory(curBracket).Calculate(results2[i], j, noChecking, noIce);

                    // Расчёт ведётся до первого совпадения
                    results2[i].BracketRivetResults[j] = new RivetCalculator().CalculateBracket(results2[i], j, noIce);

                    results2[i].Ankers[j] = results1[i].Ankers[j];

                    if (results2[i].CommonData.IsAnkerWind)
                    {
                        results2[i].AnkersWind[j] = results1[i].AnkersWind[j];
                    }

                    AnkerCalculator.Factory(curBracket, result).Calculate(results2[i], j, noChecking, noIce);

                    if (CommonData.NeedIce == true)
                    {
                        results2[i].BracketIceResults[j] = BracketCalculator.Factory(curBracket).Calculate(results2[i], j, noChecking, isIce);
                        results2[i].BracketRivetIceResults[j] = new RivetCalculator().CalculateBracket(results2[i], j, isIce);// Расчёт ведётся до первого совпадения
                        AnkerCalculator.Factory(curBracket, result).Calculate(results2[i], j, noChecking, isIce);
                    }
                }

                // Decoration is taken from the normal result instead of being recomputed, and the
                // summary is then calculated for the angle zone.
                results2[i].Decor = results1[i].Decor;
                new SummaryCalculator().Calculate(results2[i]);
            }
        }

        /// <summary>
        /// Сравнивает результаты
        /// </summary>
        private void CompareResults()
        {
            // Each result records whether its partner in the other zone passes by SNiP.
            for (int i = 0; i < results1.Length; i++)
            {
                results1[i].Summary.IsCorrectOtherBySNIP = results2[i].Summary.IsCorrectBySNIP;
                results2[i].Summary.IsCorrectOtherBySNIP = results1[i].Summary.IsCorrectBySNIP;
            }
        }

        /// <summary>
        /// Расчёт в нормальном зоне для верхных профилей
        /// </summary>
        private void CalculateNormalZoneTop()
        {
            // One slot per layout × top profile. Example: 3 layouts and 2 top profiles give 6
            // slots. The local mainIndex hides the field.
            topResults1 = new TopProfileResult[topProfilesCalc.Length * beamsTopProfileCalc.Length];

            int mainIndex = 0;

            for (int i = 0; i < beamsTopProfileCalc.Length; i++)
            {
                BeamDB beamDB = beamsTopProfileCalc[i];

                for (int j = 0; j < topProfilesCalc.Length; j++)
                {
                    ProfileDB topProfileDB = topProfilesCalc[j];

                    // Each top result is created from its layout and profile, then weight is
                    // calculated.
                    TopProfileResult currentResult = topResults1[mainIndex] = new TopProfileResult(CommonData, beamDB, topProfileDB);

                    new WeightCalculator().Calculate(currentResult);

                    // Временное решение
                    if (CommonData.IsTopWind == true)
                    {
                        // Wind is applied to top profiles only when IsTopWind is set.
                        WindCalculator.Factory(CommonData.WindMode).Calculate(currentResult, WindZone.Normal);
                    }

                    // Ice loads, and later the ice pass of the calculator, only when NeedIce is
                    // set.
                    if (CommonData.NeedIce == true)
                    {
                        new IceCalculator().Calculate(currentResult);
                    }

                    // The ice pass runs on the result's IceResult rather than on the result
                    // itself.
                    new TopProfileCalculator().Calculate(currentResult);

                    if (CommonData.NeedIce == true)
                    {
                        new TopProfileCalculator().Calculate(currentResult.IceResult);
                    }

                    // Every slot is filled, so the array has no nulls unless an exception stops
                    // the loop.
                    mainIndex++;
                }
            }
        }

        /// <summary>
        /// Компановка результатов для верхных профилей
        /// </summary>
        private void ComposeResultsNormalZoneTop()
        {
            // Remove nulls
            topResults1 = topResults1.Where(r => r != null && r.CorrectByUserParams == true).OrderBy(r => r.Price).ToArray();

            // Top results are always sorted by price and capped by ResultLimit (0 means no cap),
            // with no optimizer exception.
            int limit = Settings<SettingsCommon>.Instance.ResultLimit;

            if (limit > 0 && limit < topResults1.Length)
            {
                topResults1 = topResults1.Take(limit).ToArray();
            }
        }

        /// <summary>
        /// Расчёт в зоне углов для верхных профилей
        /// </summary>
        private void CalculateAngleZoneTop()
        {
            // Angle-zone top results pair by index with the composed normal-zone list.
            topResults2 = new TopProfileResult[topResults1.Length];

            for (int i = 0; i < topResults2.Length; i++)
            {
                // Layout and profile are taken from the normal result; weight, wind, ice and
                // profile calculation repeat with WindZone.Angle.
                BeamDB beamDB = topResults1[i].BeamDB;
                ProfileDB topProfileDB = topResults1[i].ProfileDB;

                TopProfileResult currentResult = topResults2[i] = new TopProfileResult(CommonData, beamDB, topProfileDB);

                new WeightCalculator().Calculate(currentResult);

                // Временное решние
                if (CommonData.IsTopWind == true)
                {
                    WindCalculator.Factory(CommonData.WindMode).Calculate(currentResult, WindZone.Angle);
                }

                if (CommonData.NeedIce == true)
                {
                    new IceCalculator().Calculate(currentResult);
                }

                new TopProfileCalculator().Calculate(currentResult);

                if (CommonData.NeedIce == true)
                {
                    new TopProfileCalculator().Calculate(currentResult.IceResult);
                }
            }
        }

        /// <summary>
        /// Сравнивает результаты для верхных профилей
        /// </summary>
        private void CompareTopResults()
        {
            // Same cross-marking as CompareResults, applied to the top results.
            for (int i = 0; i < topResults1.Length; i++)
            {
                topResults1[i].CorrectOtherBySNIP = topResults2[i].CorrectBySNIP;
                topResults2[i].CorrectOtherBySNIP = topResults1[i].CorrectBySNIP;
            }
        }

        /// <summary>
        /// Создаёт и сопоставляет отчёт
        /// </summary>
        public CalculationStatus Calculate(bool inOptimizer = false, MainResult template = null)
        {
            // Lists are rebuilt first so the calculation follows the current CommonData selection.
            RebuildSystemItems();

            // Только если лицензия активна
            if (!Settings<SettingsGlobal>.Instance.IsSuccessLicense && !Settings<SettingsGlobal>.Instance.IsSuccessFree)
            {
                // Nothing is calculated when neither the license nor the free mode is confirmed in
                // global settings.
                throw new LicenseException();
            }

            // Проверяем статыс расчёта в интернете
            if (!inOptimizer)
            {
                // Outside the optimizer the online status check blocks this thread until it
                // finishes; any status other than Ok is returned before anything is calculated.
                var task = Task.Run(() => WebHelper.GetCalculationStatus(this));
                task.Wait();

                CalculationStatus calculationStatus = task.Result;

                if (calculationStatus != CalculationStatus.Ok)
                {
                    return calculationStatus;
                }
            }

            // Fixed order: layouts, settings, normal zone, composing, top profiles, then the angle
            // zone on the composed lists.
            RebuildBeamCalc(template);

            // Временное решение
            PreCalculate();

            CalculateNormalZone();
            // The optimizer flag also lifts the result limit.
            ComposeResultsNormalZone(inOptimizer);

            if (CommonData.SubSystemDB.HasTopProfiles)
            {
                CalculateNormalZoneTop();
                ComposeResultsNormalZoneTop();
            }

            // allSchemsCount is the slot count of the main loop, skipped and duplicate slots
            // included.
            int calculatedCount = allSchemsCount;
            int reportsCount = results1.Length;

            // Если в первый раз
            if (CommonData.WindData.HasAngleZone)
            {
                // Angle zone only when the wind data has one; counts are doubled because each
                // combination is calculated in both zones. Example: 300 processed and 40 shown
                // appear as 600 and 80.
                CalculateAngleZone();
                CompareResults();

                if (CommonData.SubSystemDB.HasTopProfiles)
                {
                    CalculateAngleZoneTop();
                    CompareTopResults();

                    // Top-profile slots are added to the processed count and the kept top results
                    // to the shown count.
                    calculatedCount += topProfilesCalc.Length * beamsTopProfileCalc.Length;
                    reportsCount += topResults1.Length;
                }

                CalculatedCountMessage = $"Обработано схем: {(calculatedCount * 2):N0}"
                    + $" | Выведено на экран схем: {(reportsCount * 2):N0}";
            }
            else // Если мы повторно считаем в нормальной зоне
            {
                // Without the angle zone the counts are reported as they are.
                if (CommonData.SubSystemDB.HasTopProfiles)
                {
                    calculatedCount += topProfilesCalc.Length * beamsTopProfileCalc.Length;
                    reportsCount += topResults1.Length;
                }

                CalculatedCountMessage = $"Обработано схем: {calculatedCount:N0}"
                    + $" | Выведено на экран схем: {reportsCount:N0}";
            }

            // CalculatedCount stores the count before doubling, even when the message shows it
            // doubled.
            CalculatedCount = calculatedCount;

            return CalculationStatus.Ok;
        }

        /// <summary>
        /// Сообщение расчёта
        /// </summary>
        public string CalculatedCountMessage { get; private set; }

        /// <summary>
        /// Кол-во расчитаных схем
        /// </summary>
        public int CalculatedCount { get; private set; }

        /// <summary>
        /// Печатать отчёт из подготовленных отчётов
        /// </summary>
        public Task PrintReportToWord(string fileName)
        {
            // Each call gets its own token, which the print loop checks between reports.
            tokenSourse = new CancellationTokenSource();
            CancellationToken token = tokenSourse.Token;

            // Printing runs on a background task; a token cancelled before the task starts keeps
            // it from running.
            return Task.Factory.StartNew(() => { PrintReportToWord(fileName, token); }, token);
        }

        /// <summary>
        /// Значение прогресса печати
        /// </summary>
        public int ReportProgressValue { get; private set; }

        /// <summary>
        /// Максимальное значнеи прогресса печати
        /// </summary>
        public int ReportProgressMax { get; private set; }

        /// <summary>
        /// Печатать отчёт
        /// </summary>
        private void PrintReportToWord(string fileName, CancellationToken token)
        {
            // IsReporting is reset in finally even when Word or a reporter throws.
            try
            {
                IsReporting = true;
                // Progress maximum is the printed main reports plus the printed top reports plus
                // one for the title page. Example: 3 main and 2 top give 6.
                ReportProgressMax = reports.Count(r => r.IgnoreReport == false)
                    + topReports.Count(r => r.IgnoreReport == false) + 1;

                // Word is created before any reporter writes to wordDoc.
                CreateWord();

                new TitlePageReporter().Print(wordDoc, CommonData, ReportData);

                // The title page counts as the first progress step.
                ReportProgressValue = 1;
                ReportProgressChanged(this, EventArgs.Empty);

                if (reports.Count(r => r.IgnoreReport == false) > 0)
                {
                    // The normative is taken from the first report in the list, even when that
                    // report is ignored.
                    PrintNormative(reports[0].CommonData);

                    // reportNumber counts printed reports only, so ignored ones leave no gaps in
                    // the numbering.
                    int reportNumber = 0;

                    for (int i = 0; i < reports.Count; i++)
                    {
                        // Cancellation is checked before each report; Word is closed without
                        // saving and nothing more is printed.
                        if (token.IsCancellationRequested)
                        {
                            CloseWord();
                            return;
                        }

                        if (reports[i].IgnoreReport) continue;

                        reportNumber++;
                        // localIndex numbers the sections within one report and restarts at 1 for
                        // each.
                        int localIndex = 1;
                        bool alreadyPrint = false;

                        // Напечатать вступительный лист
                        new IntroReporter().Print(reportNumber, localIndex++, wordDoc, reports[i], ReportData);
                        PrintImage(reportImages, reportNumber);

                        // Напечатать вертикальный профиль
                        if (reports[i].CommonData.HasVProfile)
                        {
                            // The vertical-profile section; alreadyPrint is set when any profile
                            // is reduced.
                            VProfileReporter.Factory(reports[i]).Print(reportNumber, localIndex++, wordDoc);

                            // Max over booleans is true when at least one vertical profile is
                            // reduced.
                            if (reports[i].VProfilesDB.Max(p => p.IsReduced))
                            {
                                alreadyPrint = true;
                            }
                        }
                        else
                        {
                            // Layouts without a vertical profile get a placeholder section
                            // instead.
                            new NoVProfileReporter().Print(reportNumber, localIndex++, wordDoc, reports[i]);
                        }

                        // Horizontal-profile sections only when any position carries a horizontal
                        // profile.
                        if (reports[i].BeamResult.IsHProfile.Max())
                        {
                            // Печать реакций для горизонтальных профилей
                            new HProfilesReactionReporter().Print(localIndex++, wordDoc, reports[i]);

                            // Each distinct profile text is printed once, however many positions
                            // use it.
                            var hpsText = new HashSet<string>(reports[i].HProfilesDB.Where(p => p != null).Select(p => p.Text));

                            // Печать горизонтальных профилей
                            foreach (var hpText in hpsText)
                            {
                                new HProfileReporter().Print(reportNumber, localIndex++, wordDoc, reports[i], hpText, alreadyPrint);

                                if (alreadyPrint && reports[i].HProfilesDB.FirstOrDefault(h => h != null && h.Text == hpText).IsReduced == true)
                                {
                                    alreadyPrint = true;
                                }
                            }

                            // Rivet sections for horizontal profiles only when the report has a
                            // rivet frame.
                            if (reports[i].RivetFrame != null)
                            {
                                // расчет Заклепок для горизонтального профиля
                                new RivetReporter().PrintHProfiles(localIndex++, wordDoc, reports[i]);
                            }
                        }

                        // Печать реакций для кронштейнов
                        new BracketsReactionReporter().Print(localIndex++, wordDoc, reports[i]);

                        // Brackets are grouped by text in the same way; each group is printed
                        // using its first matching bracket.
                        var bracketsText = new HashSet<string>(reports[i].BracketsDB.Select(b => b.Text));

                        // Печать кронштейнов1
                        foreach (var bracketText in bracketsText)
                        {
                            // One bracket section per distinct bracket text.
                            BracketReporter.Factory(reports[i].BracketsDB.First(b => b.Text == bracketText)).Print(reportNumber, localIndex++, wordDoc, reports[i], bracketText);
                        }

                        // Расчёт заклёпок для кронштейнов
                        if (reports[i].RivetFrame != null)
                        {
                            // Rivet sections for brackets, again only with a rivet frame.
                            new RivetReporter().PrintBrackets(localIndex++, wordDoc, reports[i]);
                        }

                        // Печать закладной 1
                        foreach (var bracketText in bracketsText)
                        {
                            // One anchor section per distinct bracket text, with the reporter
                            // chosen from the bracket and the report.
                            AnkerReporter.Factory(reports[i].BracketsDB.First(b => b.Text == bracketText), reports[i]).Print(reportNumber, localIndex++, wordDoc, reports[i], bracketText);
                        }

                        // Разрыв страниц
                        WordService.AddPageBreak(wordDoc);

                        // Progress advances once per printed report, after its page break.
                        ReportProgressValue++;
                        ReportProgressChanged(this, EventArgs.Empty);
                    }

                    // After the main loop, progress jumps to the maximum, even when top reports
                    // are still to be printed.
                    ReportProgressValue = ReportProgressMax;
                    ReportProgressChanged(this, EventArgs.Empty);

                    // Напечатать итоговая таблица
                    new TotalTableReporter().Print(wordDoc, reports);

                    // Напечатать ПОПРАВКИ ОТ СНАБЖЕНИЯ
                    new CommentReporter().Print(wordDoc, reports);
                }

                // A page break separates the two parts only when both have something to print.
                if (reports.Count(r => r.IgnoreReport == false) > 0)
                {
                    if (topReports.Count(r => r.IgnoreReport == false) > 0)
                    {
                        WordService.AddPageBreak(wordDoc);
                    }
                }

                if (topReports.Count(r => r.IgnoreReport == false) > 0)
                {
                    // Top reports get their normative from the first top report.
                    PrintNormative(topReports[0].CommonData);

                    int reportNumber = 0;

                    for (int i = 0; i < topReports.Count; i++)
                    {
                        if (token.IsCancellationRequested)
                        {
                            CloseWord();
                            return;
                        }

                        if (topReports[i].IgnoreReport) continue;

                        reportNumber++;
                        int localIndex = 1;

                        // Top report layout: intro, image, profile section, and a rivet section
                        // when the subsystem has a top rivet.
                        new TopIntroReporter().Print(reportNumber, localIndex++, wordDoc, topReports[i], ReportData);
                        PrintImage(topReportImages, reportNumber);
                        new TopProfileReporter().Print(reportNumber, localIndex++, wordDoc, topReports[i]);

                        if (topReports[i].CommonData.SubSystemDB.RivetTop != null)
                        {
                            new TopProfileRivetReporter().Print(reportNumber, localIndex++, wordDoc, topReports[i]);
                        }

                        WordService.AddPageBreak(wordDoc);

                        ReportProgressValue++;
                        ReportProgressChanged(this, EventArgs.Empty);
                    }

                    // The summary table for top reports comes after all top reports.
                    new TotalTopTableReporter().Print(wordDoc, topReports);
                }

                // The first table of contents in the template is refreshed after all content is
                // added.
                wordDoc.TablesOfContents[1].Update();

                // ShowWord either saves a PDF and closes Word or shows the document, depending on
                // the report settings.
                ShowWord(fileName);
            }
            finally
            {
                IsReporting = false;
            }
        }

        /// <summary>
        /// Печать нужного норматива
        /// </summary>
        private void PrintNormative(MelteRio.Data.CommonData cData)
        {
            // Был ли норматив вставлен
            bool isAppended = false;

            // Первый норматив страны расчёта
            foreach (MelteRio.Data.Normative current in MelteRio.Data.Normative.All)
            {
                // The first normative in Normative.All whose Countries flags include the
                // calculation country is written into the Normative bookmark, and the search stops
                // there.
                if (current.Countries.HasFlag(cData.Country))
                {
                    WordService.AddToBookMark(wordDoc, "Normative", current.Name);
                    isAppended = true;
                    break;
                }
            }

            // Если ничего не нашли, то вставляем СП 20.13330.2016
            if (!isAppended)
            {
                // When no normative matches the country, the SP 20.13330.2016 name is used.
                WordService.AddToBookMark(wordDoc, "Normative", new SP20_13330_2016().Name);
            }
        }

        /// <summary>
        /// Создание файла ворда
        /// </summary>
        private void CreateWord()
        {
            // Word is started hidden so the document is built without being shown.
            wordapp = new _Application
            {
                Visible = false
            };

            // The template file name comes from the wind reporter of the first main report, or of
            // the first top report when there are no main reports, and depends on the PDF setting.
            bool buildReport = Settings<SettingsReportData>.Instance.IsToPDF;
            string windFile = reports.Count > 0
                ? WindReporter.Factory(null, reports[0]).WordFileName(buildReport)
                : WindReporter.Factory(null, topReports[0]).WordFileName(buildReport);

            // The template is looked up in the Report folder under the application base directory.
            object pathToWordPattern = AppDomain.CurrentDomain.BaseDirectory + "Report\\" + windFile;
            object readOnly = false;
            object newTemplate = WdNewDocumentType.wdNewBlankDocument;
            object visible = true;

            // Documents.Add with a template path creates a new document based on that template.
            wordDoc = wordapp.Documents.Add(ref pathToWordPattern, ref readOnly, ref newTemplate, ref visible);
            // Speed mode stays on while building and is switched off in ShowWord when the document
            // is shown.
            WordService.SpeedON(wordDoc);

            // Styles are applied right after the document is created, before any reporter writes.
            SetStyles();
        }

        /// <summary>
        /// Открывает документ ворда
        /// </summary>
        public void ShowWord(string fileName)
        {
            // With export to PDF set in the report settings, the PDF is written and Word closed;
            // otherwise the open document is handed to the user.
            if (Settings<SettingsReportData>.Instance.IsToPDF)
            {
                // The PDF goes to fileName, and Word is closed without saving the document.
                WordService.ToPdf(wordDoc, fileName);
                CloseWord();
            }
            else
            {
                // Word is made visible and speed mode turned off before the document is handed to
                // the user.
                wordapp.Visible = true;
                WordService.SpeedOFF(wordDoc);

                try
                {
                    // A failed activation is ignored; the document is already visible.
                    wordDoc.Activate();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Закрывает word, если он был открыт 
        /// </summary>
        public void CloseWord()
        {
            // Close and Quit both discard changes; the other two optional arguments are passed as
            // Type.Missing.
            object doNotsave = WdSaveOptions.wdDoNotSaveChanges;
            object missing = Type.Missing;
            object falssMissing = Type.Missing;

            // Each step runs only for the objects that were created, so calling this method before
            // CreateWord does nothing.
            if (wordDoc != null)
            {
                wordDoc.Close(ref doNotsave, ref missing, ref falssMissing);
            }

            if (wordapp != null)
            {
                // After Quit the COM wrapper is released with FinalReleaseComObject so the Word
                // process is not kept alive by this reference.
                wordapp.Quit(ref doNotsave, ref missing, ref falssMissing);
                Marshal.FinalReleaseComObject(wordapp);
            }
        }

        /// <summary>
        /// Добавляет в печать или в таблицу Optimizer отчёт со вставкой
        /// </summary>
        public void InsertReport(int index, Schema report)
        {
            // Any non-empty message from the consistency checks rejects the report with
            // ArgumentException holding all messages.
            var errorMessage = CheckResultBeforeAddToReport(report);

            if (!String.IsNullOrEmpty(errorMessage))
            {
                throw new ArgumentException(errorMessage);
            }

            // A deep copy is inserted, so later changes to the passed schema do not reach the
            // report list.
            schemaReports.Insert(index, BinarySerializer.DeepCopy(report));
        }

        /// <summary>
        /// Добавляет в печать или в таблицу Optimizer отчёт
        /// </summary>
        public void AddResultToReport(Schema report)
        {
            // Same checks as InsertReport; the report is appended at the end.
            var errorMessage = CheckResultBeforeAddToReport(report);

            if (!String.IsNullOrEmpty(errorMessage))
            {
                throw new ArgumentException(errorMessage);
            }

            // Also stored as a deep copy.
            schemaReports.Add(BinarySerializer.DeepCopy(report));
        }

        private string CheckResultBeforeAddToReport(Schema report)
        {
            // A fresh checker is used for each check; it compares the report with the lists held
            // by Reports and TopReports.
            var service = new CheckerResultBeforeAddReportService();

            service.Anker(report, Reports);

            // Each group checks against the main schemaReports first and only checks the top schemaReports if
            // that check found nothing, so each group schemaReports at most one source.
            var massage = "";
            massage += service.DeflectCoef(report, Reports);
            if (String.IsNullOrEmpty(massage))
            {
                massage += service.DeflectCoef(report, TopReports);
            }

            var massage1 = "";
            massage1 += service.Responsibility(report, Reports);
            if (String.IsNullOrEmpty(massage1))
            {
                massage1 += service.Responsibility(report, TopReports);
            }

            var massage2 = "";
            massage2 += service.SystemDB(report, Reports);
            if (String.IsNullOrEmpty(massage2))
            {
                massage2 += service.SystemDB(report, TopReports);
            }

            var massage3 = "";
            massage3 += service.WindMode(report, Reports);
            if (String.IsNullOrEmpty(massage3))
            {
                massage3 += service.WindMode(report, TopReports);
            }

            var massage4 = "";
            // Bracket and calculation-setting checks compare only with the main reports, and every
            // message of this group is kept.
            massage4 += service.BracketsArmWeightAnker(report, Reports);
            massage4 += service.EccentricMode(report, Reports);
            massage4 += service.IgnoreBeamCoef(report, Reports);
            massage4 += service.IgnoreBracketDeflect(report, Reports);
            massage4 += service.IsEqualWeight(report, Reports);
            massage4 += service.IsAnkerShift(report, Reports);

            var massage5 = "";
            massage5 += service.WindPersentWithIce(report, Reports);
            if (String.IsNullOrEmpty(massage5))
            {
                massage5 += service.WindPersentWithIce(report, TopReports);
            }

            var massage6 = "";
            massage6 += service.IceCoef(report, Reports);
            if (String.IsNullOrEmpty(massage6))
            {
                massage6 += service.IceCoef(report, TopReports);
            }

            // Messages of all groups are joined, bracket-setting messages first; an empty string
            // means the report is consistent with the lists.
            return massage4 + massage + massage1 + massage2 + massage3 + massage5 + massage6;
        }

        /// <summary>
        /// Изменяет отчёт
        /// </summary>
        public void ChangeReport(Schema report, int index)
        {
            CheckResultBeforeAddToReport(report);

            // The stored entry is the passed object itself, not a deep copy.
            schemaReports[index] = report;
        }

        /// <summary>
        /// Перемещает отчётам в таблице Optimizer или к печати
        /// </summary>
        public void MoveReport(int fromIndex, int toIndex)
        {
            // The two entries are swapped rather than moved, so the schemaReports between them keep
            // their positions.
            var movingReport = schemaReports[fromIndex];
            schemaReports[fromIndex] = schemaReports[toIndex];
            schemaReports[toIndex] = movingReport;
        }

        /// <summary>
        /// Удаляет отчёт из таблицы Optimizer или к печати
        /// </summary>
        public void RemoveReport(int index)
        {
            // Removing shifts later reports down by one, so stored indexes after it change.
            schemaReports.RemoveAt(index);
        }

        /// <summary>
        /// Отчёты
        /// </summary>
        public List<Schema> Reports { get => schemaReports; set => schemaReports = value ?? new List<Schema>(); }

        /// <summary>
        /// Отчёты на верхние профиля
        /// </summary>
        public List<TopSchema> TopReports { get => topSchemaReports; set => topSchemaReports = value ?? new List<TopSchema>(); }

        /// <summary>
        /// Добавляет в печать или в таблицу Optimizer отчёт со вставкой
        /// </summary>
        public void InsertTopReport(int index, TopSchema report)
        {
            // Same checks as for main reports, minus the anchor and bracket-setting group.
            string errorMessage = CheckResultBeforeAddToTopReport(report);

            if (!String.IsNullOrEmpty(errorMessage))
            {
                throw new ArgumentException(errorMessage);
            }

            // Stored as a deep copy, like main reports.
            topSchemaReports.Insert(index, BinarySerializer.DeepCopy(report));
        }

        /// <summary>
        /// Добавляет в печать или в таблицу Optimizer отчёт
        /// </summary>
        public void AddTopResultToTopReport(TopSchema report)
        {
            // Top report appended after the same checks.
            string errorMessage = CheckResultBeforeAddToTopReport(report);

            if (!String.IsNullOrEmpty(errorMessage))
            {
                throw new ArgumentException(errorMessage);
            }

            topSchemaReports.Add(BinarySerializer.DeepCopy(report));
        }

        private string CheckResultBeforeAddToTopReport(TopSchema report)
        {
            // Each group again looks at the main reports first and at the top reports only when
            // the main check returned nothing.
            var service = new CheckerResultBeforeAddReportService();

            var massage = "";
            massage += service.DeflectCoef(report, Reports);
            if (String.IsNullOrEmpty(massage))
            {
                massage += service.DeflectCoef(report, TopReports);
            }

            var massage1 = "";
            massage1 += service.Responsibility(report, Reports);
            if (String.IsNullOrEmpty(massage1))
            {
                massage1 += service.Responsibility(report, TopReports);
            }

            var massage2 = "";
            massage2 += service.SystemDB(report, Reports);
            if (String.IsNullOrEmpty(massage2))
            {
                massage2 += service.SystemDB(report, TopReports);
            }

            var massage3 = "";
            massage3 += service.WindMode(report, Reports);
            if (String.IsNullOrEmpty(massage3))
            {
                massage3 += service.WindMode(report, TopReports);
            }

            var massage5 = "";
            massage5 += service.WindPersentWithIce(report, Reports);
            if (String.IsNullOrEmpty(massage5))
            {
                massage5 += service.WindPersentWithIce(report, TopReports);
            }

            var massage6 = "";
            massage6 += service.IceCoef(report, Reports);
            if (String.IsNullOrEmpty(massage6))
            {
                massage6 += service.IceCoef(report, TopReports);
            }

            // Messages are joined in group order; empty means the top report fits.
            return massage + massage1 + massage2 + massage3 + massage5 + massage6;
        }

        /// <summary>
        /// Перемещает верхному отчётам в таблице Optimizer или к печати
        /// </summary>
        public void MoveTopReport(int fromIndex, int toIndex)
        {
            // Swaps the two entries, like MoveReport, so reports between them keep their places.
            var movingReport = topSchemaReports[fromIndex];
            topSchemaReports[fromIndex] = topSchemaReports[toIndex];
            topSchemaReports[toIndex] = movingReport;
        }

        /// <summary>
        /// Удаляет верхный отчёт из таблицы Optimizer или к печати
        /// </summary>
        public void RemoveTopReport(int index)
        {
            // Later top reports shift down by one.
            topSchemaReports.RemoveAt(index);
        }

        /// <summary>
        /// Перепись прайсов всех зависимых таблиц подсистемы
        /// </summary>
        public string ReloadPrice(SubSystemDB subSystemDB)
        {
            // Delegates to Dal, which returns a message string for the caller.
            return dal.ReloadPrice(subSystemDB);
        }

        /// <summary>
        /// Имеет ли отчёты к печати
        /// </summary>
        public bool IsReporting { get; private set; }

        /// <summary>
        /// Disposes only the print token source; Word is closed through CloseWord, not here.
        /// </summary>
        public void Dispose()
        {
            tokenSourse?.Dispose();
        }

        /// <summary>
        /// Элемент, у которого произошла реакция
        /// </summary>
        private enum Element
        {
            /// <summary>
            /// Stage order read by the &gt;= comparisons in RebuildResultToStage; reordering these
            /// values changes what each stage copies into a slot.
            /// </summary>
            VProfile,
            HProfile1,
            HProfile2,
            Bracket1,
            Bracket2
        }
    }
}
