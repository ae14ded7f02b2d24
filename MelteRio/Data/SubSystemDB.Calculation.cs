using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.Data
{
    /// <summary>
    /// Что модель расчёта узнаёт о подсистеме из каталога: облицовочные профили и вставки
    /// </summary>
    public partial class SubSystemDB
    {
        /// <summary>
        /// В каталоге есть облицовочные (верхние) профили подсистемы
        /// </summary>
        public bool HasTopProfiles => Dal.DBStorage.ProfilesDB.Any(p => p.SubSysIdAsTop != null && p.SubSysIdAsTop.Contains(Id));

        /// <summary>
        /// Профили связываются вставками, если у подсистемы есть вставка
        /// </summary>
        public InsetProfile InsetProfile => InsetDB == null ? InsetProfile.NoInset : InsetProfile.Any;

        /// <summary>
        /// Id подсистемы в каталогах прежних версий (для перевода файлов)
        /// </summary>
        [field: OptionalField]
        public string[] OldIDs { get; set; }

        /// <summary>
        /// Как вставки ставятся по высоте при IsInsetZAuto: на расстоянии DistInsetToBracket или в нуле момента (редактор вставок)
        /// </summary>
        [field: OptionalField]
        public InsetZAutoMode InsetZAutoMode { get; set; }
    }

    /// <summary>
    /// Id профиля в каталогах прежних версий (для перевода файлов)
    /// </summary>
    public partial class ProfileDB
    {
        [field: OptionalField]
        public string[] OldIDs { get; set; }
    }

    /// <summary>
    /// Опорное плечо весовых анкеров по варианту из настроек расчёта
    /// </summary>
    public partial class BracketDB
    {
        /// <summary>
        /// Вариант 1..3 выбирает плечо ArmWeightAnker1..3; плечо, не заданное в базе, заменяется первым
        /// </summary>
        public void SetArmWeightAnker(int armWeightAnkerCase)
        {
            double arm = armWeightAnkerCase == 2 ? ArmWeightAnker2 : armWeightAnkerCase == 3 ? ArmWeightAnker3 : ArmWeightAnker1;
            ArmWeightAnker_Calc = arm > 0 ? arm : ArmWeightAnker1;
        }

        /// <summary>
        /// Id кронштейна в каталогах прежних версий (для перевода файлов)
        /// </summary>
        [field: OptionalField]
        public string[] OldIDs { get; set; }
    }

    /// <summary>
    /// Подсистемы, профили и кронштейны системы в каталоге
    /// </summary>
    public partial class SystemDB
    {
        public List<SubSystemDB> SubSystemsDB => Dal.DBStorage.SubSystemsDB.Where(s => s.SystemId == Id).ToList();

        public List<ProfileDB> ProfilesDB => Dal.DBStorage.ProfilesDB.Where(p => p.SystemId == Id).ToList();

        public List<BracketDB> BracketsDB => Dal.DBStorage.BracketsDB.Where(b => b.SystemId == Id).ToList();
    }
}
