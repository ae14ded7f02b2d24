/*
 * Shows a searchable, filterable picker of systems with their logos and returns the chosen id
 * through SystemId. The constructor copies the given systems into a private list and calls
 * Rebuild. The material checkboxes, the search text and the search button also call Rebuild, which
 * refills the list view and its image list together. Ok or a double-click checks a single-system
 * setting before the form closes with DialogResult.OK. The add button loads files through
 * SystemDBManager, takes its system list and records ReloadedSystems for the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI.Properties;

namespace MelteRio.UI
{
	public class SystemsForm : Form
	{
		private readonly string onlySystem;
		private IContainer components;
		private TextBox tbSearch;
		private CheckBox chbAluminum;
		private CheckBox chbSteel;
		private FlowLayoutPanel pnAlOrSteel;
		private Panel pnSearch;
		private ListView lvSystems;
		private Panel pnSearchText;
		private Button btSearch;
		private TableLayoutPanel pnAdd;
		private Button btAdd;
		private Button btOk;
		private ImageList ilSystems;
		/// <summary>
		/// The form's own copy of the systems, which btAdd_Click replaces as a whole.
		/// </summary>
		private List<SystemDB> systemsDB = new List<SystemDB>();

		public SystemsForm(ReadOnlyCollection<SystemDB> systemsDB, string onlySystem = null)
		{
			InitializeComponent();
			foreach(SystemDB system in systemsDB)
			{
				this.systemsDB.Add(system);
			}
			foreach(SystemDB system in systemsDB)
			{
				ilSystems.Images.Add(system.Logo ?? Resources.NoImage);
			}
			this.onlySystem = onlySystem;
			Rebuild(this, EventArgs.Empty);
		}

		public string SystemId { get; private set; }
		public bool ReloadedSystems { get; private set; }

		private readonly IMessageService messageService = new MessageService();
		private readonly Services.Serializer serializer = new BinarySerializer();

		/// <summary>
		/// A system passes when its material checkbox is ticked and the search box is blank or its
		/// text ContainsSimilar the search. A system of both materials needs only one ticked box.
		/// Items and images are cleared and refilled in the same loop, so item i always uses image
		/// i: with three matches, images 0 to 2 belong to items 0 to 2.
		/// </summary>
		private void Rebuild(object sender, EventArgs e)
		{
			try
			{
				SystemDB[] systems = systemsDB.Where(s =>
					((s.IsAluminum && chbAluminum.Checked) || (s.IsSteel && chbSteel.Checked)) &&
					(String.IsNullOrWhiteSpace(tbSearch.Text) || s.Text.ContainsSimilar(tbSearch.Text)))
					.OrderBy(s => s.Text)
					.ToArray();
				lvSystems.Items.Clear();
				ilSystems.Images.Clear();
				for(int i = 0; i < systems.Length; i++)
				{
					ListViewItem item = new ListViewItem(systems[i].Text) { Tag = systems[i].Id };
					ilSystems.Images.Add(systems[i].Logo ?? Resources.NoImage);
					item.ImageIndex = i;
					lvSystems.Items.Add(item);
				}
			}
			catch(Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		private void lvSystems_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				// Stores the clicked item's id, then btOk_Click reads the selection again and
				// applies the same license check.
				SystemId = (string)lvSystems.SelectedItems[0].Tag;
				btOk_Click(sender, e);
			}
			catch(Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

	    private void btAdd_Click(object sender, EventArgs e)
		{
			try
			{
			    FileManager fileManager = new FileManager(new DocumentInfoSystemDB());
				string[] files = fileManager.GetOpeningFilePathsByDialog();
				// A null result means no files were picked, so nothing changes.
				if(files != null)
				{
					SystemDBManager manager = new SystemDBManager();
					manager.AddSystemsDB(files);
					// Tells the caller after the dialog closes that the database was changed.
					ReloadedSystems = manager.ReloadedSystems;
					systemsDB = manager.SystemsDB;
					Rebuild(this, EventArgs.Empty);
				}
			}
			catch(Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}

		}

		private void btOk_Click(object sender, EventArgs e)
		{
			try
			{
				if(lvSystems.SelectedItems.Count > 0)
				{
					SystemId = (string)lvSystems.SelectedItems[0].Tag;
					// Blocks only when the single-system setting is on, the selection differs from
					// the configured System and onlySystem has text; otherwise the form closes
					// with OK.
					if(Settings<SettingsGlobal>.Instance.IsOnlyOneSystem && SystemId != Settings<SettingsGlobal>.Instance.System && !String.IsNullOrEmpty(onlySystem))
					{
						messageService.ShowError("Лицензия поддерживает только расчет системы " + onlySystem + "\nПродолжение невозможно.");
					}
					else
					{
						DialogResult = DialogResult.OK;
						Close();
					}
				}
				else
				{
					messageService.ShowError("Система не выбрана.\nПродолжение невозможно.");
				}
			}
			catch(Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container owns ilSystems, so its images are released here.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both material checkboxes start checked, so the first Rebuild lists every system.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			chbAluminum = new CheckBox();
			chbSteel = new CheckBox();
			pnAlOrSteel = new FlowLayoutPanel();
			pnSearch = new Panel();
			pnSearchText = new Panel();
			tbSearch = new TextBox();
			btSearch = new Button();
			lvSystems = new ListView();
			ilSystems = new ImageList(components);
			pnAdd = new TableLayoutPanel();
			btOk = new Button();
			btAdd = new Button();
			pnAlOrSteel.SuspendLayout();
			pnSearch.SuspendLayout();
			pnSearchText.SuspendLayout();
			pnAdd.SuspendLayout();
			SuspendLayout();
			// 
			// chbAluminum
			// 
			chbAluminum.AutoSize = true;
			chbAluminum.Checked = true;
			chbAluminum.CheckState = CheckState.Checked;
			chbAluminum.Location = new Point(3, 7);
			chbAluminum.Margin = new Padding(3, 7, 3, 3);
			chbAluminum.Name = "chbAluminum";
			chbAluminum.Size = new Size(115, 21);
			chbAluminum.TabIndex = 1;
			chbAluminum.Text = "Алюминиевая";
			chbAluminum.UseVisualStyleBackColor = true;
			chbAluminum.CheckedChanged += Rebuild;
			// 
			// chbSteel
			// 
			chbSteel.AutoSize = true;
			chbSteel.Checked = true;
			chbSteel.CheckState = CheckState.Checked;
			chbSteel.Location = new Point(124, 7);
			chbSteel.Margin = new Padding(3, 7, 3, 3);
			chbSteel.Name = "chbSteel";
			chbSteel.Size = new Size(88, 21);
			chbSteel.TabIndex = 2;
			chbSteel.Text = "Стальная";
			chbSteel.UseVisualStyleBackColor = true;
			chbSteel.CheckedChanged += Rebuild;
			// 
			// pnAlOrSteel
			// 
			pnAlOrSteel.AutoSize = true;
			pnAlOrSteel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnAlOrSteel.BackColor = Color.Transparent;
			pnAlOrSteel.Controls.Add(chbAluminum);
			pnAlOrSteel.Controls.Add(chbSteel);
			pnAlOrSteel.Dock = DockStyle.Top;
			pnAlOrSteel.Location = new Point(5, 28);
			pnAlOrSteel.Name = "pnAlOrSteel";
			pnAlOrSteel.Size = new Size(872, 31);
			pnAlOrSteel.TabIndex = 3;
			// 
			// pnSearch
			// 
			pnSearch.AutoSize = true;
			pnSearch.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnSearch.BackColor = Color.FromArgb(240, 240, 240);
			pnSearch.BorderStyle = BorderStyle.FixedSingle;
			pnSearch.Controls.Add(pnAlOrSteel);
			pnSearch.Controls.Add(pnSearchText);
			pnSearch.Dock = DockStyle.Top;
			pnSearch.Location = new Point(0, 0);
			pnSearch.Name = "pnSearch";
			pnSearch.Padding = new Padding(5);
			pnSearch.Size = new Size(884, 66);
			pnSearch.TabIndex = 4;
			// 
			// pnSearchText
			// 
			pnSearchText.AutoSize = true;
			pnSearchText.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnSearchText.Controls.Add(tbSearch);
			pnSearchText.Controls.Add(btSearch);
			pnSearchText.Dock = DockStyle.Top;
			pnSearchText.Location = new Point(5, 5);
			pnSearchText.Name = "pnSearchText";
			pnSearchText.Size = new Size(872, 23);
			pnSearchText.TabIndex = 4;
			// 
			// tbSearch
			// 
			tbSearch.Dock = DockStyle.Top;
			tbSearch.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
			tbSearch.ForeColor = Color.Black;
			tbSearch.Location = new Point(0, 0);
			tbSearch.Margin = new Padding(5);
			tbSearch.Name = "tbSearch";
			tbSearch.Size = new Size(840, 23);
			tbSearch.TabIndex = 0;
			tbSearch.TextChanged += Rebuild;
			// 
			// btSearch
			// 
			btSearch.BackColor = Color.FromArgb(0, 153, 255);
			btSearch.Dock = DockStyle.Right;
			btSearch.FlatAppearance.BorderSize = 0;
			btSearch.FlatStyle = FlatStyle.Flat;
			btSearch.Image = Resources.Search;
			btSearch.Location = new Point(840, 0);
			btSearch.Name = "btSearch";
			btSearch.Size = new Size(32, 23);
			btSearch.TabIndex = 3;
			btSearch.UseVisualStyleBackColor = false;
			btSearch.Click += Rebuild;
			// 
			// lvSystems
			// 
			lvSystems.Dock = DockStyle.Fill;
			lvSystems.GridLines = true;
			lvSystems.LargeImageList = ilSystems;
			lvSystems.Location = new Point(0, 66);
			lvSystems.MultiSelect = false;
			lvSystems.Name = "lvSystems";
			lvSystems.ShowGroups = false;
			lvSystems.Size = new Size(884, 450);
			lvSystems.SmallImageList = ilSystems;
			lvSystems.Sorting = SortOrder.Ascending;
			lvSystems.TabIndex = 5;
			lvSystems.UseCompatibleStateImageBehavior = false;
			lvSystems.MouseDoubleClick += lvSystems_MouseDoubleClick;
			// 
			// ilSystems
			// 
			ilSystems.ColorDepth = ColorDepth.Depth32Bit;
			ilSystems.ImageSize = new Size(100, 48);
			ilSystems.TransparentColor = Color.Transparent;
			// 
			// pnAdd
			// 
			pnAdd.AutoSize = true;
			pnAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnAdd.BackColor = Color.FromArgb(240, 240, 240);
			pnAdd.ColumnCount = 2;
			pnAdd.ColumnStyles.Add(new ColumnStyle());
			pnAdd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			pnAdd.Controls.Add(btOk, 1, 0);
			pnAdd.Controls.Add(btAdd, 0, 0);
			pnAdd.Dock = DockStyle.Bottom;
			pnAdd.Location = new Point(0, 516);
			pnAdd.Name = "pnAdd";
			pnAdd.Padding = new Padding(5);
			pnAdd.RowStyles.Add(new RowStyle());
			pnAdd.Size = new Size(884, 45);
			pnAdd.TabIndex = 6;
			// 
			// btOk
			// 
			btOk.AutoSize = true;
			btOk.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btOk.Dock = DockStyle.Right;
			btOk.FlatStyle = FlatStyle.Flat;
			btOk.Location = new Point(799, 8);
			btOk.Name = "btOk";
			btOk.Size = new Size(77, 29);
			btOk.TabIndex = 3;
			btOk.Text = "     Ok     ";
			btOk.UseVisualStyleBackColor = true;
			btOk.Click += btOk_Click;
			// 
			// btAdd
			// 
			btAdd.AutoSize = true;
			btAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btAdd.Dock = DockStyle.Left;
			btAdd.FlatStyle = FlatStyle.Flat;
			btAdd.Location = new Point(8, 8);
			btAdd.Name = "btAdd";
			btAdd.Size = new Size(302, 29);
			btAdd.TabIndex = 2;
			btAdd.Text = "Добавить/заменить систему в базе данных";
			btAdd.UseVisualStyleBackColor = true;
			btAdd.Click += btAdd_Click;
			// 
			// SystemsForm
			// 
			AutoScaleDimensions = new SizeF(7f, 16f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(884, 561);
			Controls.Add(lvSystems);
			Controls.Add(pnAdd);
			Controls.Add(pnSearch);
			Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 204);
			Margin = new Padding(4);
			MinimumSize = new Size(500, 200);
			Name = "SystemsForm";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Выберите навесную фасадную систему";
			pnAlOrSteel.ResumeLayout(false);
			pnAlOrSteel.PerformLayout();
			pnSearch.ResumeLayout(false);
			pnSearch.PerformLayout();
			pnSearchText.ResumeLayout(false);
			pnSearchText.PerformLayout();
			pnAdd.ResumeLayout(false);
			pnAdd.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
