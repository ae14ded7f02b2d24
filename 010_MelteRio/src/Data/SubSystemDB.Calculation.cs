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
    }
}
