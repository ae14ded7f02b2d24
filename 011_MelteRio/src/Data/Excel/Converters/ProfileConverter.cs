/*
 * Converts between the profile ids stored in the data and the profile names shown in the sheet,
 * within one system. ProfileConverter maps an id to a name on export and a name to an id on
 * import, and its subclasses narrow the candidate profiles through the Filter hook.
 * MultiLayerImageProfileConverter keeps names on both sides and only checks that the profile
 * exists.
 */
using Common.Data.Input;
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Excel.Converters
{
    public class ProfileConverter : OffsetExcelConverter
    {
        public override string NoFoundError
        {
            get { return "Не найден профиль с названием: "; }
        }

        /// <summary>
        /// This hook is applied in all three methods. The default accepts every profile of the
        /// system.
        /// </summary>
        protected virtual System.Func<ProfileDB, bool> Filter
        {
            get { return pr => true; }
        }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            if (!(value is string id)) return null;

            // An unknown id, or a profile that fails Filter, exports as null instead of throwing.
            var profile = data.ProfilesDB.FirstOrDefault(i => i.SystemId == systemId && i.Id == id && Filter(i));
            return profile?.Name;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            if (!(value is string name)) return null;

            // Import is strict: a trimmed name with no match in this system throws through First.
            var profile = First(data.ProfilesDB, i => i.SystemId == systemId && i.Name == name.Trim() && Filter(i), name);
            return profile?.Id;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            string[] r = data.ProfilesDB
                .Where(i => i.SystemId == systemId && Filter(i))
                .Select(i => i.Name)
                .ToArray();

            return r;
        }
    }

    public class VProfileConverter : ProfileConverter
    {
        protected override System.Func<ProfileDB, bool> Filter
        {
            // Only profiles with at least one entry in SubSysIdAsVert are offered or accepted.
            get { return pr => pr.SubSysIdAsVert != null && pr.SubSysIdAsVert.Any(); }
        }
    }

    public class HProfileConverter : ProfileConverter
    {
        protected override System.Func<ProfileDB, bool> Filter
        {
            // Only profiles with at least one entry in SubSysIdAsHor are offered or accepted.
            get { return pr => pr.SubSysIdAsHor != null && pr.SubSysIdAsHor.Any(); }
        }
    }

    public class MultiLayerImageProfileConverter : OffsetExcelConverter
    {
        public override string NoFoundError
        {
            get { return "Не найден профиль с описанием: "; }
        }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            if (!(value is string name)) return null;

            // Export compares the name exactly, without trimming, and gives null when the name is
            // not in the system. Import trims the name and throws instead.
            var br = data.ProfilesDB.FirstOrDefault(b => b.SystemId == systemId && b.Name == name);
            return br?.Name;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            if (!(value is string name)) return null;

            var br = First(data.ProfilesDB, b => b.SystemId == systemId && b.Name == name.Trim(), name);
            return br?.Name;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var r = data.ProfilesDB
                .Where(b => b.SystemId == systemId)
                .Select(b => b.Name).Distinct();

            return r.ToArray();
        }
    }
}
