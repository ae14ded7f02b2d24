/*
 * Adds a display name and a condition test for warnings listed on the dashboard.
 */
using Common.Data.Conditions;

namespace StatUs.UI.Services.Warning
{
    public abstract class WarningDashboard : Warning
    {
        public abstract string Name { get; }

        public abstract bool NeedShowOnDashboard(Source source);
    }
}
