using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MelteRio.BL.Model
{
    /// <summary>
    /// Фасад подсчётов: каталог (базы систем и база файла расчёта), выборки для ввода и отчёты
    /// </summary>
    public sealed partial class Model
    {
        private List<TopSchema> underWindowReports = new List<TopSchema>();

        /// <summary>
        /// Копия модели для другой общей данной (редактор схем, оптимизатор)
        /// </summary>
        public Model(Model model, CommonData cData) : this()
        {
            CalcFileStorage = model.CalcFileStorage;
            VisibleControlState = model.VisibleControlState;
            ReportData = model.ReportData;
            CommonData = cData;
            RebuildSystemItems();
        }

        /// <summary>
        /// База, сохранённая в файле расчёта (пользовательские элементы); у нового файла пустая
        /// </summary>
        public DBStorage CalcFileStorage { get; private set; } = new DBStorage(true) { DBMode = Common.Data.Input.DBMode.CalcFile };

        /// <summary>
        /// Все базы: базы систем и база файла расчёта
        /// </summary>
        public DBStorage AllDBStorage => CalcFileStorage == null ? Dal.DBStorage : Dal.DBStorage + CalcFileStorage;

        /// <summary>
        /// Состояние раскрытых панелей ввода
        /// </summary>
        public VisibleControlState VisibleControlState { get; set; } = new VisibleControlState();

        /// <summary>
        /// Результат упрощённого расчёта в рядовой зоне
        /// </summary>
        public Schema MiniResult1 { get; private set; }

        /// <summary>
        /// Результат упрощённого расчёта в угловой зоне
        /// </summary>
        public Schema MiniResult2 { get; private set; }

        /// <summary>
        /// Отчёты горизонтальных профилей под/над окном
        /// </summary>
        public List<TopSchema> UnderWindowReports { get => underWindowReports; set => underWindowReports = value ?? new List<TopSchema>(); }

        /// <summary>
        /// Все подсистемы всех баз
        /// </summary>
        public List<SubSystemDB> AllSubSystems => AllDBStorage.SubSystemsDB.ToList();

        /// <summary>
        /// Расчётные пролёты
        /// </summary>
        public BeamDB[] BeamsCalc => beamsCalc ?? new BeamDB[0];

        /// <summary>
        /// Выбранные горизонтальные профили 1
        /// </summary>
        public ProfileDB[] HProfiles1Calc => hProfiles1Calc ?? new ProfileDB[0];

        /// <summary>
        /// Выбранные горизонтальные профили 2
        /// </summary>
        public ProfileDB[] HProfiles2Calc => hProfiles2Calc ?? new ProfileDB[0];

        /// <summary>
        /// Второй ряд кронштейнов виден, когда кронштейны разные и схема не между этажами
        /// </summary>
        public bool Bracket2Visible => !CommonData.IsSameBrackets && !IsBetweenFloor;

        /// <summary>
        /// Есть ли у подсистемы нестандартные элементы
        /// </summary>
        public bool CanNoStandard => NoFilterProfilesView.Any(p => p.NoStandard) || NoFilterBracketsView.Any(b => b.NoStandard);

        private string SubSystemId => CommonData.SubSystemDB?.Id;

        private string SystemId => CommonData.SystemDB?.Id;

        private static bool Has(string[] ids, string id) => ids != null && id != null && ids.Contains(id);

        /// <summary>
        /// Профили подсистемы без фильтров пользователя
        /// </summary>
        public ProfileDB[] NoFilterProfilesView => AllDBStorage.ProfilesDB
            .Where(p => Has(p.SubSysIdAsVert, SubSystemId) || Has(p.SubSysIdAsHor, SubSystemId) || Has(p.SubSysIdAsTop, SubSystemId)).ToArray();

        /// <summary>
        /// Кронштейны подсистемы без фильтров пользователя
        /// </summary>
        public BracketDB[] NoFilterBracketsView => Dal.ModelBracketsDB.Concat(CalcFileStorage?.BracketsDB ?? new List<BracketDB>()).Where(b => Has(b.SubSystemsId, SubSystemId)).ToArray();

        /// <summary>
        /// Удлинители подсистемы без фильтров пользователя
        /// </summary>
        public ExtenderDB[] NoFiltersExtendersView => AllDBStorage.ExtendersDB.Where(e => Has(e.SubSystemsId, SubSystemId)).ToArray();

        /// <summary>
        /// Удлинители к каждому выбранному кронштейну
        /// </summary>
        public ExtenderView[] ExtendersView
        {
            get
            {
                if (CommonData.SubSystemDB == null || !CommonData.SubSystemDB.IsExtenders) return new ExtenderView[0];

                var extenders = Filtered(NoFiltersExtendersView);
                return Brackets1Calc.Concat(Brackets2Calc).Distinct().Select(b => new ExtenderView
                {
                    BracketDB = b,
                    ExtendersDB = extenders.Where(e => AllDBStorage.ExtendersDB_BracketsDB.Any(eb => eb.BracketId == b.Id && eb.ExtenderId == e.Id)).ToArray()
                }).ToArray();
            }
        }

        /// <summary>
        /// Вставки подсистемы
        /// </summary>
        public InsetDB[] InsetsView => AllDBStorage.InsetsDB.Where(i => Has(i.SubSystemsId, SubSystemId)).ToArray();

        /// <summary>
        /// Наборы сплавов каркаса подсистемы
        /// </summary>
        public AlloyFrameSetDB[] AlloyFrameSetsDBView => AllDBStorage.AlloyFrameSetsDB.Where(a => Has(a.SubSystemsId, SubSystemId)).ToArray();

        /// <summary>
        /// Анкеры: пользовательские и из баз
        /// </summary>
        public Anker[] AnkersView => AllDBStorage.AnkersDB.ToArray();

        /// <summary>
        /// Заклёпки всех баз
        /// </summary>
        public RivetDB[] RivetsView => AllDBStorage.RivetsDB.ToArray();

        /// <summary>
        /// Облицовки
        /// </summary>
        public FacingDB[] FacingsView => AllDBStorage.FacingsDB.ToArray();

        /// <summary>
        /// Сценарии облицовок системы
        /// </summary>
        public ScenarioFacingDB[] ScenarioFacingsView => AllDBStorage.ScenarioFacingsDB.Where(s => s.SystemId == SystemId).ToArray();

        /// <summary>
        /// Ширины кронштейнов подсистемы
        /// </summary>
        public int[] BracketWidthsView => NoFilterBracketsView.Select(b => b.Width).Where(w => w > 0).Distinct().OrderBy(w => w).ToArray();

        /// <summary>
        /// Названия системы
        /// </summary>
        public SystemTextDB[] SystemTextView => AllDBStorage.SystemTextsDB.Where(t => t.SystemId == SystemId).ToArray();

        /// <summary>
        /// Рычаги линии рычагов подсистемы
        /// </summary>
        public LeverDB[] LeversView => LeversViewDB?.ToArray() ?? new LeverDB[0];

        /// <summary>
        /// Названия прайсов кронштейнов, заданных в подсистемах системы (без заводской цены)
        /// </summary>
        public string[] BracketPricesDBView => AllDBStorage.SubSystemsDB.Where(s => s.SystemId == SystemId)
            .Select(s => s.BracketPrice).Where(p => !string.IsNullOrEmpty(p)).Distinct().ToArray();

        /// <summary>
        /// Облицовочные (верхние) профили подсистемы
        /// </summary>
        public ProfileDB[] GetTopProfiles() => AllDBStorage.ProfilesDB.Where(p => Has(p.SubSysIdAsTop, SubSystemId)).ToArray();

        /// <summary>
        /// Элементы баз, где каждый заменён элементом файла расчёта с тем же Id, если он есть
        /// </summary>
        public IEnumerable<T> GetOverride<T>(IEnumerable<T> items) where T : Common.Data.Input.ItemDB
        {
            if (CalcFileStorage == null) return items;

            var fromFile = CalcFileStorage.RivetsDB.OfType<T>().Concat(CalcFileStorage.ProfilesDB.OfType<T>())
                .Concat(CalcFileStorage.BracketsDB.OfType<T>()).Concat(CalcFileStorage.AnkersDB.OfType<T>()).ToList();
            return items.Select(item => fromFile.FirstOrDefault(i => i.Id == item.Id) ?? item);
        }

        /// <summary>
        /// Модель облицовочного профиля (верхнего или под/над окном)
        /// </summary>
        public ModelTop GetModelTop(TopMode mode, bool isVertAsTop = false) => new ModelTop(this, mode, isVertAsTop);

        /// <summary>
        /// Загрузить файл расчёта
        /// </summary>
        public void Load(StatUsFile file)
        {
            CalcFileStorage = file.DBStorage;
            CommonData = file.CommonData;
            if (file.ReportData != null) ReportData = file.ReportData;
            VisibleControlState = file.VisibleControlState ?? new VisibleControlState();

            underWindowReports.Clear();
            if (file.UnderWindowReports != null) underWindowReports.AddRange(file.UnderWindowReports);

            schemaReports.Clear();
            if (file.Reports != null) schemaReports.AddRange(file.Reports);

            topSchemaReports.Clear();
            if (file.TopReports != null) topSchemaReports.AddRange(file.TopReports);

            MiniResult1 = file.MiniResult1;
            MiniResult2 = file.MiniResult2;

            RebuildSystemItems();
        }

        /// <summary>
        /// Пересобрать выборки после перезагрузки баз
        /// </summary>
        public void Reload() => RebuildSystemItems();

        /// <summary>
        /// Заменить базу файла расчёта
        /// </summary>
        public void Reload(DBStorage storage)
        {
            CalcFileStorage = storage;
            RebuildSystemItems();
        }

        /// <summary>
        /// Проверка: выбранные элементы есть в выборках подсистемы
        /// </summary>
        public void Validate()
        {
            var missing = new List<string>();
            missing.AddRange(CommonData.VProfilesId.Where(id => VProfilesView.All(p => p.Id != id)).Select(id => "вертикальный профиль " + id));
            missing.AddRange(CommonData.Brackets1Id.Where(id => Brackets1View.All(b => b.Id != id)).Select(id => "кронштейн " + id));

            if (missing.Count > 0)
            {
                throw new InvalidDataException("Нет в подсистеме: " + string.Join(", ", missing));
            }
        }

        /// <summary>
        /// Настройки расчёта (норматив и коэффициенты) файла, а без них - текущие из списка настроек
        /// </summary>
        public void SetNormative()
        {
            if (CommonData.SettingsCalculation == null)
            {
                CommonData.SettingsCalculation = Settings<SettingsCalculationList>.Instance.Current;
            }
        }

        #region Отчёты схем

        private List<Schema> schemaReports = new List<Schema>();
        private List<TopSchema> topSchemaReports = new List<TopSchema>();

        /// <summary>
        /// Схемы отчёта; в упрощённом режиме - схема упрощённого расчёта (как InputDataPanel.WarningCutBracket)
        /// </summary>
        public List<Schema> GetReports() => CommonData.CalcMode == CalcMode.Mini ? new List<Schema> { MiniResult1 } : schemaReports.ToList();

        public void AddReports(IEnumerable<Schema> reports) => schemaReports.AddRange(reports.Select(BinarySerializer.DeepCopy));

        public void ChangeMiniReport(Schema miniResult1, Schema miniResult2)
        {
            MiniResult1 = miniResult1;
            MiniResult2 = miniResult2;
        }

        public void ChangeTopReport(TopSchema report, int index) => topSchemaReports[index] = report;

        public void AddTopResultToReport(TopSchema report) => topSchemaReports.Add(BinarySerializer.DeepCopy(report));

        public void AddUnderWindowResultToReport(TopSchema report) => underWindowReports.Add(BinarySerializer.DeepCopy(report));

        public void InsertUnderWindowReport(int index, TopSchema report) => underWindowReports.Insert(index, BinarySerializer.DeepCopy(report));

        public void ChangeUnderWindowReport(TopSchema report, int index) => underWindowReports[index] = report;

        public void RemoveUnderWindowReport(int index) => underWindowReports.RemoveAt(index);

        /// <summary>
        /// Меняет местами два отчёта (как MoveReport)
        /// </summary>
        public void MoveUnderWindowReport(int fromIndex, int toIndex)
        {
            var moving = underWindowReports[fromIndex];
            underWindowReports[fromIndex] = underWindowReports[toIndex];
            underWindowReports[toIndex] = moving;
        }

        #endregion

        #region Отчёт в Word

        private CancellationTokenSource reportTokenSource;

        /// <summary>
        /// Отменить печать отчёта
        /// </summary>
        public void CancelReport()
        {
            reportTokenSource?.Cancel();
            tokenSourse?.Cancel();
        }

        public Task ReportToWordAsync(string fileName, SettingsReportData settings, List<Bitmap> imgs, List<Bitmap> imgsTop, List<Bitmap> imgsUnderWindow)
        {
            reportTokenSource = new CancellationTokenSource();
            var token = reportTokenSource.Token;
            return Task.Factory.StartNew(() => ReportToWord(fileName, imgs, imgsTop, imgsUnderWindow, token), token);
        }

        public void ReportToWord(string fileName, List<Bitmap> imgs, List<Bitmap> imgsTop, List<Bitmap> imgsUnderWindow)
        {
            ReportToWord(fileName, imgs, imgsTop, imgsUnderWindow, CancellationToken.None);
        }

        #endregion
    }
}
