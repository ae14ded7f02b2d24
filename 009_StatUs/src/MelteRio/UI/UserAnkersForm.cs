/*
 * A Windows Forms editor for a list of Anker records, shown in a virtual-mode grid with three
 * columns: wall text, maximum force and description. The parameterless constructor works on a
 * file: it loads the list from an XML file under local application data and shows the open, save
 * and default panels. The other constructor edits a list passed in by the caller and shows Ok and
 * Cancel. Every edit changes Ankers and then calls Rebuild, which resyncs the grid rows, the
 * buttons and the two right-click menus built from the walls and infos sets. Saving goes through
 * the file manager, which calls back into TrySaveFile.
 */
namespace MelteRio.UI {
	using MelteRio.BL;
	using MelteRio.Data;
	using MelteRio.Services;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Forms;

	public class UserAnkersForm : Form, IFormHasFile {
		IDocumentInfo docinfo = new DocumentInfoAnkersDB();
		IFileManager fileManager;
		IMessageService messageService = new MessageService();
		/// <summary>
		/// Distinct wall and description values offered in the right-click menus; values the user
		/// types are added here too.
		/// </summary>
		HashSet<string> walls = new HashSet<string>();
		HashSet<string> infos = new HashSet<string>();
		/// <summary>
		/// Guard that makes nested calls to Rebuild return at once while it is already running.
		/// </summary>
		bool updating;
		static readonly Serializer serializer = new XMLSerializer();
		string defaultFilePath;
		/// <summary>
		/// Both ',' and '.' typed in the force column are replaced with this separator. For
		/// example, "1.5" on a culture that uses ',' becomes "1,5" and parses as 1.5.
		/// </summary>
		string defaultSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

		IContainer components;
		FlowLayoutPanel pnOkCancel;
		Button btCancel;
		Button btOk;
		FlowLayoutPanel pnUpDown;
		Button btUp;
		Button btDown;
		DataGridView dgvAnkers;
		Button btAdd;
		Button btDelete;
		ContextMenuStrip menuWall;
		ContextMenuStrip menuInfo;
		FlowLayoutPanel pnOpenSave;
		Button btOpen;
		ToolTip ttip;
		Button btSave;
		Button btSaveAs;
		FlowLayoutPanel pnDefault;
		Button btDefault;
		DataGridViewTextBoxColumn Column15;
		DataGridViewTextBoxColumn Column16;
		DataGridViewTextBoxColumn Column17;
		Label lbHelp;

		public UserAnkersForm() {
			InitializeComponent();
			Text = "База данных анкеров";
			pnOpenSave.Visible = pnDefault.Visible = true;
			pnOkCancel.Visible = false;
			fileManager = new FileManager(docinfo);
			FileCategory = FileCategory.AnkersDB;
			FileName = defaultFilePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\MelteRio\\StatUs\\AnkersDB.xml";
			Ankers = new List<Anker>();
			ReloadAnkers(defaultFilePath);
			// ReloadAnkers ends in Rebuild, which marks the data unsaved, so the flag is reset
			// after the initial load.
			IsFileSaved = true;
		}

		public UserAnkersForm(List<Anker> ankers, IEnumerable<string> walls, IEnumerable<string> infos) {
			InitializeComponent();
			pnOpenSave.Visible = pnDefault.Visible = false;
			pnOkCancel.Visible = true;
			FileCategory = FileCategory.Unknown;
			// The caller's list object is kept and edited directly, so edits are already in it
			// even when the form is cancelled.
			Ankers = ankers;
			this.walls.UnionWith(walls);
			this.walls.Add("Блоки из керамзитобетона");
			this.infos.UnionWith(infos);
			Rebuild();
		}

		public List<Anker> Ankers { get; }

		public FileCategory FileCategory { get; }

		public string FileName { get; }

		public bool IsFileSaved { get; private set; }

		/// <summary>
		/// The list is emptied and refilled because Ankers is get-only. The menu sets are then
		/// rebuilt from non-blank loaded values, plus the fixed wall entry.
		/// </summary>
		void ReloadAnkers(string filePath) {
			var loaded = serializer.Load<List<Anker>>(filePath);
			Ankers.Clear();
			Ankers.AddRange(loaded);
			walls = new HashSet<string>(
				from a in Ankers
				select a.WallText into t
				where !string.IsNullOrWhiteSpace(t)
				select t);
			infos = new HashSet<string>(
				from a in Ankers
				select a.Text into t
				where !string.IsNullOrWhiteSpace(t)
				select t);
			walls.Add("Блоки из керамзитобетона");
			Rebuild();
		}

		void Rebuild() {
			if(updating) {
				return;
			}
			try {
				updating = true;
				dgvAnkers.Visible = Ankers.Count > 0;
				// Setting RowCount to zero first makes the grid drop every old row before the new
				// count is applied.
				if(dgvAnkers.RowCount != Ankers.Count) {
					dgvAnkers.RowCount = 0;
					dgvAnkers.RowCount = Ankers.Count;
				}
				dgvAnkers.Invalidate();
				RebuildButtons();
				menuWall.Items.Clear();
				foreach(string wall in walls) {
					// Each handler captures its own menu text and writes it to the row of the
					// current cell. Raising and lowering RowCount by one makes the grid redraw its
					// rows.
					menuWall.Items.Add(wall).Click += (s, e) => {
						Ankers[dgvAnkers.CurrentCell.RowIndex].WallText = wall;
						IsFileSaved = false;
						dgvAnkers.RowCount++;
						dgvAnkers.RowCount--;
					};
				}
				menuInfo.Items.Clear();
				foreach(string info in infos) {
					menuInfo.Items.Add(info).Click += (s, e) => {
						Ankers[dgvAnkers.CurrentCell.RowIndex].Text = info;
						IsFileSaved = false;
						dgvAnkers.Invalidate();
					};
				}
				dgvAnkers.RowCount++;
				dgvAnkers.RowCount--;
				// Any rebuild, including one after add, delete or move, marks the data as unsaved.
				IsFileSaved = false;
			} catch(Exception ex) {
				messageService.ReportException(ex);
			} finally {
				updating = false;
			}
		}

		void RebuildButtons() {
			btDelete.Enabled = Ankers.Count > 0;
			if(dgvAnkers.CurrentCell != null) {
				btUp.Enabled = dgvAnkers.CurrentCell.RowIndex > 0;
				btDown.Enabled = dgvAnkers.CurrentCell.RowIndex < (dgvAnkers.RowCount - 1);
			} else {
				btUp.Enabled = btDown.Enabled = false;
			}
		}

		void dgvAnkers_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
			try {
				// While Rebuild is resizing the grid, the row count can differ from the list, and
				// indexing could go out of range, so no value is supplied.
				if(dgvAnkers.RowCount != Ankers.Count) {
					return;
				}
				switch(e.ColumnIndex) {
					case 0:
						e.Value = Ankers[e.RowIndex].WallText;
						break;
					case 1:
						e.Value = Ankers[e.RowIndex].ForceMax;
						break;
					case 2:
						e.Value = Ankers[e.RowIndex].Text;
						break;
				}
			} catch(Exception ex) {
				messageService.ReportException(ex);
			}
		}

		void dgvAnkers_CellValuePushed(object sender, DataGridViewCellValueEventArgs e) {
			try {
				switch(e.ColumnIndex) {
					case 0:
						// A cleared cell has a null Value. ToString then throws, the exception
						// goes to ReportException, and the record keeps its old text.
						Ankers[e.RowIndex].WallText = e.Value.ToString();
						walls.Add(e.Value.ToString());
						break;
					case 1:
						// A null value parses as 0 and negative results are stored as 0. Text that
						// is not a number throws FormatException, shows the error message and
						// leaves ForceMax unchanged.
						double val = Convert.ToDouble((e.Value ?? "0").ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator));
						Ankers[e.RowIndex].ForceMax = val < 0 ? 0d : val;
						break;
					case 2:
						Ankers[e.RowIndex].Text = e.Value.ToString();
						infos.Add(e.Value.ToString());
						break;
				}
				Rebuild();
			} catch(FormatException) {
				messageService.ShowError("Введите число");
			} catch(Exception ex) {
				messageService.ReportException(ex);
			}
		}

		void btAdd_Click(object sender, EventArgs e) {
			Ankers.Add(new Anker());
			Rebuild();
		}

		void btDelete_Click(object sender, EventArgs e) {
			// Delete is enabled only when the list is not empty.
			var anker = Ankers[dgvAnkers.CurrentCell.RowIndex];
			Ankers.Remove(anker);
			Rebuild();
		}

		void btUp_Click(object sender, EventArgs e) {
			int index = dgvAnkers.CurrentCell.RowIndex;
			MoveAnker(index, index - 1);
			Rebuild();
		}

		void btDown_Click(object sender, EventArgs e) {
			int index = dgvAnkers.CurrentCell.RowIndex;
			MoveAnker(index, index + 1);
			Rebuild();
		}

		/// <summary>
		/// The two records swap places. Up and Down are enabled only when the neighbour row exists.
		/// The current cell then follows the moved record: moving row 2 up swaps rows 2 and 1 and
		/// selects row 1.
		/// </summary>
		void MoveAnker(int fromIndex, int toIndex) {
			Anker temp = Ankers[fromIndex];
			Ankers[fromIndex] = Ankers[toIndex];
			Ankers[toIndex] = temp;
			dgvAnkers.RefreshEdit();
			dgvAnkers.CurrentCell = dgvAnkers[dgvAnkers.CurrentCell.ColumnIndex, toIndex];
		}

		void dgvAnkers_SelectionChanged(object sender, EventArgs e) {
			RebuildButtons();
		}

		void dgvAnkers_MouseDown(object sender, MouseEventArgs e) {
			DataGridView.HitTestInfo i = dgvAnkers.HitTest(e.X, e.Y);
			// A right-click makes the clicked cell current, so the menu handlers, which read
			// CurrentCell, act on that row.
			if(i.Type == DataGridViewHitTestType.Cell && e.Button == MouseButtons.Right) {
				dgvAnkers.CurrentCell = dgvAnkers[i.ColumnIndex, i.RowIndex];
			}
		}

		void btOk_Click(object sender, EventArgs e) {
			SaveAndExit();
		}

		void SaveAndExit() {
			if(IsError()) {
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Stops at the first record with a blank wall text, shows one error and blocks Ok and
		/// saving.
		/// </summary>
		bool IsError() {
			foreach(Anker anker in Ankers) {
				if(string.IsNullOrWhiteSpace(anker.WallText)) {
					messageService.ShowError("Поле \"Стена\" заполнено не у всех анкеров\nПродолжение невозможно.");
					return true;
				}
			}
			return false;
		}

		private void btCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		void btDefault_Click(object sender, EventArgs e) {
			try {
				// Loads from the application folder, but FileName still points to the local data
				// file, so a later save writes there.
				string filePath = AppDomain.CurrentDomain.BaseDirectory + "\\Input\\DataBaseFiles\\AnkersDB.xml";
				ReloadAnkers(filePath);
			} catch(Exception ex) {
				messageService.ReportException(ex);
			}
		}

		void btOpen_Click(object sender, EventArgs e) {
			try {
				string[] fileNames = fileManager.GetOpeningFilePathsByDialog();
				if(fileNames != null) {
					// Only the first selected file is loaded.
					ReloadAnkers(fileNames[0]);
				}
			} catch(Exception ex) {
				messageService.ReportException(ex);
			}
		}

		void btSave_Click(object sender, EventArgs e) {
			try {
				if(fileManager.TrySaveFile(this)) {
					ShowMessageAfterSave();
				}
			} catch(Exception ex) {
				messageService.ReportException(ex);
			}
		}

		void btSaveAs_Click(object sender, EventArgs e) {
			try {
				fileManager.TrySaveAsFile(this);
			} catch(Exception ex) {
				messageService.ReportException(ex);
			}
		}

		void ShowMessageAfterSave() {
			messageService.ShowMessage("Изменения в базе данных сохранены.\nЧтобы изменения вступили в силу перезапустите приложение.");
		}

		/// <summary>
		/// Called back by the file manager with the target path. After validation the whole list is
		/// serialized; any failure is reported and returns false.
		/// </summary>
		public bool TrySaveFile(string filePath) {
			try {
				if(IsError()) {
					return false;
				}
				serializer.Save(filePath, Ankers);
				IsFileSaved = true;
				return true;
			} catch(Exception ex) {
				messageService.ReportException(ex);
				return false;
			}
		}

		void AnkersForm_FormClosing(object sender, FormClosingEventArgs e) {
			try {
				// Only the file-based form prompts on close. The close is cancelled when the file
				// manager's closing save returns false. The earlier flag lets the notice appear
				// only if the prompt actually saved.
				if(FileCategory != FileCategory.Unknown) {
					bool wasSaved = IsFileSaved;
					e.Cancel = !fileManager.TrySaveFileOnClosing(this);
					if(!wasSaved && IsFileSaved) {
						ShowMessageAfterSave();
					}
				}
			} catch(Exception ex) {
				messageService.ReportException(ex);
			}
		}

		void UserAnkersForm_KeyDown(object sender, KeyEventArgs e) {
			// KeyPreview lets the form see Ctrl+Enter before the grid and run the same validation
			// as Ok.
			if(e.Control && e.KeyCode == Keys.Enter) {
				SaveAndExit();
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. lbHelp fills the same area as the grid and shows through when Rebuild
		/// hides an empty grid. Each text column gets its own menu, and VirtualMode makes cells
		/// read and write through the CellValueNeeded and CellValuePushed handlers.
		/// </summary>
		void InitializeComponent() {
			components = new Container();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UserAnkersForm));
			pnOkCancel = new FlowLayoutPanel();
			btCancel = new Button();
			btOk = new Button();
			pnUpDown = new FlowLayoutPanel();
			btAdd = new Button();
			btUp = new Button();
			btDown = new Button();
			btDelete = new Button();
			dgvAnkers = new DataGridView();
			Column15 = new DataGridViewTextBoxColumn();
			menuWall = new ContextMenuStrip(components);
			Column16 = new DataGridViewTextBoxColumn();
			Column17 = new DataGridViewTextBoxColumn();
			menuInfo = new ContextMenuStrip(components);
			pnOpenSave = new FlowLayoutPanel();
			btOpen = new Button();
			btSave = new Button();
			btSaveAs = new Button();
			ttip = new ToolTip(components);
			pnDefault = new FlowLayoutPanel();
			btDefault = new Button();
			lbHelp = new Label();
			pnOkCancel.SuspendLayout();
			pnUpDown.SuspendLayout();
			((ISupportInitialize)dgvAnkers).BeginInit();
			pnOpenSave.SuspendLayout();
			pnDefault.SuspendLayout();
			SuspendLayout();
			// pnOkCancel
			pnOkCancel.AutoSize = true;
			pnOkCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnOkCancel.BackColor = Color.FromArgb(240, 240, 240);
			pnOkCancel.Controls.Add(btCancel);
			pnOkCancel.Controls.Add(btOk);
			pnOkCancel.Dock = DockStyle.Bottom;
			pnOkCancel.FlowDirection = FlowDirection.RightToLeft;
			pnOkCancel.Location = new Point(0, 437);
			pnOkCancel.Name = "pnOkCancel";
			pnOkCancel.Padding = new Padding(3);
			pnOkCancel.Size = new Size(829, 48);
			pnOkCancel.TabIndex = 1;
			// btCancel
			btCancel.AutoSize = true;
			btCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btCancel.DialogResult = DialogResult.Cancel;
			btCancel.FlatStyle = FlatStyle.Flat;
			btCancel.Location = new Point(729, 6);
			btCancel.Name = "btCancel";
			btCancel.Size = new Size(91, 36);
			btCancel.TabIndex = 1;
			btCancel.Text = "Отмена";
			btCancel.UseVisualStyleBackColor = false;
			btCancel.Click += btCancel_Click;
			// btOk
			btOk.AutoSize = true;
			btOk.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btOk.FlatStyle = FlatStyle.Flat;
			btOk.Location = new Point(629, 6);
			btOk.Name = "btOk";
			btOk.Size = new Size(94, 36);
			btOk.TabIndex = 0;
			btOk.Text = "    Ok    ";
			btOk.UseVisualStyleBackColor = false;
			btOk.Click += btOk_Click;
			// pnUpDown
			pnUpDown.AutoSize = true;
			pnUpDown.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnUpDown.BackColor = Color.FromArgb(240, 240, 240);
			pnUpDown.Controls.Add(btAdd);
			pnUpDown.Controls.Add(btUp);
			pnUpDown.Controls.Add(btDown);
			pnUpDown.Controls.Add(btDelete);
			pnUpDown.Dock = DockStyle.Right;
			pnUpDown.Location = new Point(789, 50);
			pnUpDown.Margin = new Padding(0);
			pnUpDown.Name = "pnUpDown";
			pnUpDown.Size = new Size(40, 387);
			pnUpDown.TabIndex = 4;
			// btAdd
			btAdd.BackColor = Color.Transparent;
			btAdd.BackgroundImageLayout = ImageLayout.Center;
			btAdd.FlatAppearance.BorderSize = 0;
			btAdd.FlatStyle = FlatStyle.Flat;
			btAdd.Image = Properties.Resources.Plus;
			btAdd.Location = new Point(0, 0);
			btAdd.Margin = new Padding(0);
			btAdd.Name = "btAdd";
			btAdd.Size = new Size(40, 40);
			btAdd.TabIndex = 6;
			btAdd.UseVisualStyleBackColor = false;
			btAdd.Click += btAdd_Click;
			// btUp
			btUp.BackColor = Color.Transparent;
			btUp.BackgroundImageLayout = ImageLayout.Center;
			btUp.Enabled = false;
			btUp.FlatAppearance.BorderSize = 0;
			btUp.FlatStyle = FlatStyle.Flat;
			btUp.Image = Properties.Resources.Up;
			btUp.Location = new Point(0, 40);
			btUp.Margin = new Padding(0);
			btUp.Name = "btUp";
			btUp.Size = new Size(40, 40);
			btUp.TabIndex = 2;
			btUp.UseVisualStyleBackColor = false;
			btUp.Click += btUp_Click;
			// btDown
			btDown.BackColor = Color.Transparent;
			btDown.BackgroundImageLayout = ImageLayout.Center;
			btDown.Enabled = false;
			btDown.FlatAppearance.BorderSize = 0;
			btDown.FlatStyle = FlatStyle.Flat;
			btDown.Image = Properties.Resources.Down;
			btDown.Location = new Point(0, 80);
			btDown.Margin = new Padding(0);
			btDown.Name = "btDown";
			btDown.Size = new Size(40, 40);
			btDown.TabIndex = 4;
			btDown.UseVisualStyleBackColor = false;
			btDown.Click += btDown_Click;
			// btDelete
			btDelete.BackColor = Color.Transparent;
			btDelete.BackgroundImageLayout = ImageLayout.Center;
			btDelete.Enabled = false;
			btDelete.FlatAppearance.BorderSize = 0;
			btDelete.FlatStyle = FlatStyle.Flat;
			btDelete.Image = Properties.Resources.Close32;
			btDelete.Location = new Point(0, 120);
			btDelete.Margin = new Padding(0);
			btDelete.Name = "btDelete";
			btDelete.Size = new Size(40, 40);
			btDelete.TabIndex = 5;
			btDelete.UseVisualStyleBackColor = false;
			btDelete.Click += btDelete_Click;
			// dgvAnkers
			dgvAnkers.AllowUserToAddRows = false;
			dgvAnkers.AllowUserToDeleteRows = false;
			dgvAnkers.AllowUserToResizeRows = false;
			dgvAnkers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAnkers.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dgvAnkers.BackgroundColor = Color.White;
			dgvAnkers.BorderStyle = BorderStyle.None;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = Color.Gainsboro;
			headerStyle.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 204);
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			dgvAnkers.ColumnHeadersDefaultCellStyle = headerStyle;
			dgvAnkers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvAnkers.Columns.AddRange(new DataGridViewColumn[] { Column15, Column16, Column17 });
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = Color.White;
			cellStyle.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 204);
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = Color.SkyBlue;
			cellStyle.SelectionForeColor = SystemColors.Desktop;
			cellStyle.WrapMode = DataGridViewTriState.False;
			dgvAnkers.DefaultCellStyle = cellStyle;
			dgvAnkers.Dock = DockStyle.Fill;
			dgvAnkers.GridColor = Color.Black;
			dgvAnkers.Location = new Point(0, 50);
			dgvAnkers.Margin = new Padding(0, 0, 1, 1);
			dgvAnkers.MultiSelect = false;
			dgvAnkers.Name = "dgvAnkers";
			dgvAnkers.RowHeadersVisible = false;
			dgvAnkers.RowHeadersWidth = 20;
			dgvAnkers.SelectionMode = DataGridViewSelectionMode.CellSelect;
			dgvAnkers.Size = new Size(789, 387);
			dgvAnkers.TabIndex = 15;
			dgvAnkers.VirtualMode = true;
			dgvAnkers.CellValueNeeded += dgvAnkers_CellValueNeeded;
			dgvAnkers.CellValuePushed += dgvAnkers_CellValuePushed;
			dgvAnkers.SelectionChanged += dgvAnkers_SelectionChanged;
			dgvAnkers.MouseDown += dgvAnkers_MouseDown;
			// Column15
			Column15.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			Column15.ContextMenuStrip = menuWall;
			Column15.HeaderText = "Стена";
			Column15.Name = "Column15";
			Column15.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column15.ToolTipText = "Материал стены";
			Column15.Width = 70;
			// menuWall
			menuWall.ImageScalingSize = new Size(24, 24);
			menuWall.Name = "menuWall";
			menuWall.Size = new Size(61, 4);
			// Column16
			Column16.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			Column16.HeaderText = "Nдоп, кН";
			Column16.Name = "Column16";
			Column16.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column16.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
			Column16.Width = 98;
			// Column17
			Column17.ContextMenuStrip = menuInfo;
			Column17.HeaderText = "Описание";
			Column17.Name = "Column17";
			Column17.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column17.ToolTipText = "Описание анкера , его марка  ";
			// menuInfo
			menuInfo.ImageScalingSize = new Size(24, 24);
			menuInfo.Name = "menuWall";
			menuInfo.Size = new Size(61, 4);
			// pnOpenSave
			pnOpenSave.AutoSize = true;
			pnOpenSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnOpenSave.BackColor = Color.Transparent;
			pnOpenSave.Controls.Add(btOpen);
			pnOpenSave.Controls.Add(btSave);
			pnOpenSave.Controls.Add(btSaveAs);
			pnOpenSave.Dock = DockStyle.Top;
			pnOpenSave.Location = new Point(0, 0);
			pnOpenSave.Name = "pnOpenSave";
			pnOpenSave.Padding = new Padding(3);
			pnOpenSave.Size = new Size(829, 50);
			pnOpenSave.TabIndex = 2;
			// btOpen
			btOpen.AutoSize = true;
			btOpen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btOpen.FlatAppearance.BorderSize = 0;
			btOpen.FlatStyle = FlatStyle.Flat;
			btOpen.ForeColor = Color.Gainsboro;
			btOpen.Image = Properties.Resources.OpenFile32;
			btOpen.Location = new Point(6, 6);
			btOpen.Name = "btOpen";
			btOpen.Size = new Size(38, 38);
			btOpen.TabIndex = 1;
			ttip.SetToolTip(btOpen, "Загрузить данные из файла");
			btOpen.UseVisualStyleBackColor = false;
			btOpen.Click += btOpen_Click;
			// btSave
			btSave.AutoSize = true;
			btSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btSave.FlatAppearance.BorderSize = 0;
			btSave.FlatStyle = FlatStyle.Flat;
			btSave.ForeColor = Color.Gainsboro;
			btSave.Image = Properties.Resources.SaveDB;
			btSave.Location = new Point(50, 6);
			btSave.Name = "btSave";
			btSave.Size = new Size(38, 38);
			btSave.TabIndex = 0;
			ttip.SetToolTip(btSave, "Сохранить изменения в базе данных");
			btSave.UseVisualStyleBackColor = false;
			btSave.Click += btSave_Click;
			// btSaveAs
			btSaveAs.AutoSize = true;
			btSaveAs.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btSaveAs.FlatAppearance.BorderSize = 0;
			btSaveAs.FlatStyle = FlatStyle.Flat;
			btSaveAs.ForeColor = Color.Gainsboro;
			btSaveAs.Image = Properties.Resources.SaveAsFile32;
			btSaveAs.Location = new Point(94, 6);
			btSaveAs.Name = "btSaveAs";
			btSaveAs.Size = new Size(38, 38);
			btSaveAs.TabIndex = 2;
			ttip.SetToolTip(btSaveAs, "Сохранить изменения как файл");
			btSaveAs.UseVisualStyleBackColor = false;
			btSaveAs.Click += btSaveAs_Click;
			// pnDefault
			pnDefault.AutoSize = true;
			pnDefault.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnDefault.BackColor = Color.FromArgb(240, 240, 240);
			pnDefault.Controls.Add(btDefault);
			pnDefault.Dock = DockStyle.Bottom;
			pnDefault.Location = new Point(0, 485);
			pnDefault.Name = "pnDefault";
			pnDefault.Padding = new Padding(3);
			pnDefault.Size = new Size(829, 48);
			pnDefault.TabIndex = 2;
			// btDefault
			btDefault.AutoSize = true;
			btDefault.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btDefault.FlatStyle = FlatStyle.Flat;
			btDefault.Location = new Point(6, 6);
			btDefault.Name = "btDefault";
			btDefault.Size = new Size(157, 36);
			btDefault.TabIndex = 0;
			btDefault.Text = "По умолчанию";
			btDefault.UseVisualStyleBackColor = false;
			btDefault.Click += btDefault_Click;
			// lbHelp
			lbHelp.Dock = DockStyle.Fill;
			lbHelp.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			lbHelp.ForeColor = Color.FromArgb(0, 102, 204);
			lbHelp.Location = new Point(0, 50);
			lbHelp.Name = "lbHelp";
			lbHelp.Size = new Size(789, 387);
			lbHelp.TabIndex = 18;
			lbHelp.Text = "Добавьте новые анкера при помощи кнопки \"+\" справа";
			lbHelp.TextAlign = ContentAlignment.MiddleCenter;
			// UserAnkersForm
			AcceptButton = btOk;
			AutoScaleDimensions = new SizeF(11f, 24f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(829, 533);
			Controls.Add(dgvAnkers);
			Controls.Add(lbHelp);
			Controls.Add(pnUpDown);
			Controls.Add(pnOpenSave);
			Controls.Add(pnOkCancel);
			Controls.Add(pnDefault);
			Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 204);
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Margin = new Padding(4);
			MinimizeBox = false;
			MinimumSize = new Size(500, 200);
			Name = "UserAnkersForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			Text = "Анкера";
			FormClosing += AnkersForm_FormClosing;
			KeyDown += UserAnkersForm_KeyDown;
			pnOkCancel.ResumeLayout(false);
			pnOkCancel.PerformLayout();
			pnUpDown.ResumeLayout(false);
			((ISupportInitialize)dgvAnkers).EndInit();
			pnOpenSave.ResumeLayout(false);
			pnOpenSave.PerformLayout();
			pnDefault.ResumeLayout(false);
			pnDefault.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
