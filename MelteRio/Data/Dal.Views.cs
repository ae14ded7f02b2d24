using MelteRio.Data.Service;
using MelteRio.Services;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace MelteRio.Data
{
    /// <summary>
    /// Выборки каталога (Dal.DBStorage) для модели расчёта: системы и подсистемы, элементы
    /// подсистемы с учётом нестандартных, пролёты балок для перебора вариантов
    /// </summary>
    public partial class Dal
    {
        private readonly int maxSpanCount;

        /// <summary>
        /// maxSpanCount - наибольшее кол-во пролётов профиля при переборе балок
        /// </summary>
        public Dal(int maxSpanCount)
        {
            this.maxSpanCount = maxSpanCount > 0 ? maxSpanCount : 1;
        }

        /// <summary>
        /// Кронштейны для модели: с ширинами и вариантами анкеровки (StorageForModel), без него - базовые
        /// </summary>
        public static List<BracketDB> ModelBracketsDB => DBStorage.StorageForModel != null && DBStorage.StorageForModel.BracketsDB.Count > 0
            ? DBStorage.StorageForModel.BracketsDB
            : DBStorage.BracketsDB;

        private static bool Has(string[] ids, string id) => ids != null && id != null && ids.Contains(id);

        public IEnumerable<TableData> IntermediateProfilesDB => IntermediateDB ?? new TableData[0];

        public IEnumerable<FacingDB> WeightsDB => DBStorage.FacingsDB;

        public IEnumerable<Anker> AnkersDB => DBStorage.AnkersDB;

        public IEnumerable<RivetDB> RivetsDB => DBStorage.RivetsDB;

        public ReadOnlyCollection<SystemDB> SystemsDB => DBStorage.SystemsDB.AsReadOnly();

        public SystemDB GetSystemCalc(string systemId) => DBStorage.SystemsDB.FirstOrDefault(s => s.Id == systemId) ?? DBStorage.SystemsDB.FirstOrDefault();

        public SubSystemDB GetSubSystemCalc(string subSystemId) => DBStorage.SubSystemsDB.FirstOrDefault(s => s.Id == subSystemId);

        public SubSystemDB[] GetSubSystemsView(string systemId) => DBStorage.SubSystemsDB.Where(s => s.SystemId == systemId).ToArray();

        /// <summary>
        /// Подсистемы для сохранения в файл расчёта
        /// </summary>
        public ReadOnlyCollection<SubSystemDB> GetSubSystemsToFile() => DBStorage.SubSystemsDB.ToList().AsReadOnly();

        /// <summary>
        /// Подсистемы из файла расчёта заменяют подсистемы каталога с тем же Id
        /// </summary>
        public void ReloadSubSystems(IEnumerable<SubSystemDB> subSystems)
        {
            if (subSystems == null) return;
            foreach (var subSystem in subSystems) ReloadSubSystem(subSystem);
        }

        public void ReloadSubSystem(SubSystemDB subSystem)
        {
            if (subSystem == null) return;
            int i = DBStorage.SubSystemsDB.FindIndex(s => s.Id == subSystem.Id);
            if (i >= 0) DBStorage.SubSystemsDB[i] = subSystem;
            else DBStorage.SubSystemsDB.Add(subSystem);
        }

        /// <summary>
        /// Перечитать каталог с диска
        /// </summary>
        public void ReloadSystems() => Reload();

        /// <summary>
        /// Цены элементов подсистемы берутся из каталога при перечитывании; сообщение об ошибке или пустая строка
        /// </summary>
        public string ReloadPrice(SubSystemDB subSystemDB)
        {
            Reload();
            return GetSubSystemCalc(subSystemDB?.Id) == null ? $"Подсистема {subSystemDB?.Name} не найдена в базах" : "";
        }

        public ProfileDB[] GetVProfilesView(string subSystemId, bool hasHProfile, bool noStandart)
            => DBStorage.ProfilesDB.Where(p => Has(p.SubSysIdAsVert, subSystemId) && (noStandart || !p.NoStandard)).ToArray();

        public ProfileDB[] GetHProfilesView(string subSystemId, bool noStandart)
            => DBStorage.ProfilesDB.Where(p => Has(p.SubSysIdAsHor, subSystemId) && (noStandart || !p.NoStandard)).ToArray();

        public ReadOnlyCollection<ProfileDB> GetTopProfilesView(string subSystemId, bool noStandart)
            => DBStorage.ProfilesDB.Where(p => Has(p.SubSysIdAsTop, subSystemId) && (noStandart || !p.NoStandard)).ToList().AsReadOnly();

        public WasherDB[] GetWashersView(string subSystemId)
            => DBStorage.WashersDB.Where(w => Has(w.SubSystemsId, subSystemId)).ToArray();

        /// <summary>
        /// Кронштейны подсистемы: нестандартные - если разрешены (или для первой позиции), с
        /// горизонтальным профилем - допускающие его, рамные - только при каркасе, весовые - несущие вес
        /// </summary>
        public BracketDB[] GetBracketsView(string subSystemId, bool noStandartFirst, bool isHProfile, bool isFrame, bool noStandart, bool isWeight)
            => ModelBracketsDB.Where(b => Has(b.SubSystemsId, subSystemId)
                    && (noStandart || noStandartFirst || !b.NoStandard)
                    && (isHProfile ? b.AllowHProfile : !b.OnlyWithHProfile)
                    && (isFrame || b.VType != VTypeBracket.Frame)
                    && (isWeight ? !b.NoWeight : !b.NoWind))
                .ToArray();

        public bool HasNoStandart(string subSystemId, bool hasHProfile)
            => DBStorage.ProfilesDB.Any(p => p.NoStandard && (Has(p.SubSysIdAsVert, subSystemId) || (hasHProfile && Has(p.SubSysIdAsHor, subSystemId))))
            || ModelBracketsDB.Any(b => b.NoStandard && Has(b.SubSystemsId, subSystemId));

        private static List<SystemLeverDB> systemLeversDB;
        private static List<LeverDB> leversDB;

        /// <summary>
        /// Таблица рычагов из папки пользователя (SystemLeversDB.xml, LeversDB.xml, копируются при первом запуске);
        /// читается один раз, пока файла нет - пустая
        /// </summary>
        private static List<T> LoadLevers<T>(ref List<T> table, string fileName)
            => table ?? (table = XMLSerializer.Load<List<T>>(Path.Combine(Constants.LocalAppPath, fileName))) ?? new List<T>();

        /// <summary>
        /// Линии рычагов подсистемы и последней - "Задать вручную"
        /// </summary>
        public ReadOnlyCollection<SystemLeverDB> GetSystemLeversView(string subSystemId)
            => LoadLevers(ref systemLeversDB, "SystemLeversDB.xml").Where(s => Has(s.SubsystemsId, subSystemId))
                .Concat(new[] { SystemLeverDB.ByHand }).ToList().AsReadOnly();

        /// <summary>
        /// Рычаги линии: рычаги её системы для её подсистем
        /// </summary>
        public ReadOnlyCollection<LeverDB> GetLeversView(string systemLeverId)
        {
            var systemLever = LoadLevers(ref systemLeversDB, "SystemLeversDB.xml").FirstOrDefault(s => s.Id == systemLeverId);
            return LoadLevers(ref leversDB, "LeversDB.xml")
                .Where(l => systemLever != null && l.SystemId == systemLever.SystemId && (l.SubSystemsId ?? new string[0]).Any(id => Has(systemLever.SubsystemsId, id)))
                .ToList().AsReadOnly();
        }

        /// <summary>
        /// Все балки перебора: длины профилей × консоли × 1..maxSpanCount пролётов
        /// </summary>
        public BeamDB[] GetBeamsCalc(IList<double> consoles, IList<double> lengths, bool isBetweenFloor, InsetProfile insetProfile)
        {
            var beams = new List<BeamDB>();
            foreach (double length in lengths)
                foreach (double console in consoles)
                    for (int spanCount = 1; spanCount <= maxSpanCount; spanCount++)
                    {
                        if (length - 2 * console <= 0) continue;
                        var beamDB = new BeamDBGenerator().Gen(spanCount, length, console, 1);
                        if (beamDB != null) beams.Add(beamDB);
                    }

            return beams.ToArray();
        }

        /// <summary>
        /// Балки облицовочного профиля: пролёт равен шагу, консоли из topLenghts, до manySpanCount пролётов
        /// </summary>
        public BeamDB[] GetBeamsTopCalc(IList<double> topLenghts, double step, bool isManySpans, int manySpanCount)
        {
            var beams = new List<BeamDB>();
            int spans = isManySpans ? System.Math.Max(manySpanCount, 1) : 1;
            foreach (double console in topLenghts)
                for (int spanCount = 1; spanCount <= spans; spanCount++)
                {
                    var beamDB = new BeamDBGenerator().Gen(spanCount, step * spanCount + 2 * console, console, 1);
                    if (beamDB != null) beams.Add(beamDB);
                }

            return beams.ToArray();
        }
    }
}
