/*
 * Implements the dialog for editing one SettingsCalculationData object, which it hands to the
 * embedded CtrlSettingsCalculationData editor. Whenever the editor raises Rebuilded, the form
 * refreshes its buttons and marks the data as changed. Save and Cancel only set EditorDialogResult
 * and close the form, so the caller reads the outcome after the dialog closes. Reset builds a
 * fresh settings object that keeps the short and full names, then restores the scroll position.
 * Every handler sends exceptions to Error rather than letting them escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Services;

namespace StatUs.UI.Views.Settings {
	/// <summary>
	/// Форма для изменения настроек расчета.
	/// </summary>
	public class FrmSettingsCalculationData: Form {
		#region Native methods

		[DllImport( "user32.dll", EntryPoint = "LockWindowUpdate" )]
		static extern bool NativeLockWindowUpdate( IntPtr hWndLock );

		// Without user32 (Mono) the window just paints while it is rebuilt.
		static bool LockWindowUpdate( IntPtr hWndLock ) {
			// A return of false means either the call failed or user32 is not present; callers
			// ignore the result.
			try { return NativeLockWindowUpdate( hWndLock ); }
			catch( Exception ex ) when( ex is EntryPointNotFoundException || ex is DllNotFoundException ) { return false; }
		}

		#endregion

		#region Private fields

		/// <summary>
		/// Set to true by every Rebuild; the constructor and Cancel read it to decide whether to
		/// ask about saving.
		/// </summary>
		private Boolean isChanged = false;

		private IContainer components = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Settings must be assigned after InitializeComponent, because the property forwards to
		/// ctrlSettings, which does not exist before then. The initial ctrlSettings.Rebuild fires
		/// Rebuilded and so marks the form as changed; the final line clears that flag again, so a
		/// dialog that has only just opened counts as unchanged.
		/// </summary>
		public FrmSettingsCalculationData( SettingsCalculationData settings ) {
			try {
				this.InitializeComponent();
				this.Settings = settings;
				this.Text = "Редактировать настройки '" + this.Settings.FullName + "'";
				this.ctrlSettings.Reload();
				this.Rebuild();

				this.ctrlSettings.Rebuilded += ( s, e ) => this.Rebuild();
				this.ctrlSettings.Rebuild();

				this.btSave.Enabled = this.isChanged = false;
			} catch(Exception ex) { this.Error( ex ); }
		}

		#endregion

		#region Properties

		/// <summary>
		/// Holds no state of its own; it reads and writes the editor control's Settings.
		/// </summary>
		public SettingsCalculationData Settings {
			get { return this.ctrlSettings.Settings; }
			set { this.ctrlSettings.Settings = value; }
		}

		public EditorDialogResult EditorDialogResult { get; set; }

		#endregion

		#region Private methods

		#region LockWindowUpdate

		/// <summary>
		/// Called through ctrlSettings.Rebuilded. Reading Handle creates the window handle if it
		/// does not exist yet. Passing IntPtr.Zero in finally unlocks painting even when the body
		/// throws.
		/// </summary>
		private void Rebuild() {
			try {
				LockWindowUpdate( this.Handle );
				// Кнопка сброса доступна, только если настройки не соответствуют стандарту.
				this.btToDefault.Enabled = !Settings<SettingsCalculationList>.IsDefault( this.Settings );
				// А кнопка сохранения настроек - доступна в любом случае
				this.btSave.Enabled = this.isChanged = true;
			} catch(Exception ex) { this.Error( ex ); } finally { 
				LockWindowUpdate( IntPtr.Zero );
			}
		}

		#endregion

		#region EventHandlers

		/// <summary>
		/// The scroll offset is captured before the settings are replaced, because rebuilding the
		/// editor resets it. The Rebuilded event then runs Rebuild, which recomputes whether reset
		/// is enabled and marks the data as changed.
		/// </summary>
		private void btToDefault_Click( Object sender, EventArgs e ) {
			try {
				SettingsCalculationData std = this.Settings;
				Int32 scroll = this.ctrlSettings.VerticalScroll.Value;
				this.Settings = new SettingsCalculationData() { ShortName = std.ShortName, FullName = std.FullName };
				this.ctrlSettings.Rebuild();
				this.ctrlSettings.VerticalScroll.Value = scroll;
			} catch(Exception ex) { this.Error( ex ); }
		}

		private void btSave_Click( object sender, EventArgs e ) {
			try {
				EditorDialogResult = EditorDialogResult.Save;
				this.Close();
			} catch( Exception ex ) {
				this.Error( ex );
			}
		}

		private void btSaveAs_Click( object sender, EventArgs e ) {
			try {
				
			} catch( Exception ex ) {
				this.Error( ex );
			}
		}

		/// <summary>
		/// Yes records Save and then closes; No records Cancel and then closes; Cancel returns and
		/// keeps the dialog open.
		/// </summary>
		private void btCancel_Click( object sender, EventArgs e ) {
			try {
				if( isChanged ) {
					var res = MessageService.Question( "Сохранить изменения?", MessageBoxButtons.YesNoCancel );
					if( res == DialogResult.Yes )
						this.EditorDialogResult = EditorDialogResult.Save;
					if( res == DialogResult.No )
						this.EditorDialogResult = EditorDialogResult.Cancel;
					if( res == DialogResult.Cancel )
						return;
				}
				this.Close();
			} catch( Exception ex ) {
				this.Error( ex );
			}
		}

		#endregion

		#region Error

		/// <summary>
		/// If BugService.Report itself throws, the text of that second exception is shown instead,
		/// so no error leaves the handler.
		/// </summary>
		private void Error( Exception ex ) {
			try {
				BugService.Report( this, ex );
			} catch( Exception ex1 ) {
				MessageService.Error( ex1.ToString() );
			}
		}

		#endregion

		#endregion

		#region Dispose

		protected override void Dispose( bool disposing ) {
			if( disposing && this.components != null ) {
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettingsCalculationData));
			this.btCancel = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.ctrlSettings = new StatUs.UI.Views.Settings.CtrlSettingsCalculationData();
			this.btToDefault = new System.Windows.Forms.Button();
			this.pnOk = new System.Windows.Forms.TableLayoutPanel();
			this.btSaveAs = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnOk.SuspendLayout();
			this.SuspendLayout();
			// 
			// btCancel
			// 
			this.btCancel.AutoSize = true;
			this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btCancel.FlatAppearance.BorderSize = 0;
			this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btCancel.Location = new System.Drawing.Point(695, 5);
			this.btCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(83, 30);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "Отмена";
			this.btCancel.UseVisualStyleBackColor = false;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// btSave
			// 
			this.btSave.AutoSize = true;
			this.btSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btSave.Enabled = false;
			this.btSave.FlatAppearance.BorderSize = 0;
			this.btSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btSave.Location = new System.Drawing.Point(437, 5);
			this.btSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(106, 30);
			this.btSave.TabIndex = 0;
			this.btSave.Text = "Сохранить";
			this.toolTip.SetToolTip(this.btSave, "Сохранить настройки расчёта для текущего файла");
			this.btSave.UseVisualStyleBackColor = false;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// ctrlSettings
			// 
			this.ctrlSettings.AutoScroll = true;
			this.ctrlSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ctrlSettings.BackColor = System.Drawing.SystemColors.Control;
			this.ctrlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlSettings.Font = new System.Drawing.Font("Tahoma", 10F);
			this.ctrlSettings.Location = new System.Drawing.Point(0, 0);
			this.ctrlSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ctrlSettings.Name = "ctrlSettings";
			this.ctrlSettings.Settings = null;
			this.ctrlSettings.Size = new System.Drawing.Size(782, 513);
			this.ctrlSettings.TabIndex = 8;
			// 
			// btToDefault
			// 
			this.btToDefault.AutoSize = true;
			this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btToDefault.FlatAppearance.BorderSize = 0;
			this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btToDefault.Location = new System.Drawing.Point(3, 3);
			this.btToDefault.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
			this.btToDefault.MaximumSize = new System.Drawing.Size(155, 0);
			this.btToDefault.Name = "btToDefault";
			this.btToDefault.Size = new System.Drawing.Size(137, 30);
			this.btToDefault.TabIndex = 6;
			this.btToDefault.Text = "По умолчанию";
			this.btToDefault.UseVisualStyleBackColor = false;
			this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
			// 
			// pnOk
			// 
			this.pnOk.AutoSize = true;
			this.pnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnOk.ColumnCount = 4;
			this.pnOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOk.Controls.Add(this.btToDefault, 0, 0);
			this.pnOk.Controls.Add(this.btCancel, 3, 0);
			this.pnOk.Controls.Add(this.btSave, 1, 0);
			this.pnOk.Controls.Add(this.btSaveAs, 2, 0);
			this.pnOk.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnOk.Location = new System.Drawing.Point(0, 513);
			this.pnOk.Name = "pnOk";
			this.pnOk.RowCount = 1;
			this.pnOk.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnOk.Size = new System.Drawing.Size(782, 40);
			this.pnOk.TabIndex = 9;
			// 
			// btSaveAs
			// 
			this.btSaveAs.AutoSize = true;
			this.btSaveAs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btSaveAs.FlatAppearance.BorderSize = 0;
			this.btSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btSaveAs.Location = new System.Drawing.Point(551, 5);
			this.btSaveAs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btSaveAs.Name = "btSaveAs";
			this.btSaveAs.Size = new System.Drawing.Size(136, 30);
			this.btSaveAs.TabIndex = 7;
			this.btSaveAs.Text = "Сохранить как";
			this.toolTip.SetToolTip(this.btSaveAs, "Сохранить настройки расчёта для текущего файла");
			this.btSaveAs.UseVisualStyleBackColor = false;
			this.btSaveAs.Visible = false;
			this.btSaveAs.Click += new System.EventHandler(this.btSaveAs_Click);
			// 
			// FrmSettingsCalculationData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(782, 553);
			this.Controls.Add(this.ctrlSettings);
			this.Controls.Add(this.pnOk);
			this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimumSize = new System.Drawing.Size(800, 500);
			this.Name = "FrmSettingsCalculationData";
			this.ShowInTaskbar = false;
			this.Text = "Редактировать параметры расчёта";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.pnOk.ResumeLayout(false);
			this.pnOk.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btSave;
		private CtrlSettingsCalculationData ctrlSettings;
		private System.Windows.Forms.Button btToDefault;
		private System.Windows.Forms.TableLayoutPanel pnOk;
		private System.Windows.Forms.ToolTip toolTip;
		private Button btSaveAs;
	}

}
