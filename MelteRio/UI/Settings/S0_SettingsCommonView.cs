/*
 * A settings page that edits a working copy of the common settings and writes it back only when
 * SaveSettings is called. The constructor builds the controls, takes the copy, may hide some
 * controls, and calls Rebuild to fill them. Each change handler validates the input, stores it in
 * the copy and calls Rebuild again. Rebuild then refreshes every control from the copy and sets
 * the rebuilding flag so its own value changes do not re-enter the handlers.
 */
namespace MelteRio.UI.Settings
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using MelteRio.Settings;
	using StatUs.UI.Views.Settings.SettingsTree;
	
	/// <summary>
	/// Description of S0_SettingsCommonView.
	/// </summary>
	[SettingsPanel("Общие")]
	public partial class S0_SettingsCommonView : UserControl, ISettingsPanel
	{
		/// <summary>
		/// Working copy edited by the handlers; the shared instance changes only in SaveSettings.
		/// </summary>
		SettingsCommon settings;
		IMessageService messageService = new MessageService();
		
		public S0_SettingsCommonView()
		{
			InitializeComponent();
			this.settings = Settings<SettingsCommon>.CopyInstance;
			// For this one product name, every control tagged "Full Version Only" is hidden.
			if(Application.ProductName == "StatUs Kz") {
				HideNeedlessControls(this.Controls);
			}
			this.Rebuild();
		}

		/// <summary>
		/// Walks the control tree recursively, so controls nested inside the flow panel are reached
		/// too; a null Tag does not match.
		/// </summary>
		static void HideNeedlessControls(Control.ControlCollection controls)
		{
			foreach(Control c in controls) {
				if("Full Version Only".Equals(c.Tag)) {
				    c.Visible = false;
				}
				HideNeedlessControls(c.Controls);
			}
		}

		
		public void SaveSettings()
		{
			this.settings.Reload(this.settings);
			Settings<SettingsCommon>.Save();
			// The shared instance is reloaded from the working copy only after Save has run.
			Settings<SettingsCommon>.Instance.Reload(this.settings);
		}
		
		/// <summary>
		/// True while Rebuild assigns control values, because those assignments raise the change
		/// events.
		/// </summary>
		bool rebuilding;
		void Rebuild()
		{
			this.rebuilding = true;
			var edition = Settings<SettingsGlobal>.Instance.Edition;
			this.nudRecentFilesCount.Value = this.settings.RecentFilesCount;
			nudResultLimit.Value = settings.ResultLimit;
			this.chbIsProjectEasyVisible.Checked = this.settings.IsProjectEasyVisible;
			this.chbIsDensityVisible.Checked = this.settings.IsDensityVisible;
			
			// The checkbox is shown only in the Standard edition, but its value is still loaded.
			this.chbIsResponsibility.Visible = edition == Edition.Standard;
			this.chbIsResponsibility.Checked = this.settings.IsResponsibilityInStandard;
			
			this.lbConsolesVProfile.Text = "Список консолей вертикального профиля по умолчанию: ";
			// The first length is added as is and each later one in parentheses, so {0.1, 0.15}
			// gives "...: 0.1(0.15)".
			for (int i = 0; i < settings.LengthsConsoles.Length; i++) {
				if(i==0)
					this.lbConsolesVProfile.Text += settings.LengthsConsoles[i].ToString();
				else
					this.lbConsolesVProfile.Text += "(" + settings.LengthsConsoles[i].ToString() + ")";
			}
			
			// The reset button stays disabled while the copy equals the defaults.
			this.btToDefault.Enabled = !this.settings.IsDefault();
			this.rebuilding = false;
		}
		
		
		void btToDefault_Click(object sender, EventArgs e)
		{
			// This only replaces the working copy; nothing is stored until SaveSettings runs.
			this.settings = Settings<SettingsCommon>.CopyDefault;
			this.Rebuild();
		}
		
		
		void nudRecentFilesCount_ValueChanged(object sender, EventArgs e)
		{
			if(this.rebuilding)
				return;
			var value = (int)this.nudRecentFilesCount.Value;
			// A rejected value such as 5 is not stored, and Rebuild puts the spinner back to the
			// stored count.
			if(value >= 10) {
				this.settings.RecentFilesCount = value;
			} else {
				messageService.ShowError("Выберите значение не менее 10.");
			}
			this.Rebuild();
		}
		

		void nudResultLimit_ValueChanged(object sender, EventArgs e)
		{
			if (this.rebuilding)
				return;
			var value = (int)this.nudResultLimit.Value;
			// Zero means no limit, so 0 and 100 are accepted while 50 is rejected.
			if (value == 0 || value >= 100) {
				this.settings.ResultLimit = value;
			} else {
				this.messageService.ShowError("Выберите ноль чтобы снять ограничение или выберите значение не менее 100.");
			}
			Rebuild();
		}

		
		void chbIsProjectEasyVisible_CheckedChanged(object sender, EventArgs e)
		{
			if(this.rebuilding)
				return;
			var value = chbIsProjectEasyVisible.Checked;
			this.settings.IsProjectEasyVisible = value;
			this.Rebuild();
		}
		
		void chbIsDensityVisible_CheckedChanged(object sender, EventArgs e)
		{
			if(this.rebuilding)
				return;
			var value = chbIsDensityVisible.Checked;
			this.settings.IsDensityVisible = value;
			this.Rebuild();
		}
		
		
		void btConsolesVProfile_Click(object sender, System.EventArgs e)
		{
		    try {
				string text = "";
				for (int i = 0; i < this.settings.LengthsConsoles.Length; i++) {
					text += this.settings.LengthsConsoles[i].ToString();
					if (i != settings.LengthsConsoles.Length - 1)
						text += "\n";
				}
				using (var form = new MelteRio.Controls.TextEditorDialog(text, "Консоли вертикального профиля, м. Перечислите по одной на одну строку.")) {
					if (form.ShowDialog(this) == DialogResult.OK) {
						// Blank lines are dropped before parsing, so a trailing newline adds no
						// value.
						var newValues = form.NewText.Split('\n').Where(t => !String.IsNullOrEmpty(t)).Select(t=>t.ToDouble()).ToList();
						string ExText = "Возможно Вы ввели некорректное значение.\nЗначения должны быть больше нуля.";
						if (newValues.Count == 0) {
							this.messageService.ShowExclamation(ExText);
							return;
						}
						// Any value of zero or less cancels the whole edit; the question appears
						// for each value above 1, and answering anything but Yes leaves the stored
						// lengths unchanged.
						for (int i = 0; i < newValues.Count; i++) {
							if (newValues[i] <= 0) {
								this.messageService.ShowExclamation(ExText);
								return;
							} else if(newValues[i] > 1) {
								if(this.messageService.ShowQuestion("Значения необходимо ввести в метрах.\nВы уверены, что значения введены в метрах?") != DialogResult.Yes) {
									return;
								}
							}
						}
						settings.LengthsConsoles = newValues.ToArray();
						Rebuild();
					}
				}
			} catch (Exception ex) {
				// Any exception raised in the block is reported instead of leaving the handler.
				this.messageService.ReportException(ex, false, true);
			}
		}
		
	    void ChbIsResponsibility_CheckedChanged(object sender, System.EventArgs e)
	    {
	        if(this.rebuilding)
	            return;
	        var value = this.chbIsResponsibility.Checked;
	        this.settings.IsResponsibilityInStandard = value;
	        this.Rebuild();
	    }
	}
}
