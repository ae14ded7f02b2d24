/*
 * Lets the user pick a facade system from the list shown in systemsControl, add or replace systems
 * from database files, and confirm the choice. The constructor fills the list. The add button
 * reloads the list from a SystemDBManager and records ReloadedSystems. Ok, from the button or the
 * control's Ok event, stores SystemId and closes with DialogResult.OK unless the choice is
 * rejected. Exceptions in each handler are passed to BugService instead of propagating.
 */
using MelteRio.Data;
using MelteRio.Settings;
using MelteRio.UI.Services;
using MelteRio.UI.Views.Settings.Mobile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelteRio.UI.Views.Data_base
{
    public partial class SystemsForm : Form
    {
        /// <summary>
        /// When null or empty, the single-system license check in btOk_Click is skipped.
        /// </summary>
        private readonly String _onlySystem;//Система, отсутствие которой не допускает продолжения работы
        private readonly IMessageService _messageService = new MessageService();

        public SystemsForm(IEnumerable<SystemDB> systemsDb, String onlySystem = null)
        {

            try
            {
                InitializeComponent();
                _onlySystem = onlySystem;
                Rebuild(systemsDb);
            }
            catch (Exception ex)
            {
                // The exception is reported rather than thrown, so the caller still receives a
                // form instance.
                BugService.Report(this, ex, null);
            }
        }

        /// <summary>
        /// Id выбранной системы
        /// </summary>
        public String SystemId { get; private set; }

        /// <summary>
        /// Признак того, что был добавлен новый файл базы данных
        /// </summary>
        public Boolean ReloadedSystems { get; private set; }

        private void Rebuild(IEnumerable<SystemDB> systemsDb)
        {
            // ToArray takes a snapshot, so later changes to the source sequence do not reach the
            // control.
            systemsControl.Systems = systemsDb.ToArray();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            try
            {
                var manager = new FileManager(new DocumentInfoSystemDB());
                var fileNames = manager.GetOpeningFilePathsByDialog();
                // On null no files are added and the current list stays as it is.
                if (fileNames != null)
                {
                    var systemDBManager = new SystemDBManager();
                    systemDBManager.AddSystemsDB(fileNames);
                    // Copied so the caller can learn after the dialog closes that systems were
                    // reloaded.
                    ReloadedSystems = systemDBManager.ReloadedSystems;
                    Rebuild(systemDBManager.SystemsDB);
                }
            }
            catch (Exception ex)
            {
                BugService.Report(this, ex, null);
            }

        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (systemsControl.SystemDB != null)
                {
                    SystemId = systemsControl.SystemDB.Id;
                    // Rejected only when the license allows one system, the chosen id differs from
                    // the configured one, and an only-system name was given; SystemId stays set
                    // but the form remains open.
                    if(Settings<SettingsGlobal>.Instance.IsOnlyOneSystem && SystemId != Settings<SettingsGlobal>.Instance.System && !String.IsNullOrEmpty(_onlySystem))
                    {
                        _messageService.ShowError("Лицензия поддерживает только расчет системы "+ _onlySystem+"\nПродолжение невозможно.");
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    
                }
                else
                {
                    _messageService.ShowError("Система не выбрана.\nПродолжение невозможно.");
                }                    
            }
            catch (Exception ex)
            {
                BugService.Report(this, ex, null);
            }
        }
    }
}
