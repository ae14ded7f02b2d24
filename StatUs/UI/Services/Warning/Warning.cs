/*
 * Shows modal warnings that the user can switch off one by one. Show<T> packs the owner window,
 * its model data and any extra items into a Source and passes it to the subclass's Show(Source).
 * That method calls Init, tests its own condition, sets Message and calls the protected Show().
 * The protected Show() skips the dialog when the matching SettingsWarning flag is true, and
 * otherwise shows it and stores the user's choice.
 */
using System.Reflection;
using System.Windows.Forms;
using StatUs.UI.Views;
using Common.Data.Conditions;
using MelteRio.Data;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Views.Settings;

namespace StatUs.UI.Services.Warning
{
    public abstract class Warning
    {
        public const string COPY_FILE_NAME = "CopyFileName";
        public const string V_PROFILE_CONSOLES = "VProfileConsoles";

        protected IWin32Window owner;
        protected Source source;

        protected abstract string SettingsWarningName { get; }

        public abstract bool Show(Source source);

        /// <summary>
        /// The model, common data, subsystem database and the "Reports" list are added only when
        /// the owner implements IHasModel; otherwise a warning that needs them must get them
        /// through items.
        /// </summary>
        public static bool Show<T>(IWin32Window owner, params SourceItem[] items) where T : Warning, new()
        {
            var t = new T();

            var source = new Source();
            source.Add(owner);

            var hasModel = owner as IHasModel;
            if (hasModel != null)
            {
                source.Add(hasModel.Model);
                source.Add(hasModel.Model.CommonData);
                source.Add(hasModel.Model.CommonData.SubSystemDB);
                source.Add(hasModel.Model.Reports, "Reports");
            }

            source.AddRange(items);

            bool result = t.Show(source);
            return result;
        }

        protected void Init(Source source)
        {
            this.source = source;
            owner = source.GetValue<IWin32Window>();
            // The flag is the SettingsWarning property named by SettingsWarningName. The protected
            // Show() depends on this lookup and on owner, so Init must run first.
            settingsPropertyInfo = typeof(SettingsWarning).GetProperty(SettingsWarningName);
        }

        public string Message { get; protected set; }

        public virtual MessageBoxButtons MessageBoxButtons
        {
            get { return MessageBoxButtons.OK; }
        }

        protected PropertyInfo settingsPropertyInfo;

        protected void SettingShow()
        {
            using (var form = new SettingsForm("Предупреждения\\" + SettingsWarningName))
            {
                form.ShowDialog(owner);
            }
        }

        public bool IsDashboard { get; set; }

        protected DialogResult Show()
        {
            if (!IsDashboard)
            {
                var tmpValue = settingsPropertyInfo.GetValue(Settings<SettingsWarning>.Instance);
                // A suppressed warning returns OK without a dialog, so a caller that tests for Yes
                // reads it as a No.
                if ((tmpValue is bool) && (bool) tmpValue)
                {
                    return DialogResult.OK;
                }
            }
            var message = Message;
            var icon = MessageBoxButtons == MessageBoxButtons.OK ? MessageBoxIcon.Warning : MessageBoxIcon.Question;
            using (var form = new MessageForm(message, MessageBoxButtons, icon, SettingShow))
            {
                if (IsDashboard)
                {
                    // In dashboard mode the flag is neither read nor written, so the dialog always
                    // appears.
                    form.IsNoShowMoreVisible = false;
                }
                var result = form.ShowDialog(owner);

                if (form.IsNoShowMore)
                {
                    settingsPropertyInfo.SetValue(Settings<SettingsWarning>.Instance, true);
                    Settings<SettingsWarning>.Save();
                }

                return result;
            }
        }
    }
}
