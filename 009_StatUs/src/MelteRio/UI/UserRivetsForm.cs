/*
 * Edits a list of RivetDB records through a virtual-mode grid that reads and writes each cell
 * straight from Rivets. The parameterless constructor runs in database mode: it loads a per-user
 * XML file, shows the open, save and default panels, and persists through the file manager. The
 * other constructor works on the caller's list and shows Ok/Cancel instead. Every edit, add,
 * delete or move ends in Rebuild, which resizes the grid, updates the buttons and refills the name
 * and description context menus. IsError must pass before Ok closes the form or a file is written.
 */
using MelteRio.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using StatUs;

namespace MelteRio.UI
{
	public partial class UserRivetsForm : Form, IFormHasFile
	{
		private IDocumentInfo docinfo = new DocumentInfoRivetsDB();
		private IFileManager fileManager;
		private IMessageService messageService = new MessageService();
		private static readonly Services.Serializer serializer = new Services.XMLSerializer();
		/// <summary>
		/// Guards Rebuild so that a call arriving while one is already running returns at once.
		/// </summary>
		private bool updating;
		/// <summary>
		/// Distinct names and descriptions that fill the right-click menus of the first two
		/// columns.
		/// </summary>
		private HashSet<string> names = new HashSet<string>();
		private HashSet<string> texts = new HashSet<string>();
		/// <summary>
		/// Target separator that ObjToDouble swaps both comma and dot into before parsing.
		/// </summary>
		private string defaultSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		private string defaultFilePath;

		public UserRivetsForm()
		{
			InitializeComponent();
			Text = "База данных метизов";
			pnOpenSave.Visible = pnDefault.Visible = true;
			pnOkCancel.Visible = false;
			fileManager = new FileManager(docinfo);
			FileCategory = FileCategory.RivetDB;
			FileName = defaultFilePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\MelteRio\StatUs\RivetsDB.xml";
			Rivets = new List<RivetDB>();
			Reload(defaultFilePath);
			// Reload ends in Rebuild, which marks the data unsaved, so a fresh load is reset to
			// saved here.
			IsFileSaved = true;
		}
		public UserRivetsForm(List<RivetDB> rivets, IEnumerable<string> names, IEnumerable<string> texts)
		{
			InitializeComponent();
			pnOpenSave.Visible = pnDefault.Visible = false;
			pnOkCancel.Visible = true;
			FileCategory = FileCategory.None;
			// The caller's list is kept, not copied, so grid edits land in it directly, and Cancel
			// does not undo them.
			Rivets = rivets;
			this.names.UnionWith(names);
			this.texts.UnionWith(texts);
			Rebuild();
		}

		public List<RivetDB> Rivets { get; }

		//IFormHasFile
		public FileCategory FileCategory { get; }

		public string FileName { get; }

		public bool IsFileSaved { get; private set; }

		private void Reload(string filePath)
		{
			var loaded = serializer.Load<List<RivetDB>>(filePath);
			Rivets.Clear();
			Rivets.AddRange(loaded);
			// Blank entries are dropped and repeats collapse, so each menu shows one item per
			// distinct value.
			names = new HashSet<string>(Rivets.Select(a => a.Name).Where(t => !string.IsNullOrWhiteSpace(t)));
			texts = new HashSet<string>(Rivets.Select(a => a.Text).Where(t => !string.IsNullOrWhiteSpace(t)));
			Rebuild();
		}

		private void Rebuild()
		{
			if (updating)
				return;
			try
			{
				updating = true;
				dgvRivets.Visible = Rivets.Count > 0;
				// Setting zero first drops every existing row before the new count is applied.
				if (dgvRivets.RowCount != Rivets.Count)
				{
					dgvRivets.RowCount = 0;
					dgvRivets.RowCount = Rivets.Count;
				}
				// Repaints even when the count is unchanged, so CellValueNeeded rereads current
				// values.
				dgvRivets.Invalidate();
				RebuildButtons();
				menuName.Items.Clear();
				// Each item's handler captures its own name and writes it into whichever row holds
				// the current cell when clicked.
				foreach (var name in names)
					menuName.Items.Add(name).Click += (s, e) =>
					{
						Rivets[dgvRivets.CurrentCell.RowIndex].Name = name;
						IsFileSaved = false;
						dgvRivets.Invalidate();
					};
				menuText.Items.Clear();
				foreach (var text in texts)
					menuText.Items.Add(text).Click += (s, e) =>
					{
						Rivets[dgvRivets.CurrentCell.RowIndex].Text = text;
						IsFileSaved = false;
						dgvRivets.Invalidate();
					};
				dgvRivets.RowCount++;
				dgvRivets.RowCount--;
				// Any rebuild, including the one after a load, marks the data as unsaved.
				IsFileSaved = false;
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
			finally
			{
				updating = false;
			}
		}

		private void RebuildButtons()
		{
			btDelete.Enabled = Rivets.Count > 0;
			if (dgvRivets.CurrentCell != null)
			{
				btUp.Enabled = dgvRivets.CurrentCell.RowIndex > 0;
				btDown.Enabled = dgvRivets.CurrentCell.RowIndex < dgvRivets.RowCount - 1;
			}
			else
			{
				btUp.Enabled = btDown.Enabled = false;
			}
		}

		private void dgvRivets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				// While Rebuild resizes the grid the counts can differ; returning avoids indexing
				// rows the list does not have.
				if (dgvRivets.RowCount != Rivets.Count)
					return;
				switch (e.ColumnIndex)
				{
					case 0:
						e.Value = Rivets[e.RowIndex].Name;
						break;
					case 1:
						e.Value = Rivets[e.RowIndex].Text;
						break;
					case 2:
						// Shown value is ten times the stored one; a stored 0.48 appears as 4.8,
						// and CellValuePushed divides by ten on the way back.
						e.Value = Rivets[e.RowIndex].Diameter * 10;
						break;
					case 3:
						e.Value = Rivets[e.RowIndex].ForceMaxShear;
						break;
					case 4:
						e.Value = Rivets[e.RowIndex].ForceMaxTensile;
						break;
				}
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		private void dgvRivets_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				switch (e.ColumnIndex)
				{
					case 0:
						Rivets[e.RowIndex].Name = e.Value.ToString();
						names.Add(e.Value.ToString());
						break;
					case 1:
						Rivets[e.RowIndex].Text = e.Value.ToString();
						texts.Add(e.Value.ToString());
						break;
					case 2:
						// A non-numeric entry makes ObjToDouble throw FormatException, which is
						// caught below, so the field keeps its old value.
						Rivets[e.RowIndex].Diameter = ObjToDouble(e.Value) / 10;
						break;
					case 3:
						Rivets[e.RowIndex].ForceMaxShear = ObjToDouble(e.Value);
						break;
					case 4:
						Rivets[e.RowIndex].ForceMaxTensile = ObjToDouble(e.Value);
						break;
				}
				Rebuild();
			}
			catch (FormatException)
			{
				messageService.ShowError("Введите число");
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		private double ObjToDouble(object obj)
		{
			// Null becomes 0; "4.8" and "4,8" both parse in any culture; "1.234,5" gets two
			// separators and throws FormatException. Negative results are clamped to 0.
			var num = Convert.ToDouble((obj ?? 0).ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator));
			return num < 0 ? 0 : num;
		}

		private void btAdd_Click(object sender, EventArgs e)
		{
			Rivets.Add(new RivetDB());
			Rebuild();
		}

		private void btDelete_Click(object sender, EventArgs e)
		{
			var rivet = Rivets[dgvRivets.CurrentCell.RowIndex];
			Rivets.Remove(rivet);
			Rebuild();
		}

		private void btUp_Click(object sender, EventArgs e)
		{
			var index = dgvRivets.CurrentCell.RowIndex;
			MoveRivet(index, index - 1);
			Rebuild();
		}

		private void btDown_Click(object sender, EventArgs e)
		{
			var index = dgvRivets.CurrentCell.RowIndex;
			MoveRivet(index, index + 1);
			Rebuild();
		}

		/// <summary>
		/// Swaps two neighbours, then moves the current cell to the new position so the selection
		/// follows the moved record. Up and Down are enabled only when that neighbour exists.
		/// </summary>
		private void MoveRivet(int fromIndex, int toIndex)
		{
			var tempRivet = Rivets[fromIndex];
			Rivets[fromIndex] = Rivets[toIndex];
			Rivets[toIndex] = tempRivet;
			dgvRivets.RefreshEdit();
			dgvRivets.CurrentCell = dgvRivets[dgvRivets.CurrentCell.ColumnIndex, toIndex];
		}

		private void dgvRivets_SelectionChanged(object sender, EventArgs e)
		{
			RebuildButtons();
		}

		private void dgvRivets_MouseDown(object sender, MouseEventArgs e)
		{
			// Right click first makes the clicked cell current, so the context menu handlers write
			// into that row.
			var hit = dgvRivets.HitTest(e.X, e.Y);
			if (hit.Type == DataGridViewHitTestType.Cell && e.Button == MouseButtons.Right)
				dgvRivets.CurrentCell = dgvRivets[hit.ColumnIndex, hit.RowIndex];
		}

		private void btOk_Click(object sender, EventArgs e)
		{
			SaveAndExit();
		}

		private void SaveAndExit()
		{
			if (IsError())
				return;
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Stops at the first record with a blank name or description or a non-positive number; an
		/// empty list passes.
		/// </summary>
		private bool IsError()
		{
			foreach (var rivet in Rivets)
				if (string.IsNullOrWhiteSpace(rivet.Name) || string.IsNullOrWhiteSpace(rivet.Text) || rivet.Diameter <= 0 || rivet.ForceMaxShear <= 0 || rivet.ForceMaxTensile <= 0)
				{
					messageService.ShowError("Не все поля заполнены.\nПродолжение невозможно.");
					return true;
				}
			return false;
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btDefault_Click(object sender, EventArgs e)
		{
			try
			{
				// Local variable hides the field: this reads the file shipped beside the
				// application, not the per-user copy.
				var defaultFilePath = AppDomain.CurrentDomain.BaseDirectory + @"\Input\DataBaseFiles\RivetsDB.xml";
				Reload(defaultFilePath);
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		private void btOpen_Click(object sender, EventArgs e)
		{
			try
			{
				var paths = fileManager.GetOpeningFilePathsByDialog();
				// Null means the dialog was cancelled; only the first chosen path is loaded.
				if (paths == null) return;
				Reload(paths[0]);
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		private void btSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (fileManager.TrySaveFile(this))
					ShowMessageAfterSave();
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		private void btSaveAs_Click(object sender, EventArgs e)
		{
			try
			{
				// The result is not checked, so no confirmation message follows a save-as.
				fileManager.TrySaveAsFile(this);
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		private void ShowMessageAfterSave()
		{
			messageService.ShowMessage("Изменения в базе данных сохранены.\nЧтобы изменения вступили в силу перезапустите приложение.");
		}

		//IFormHasFile
		public bool TrySaveFile(string filePath)
		{
			try
			{
				// Incomplete records block writing and return false, leaving IsFileSaved
				// unchanged.
				if (IsError())
					return false;
				serializer.Save(filePath, Rivets);
				IsFileSaved = true;
				return true;
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
				return false;
			}
		}

		private void RivetsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Only database mode asks about saving on close; the Ok/Cancel mode closes without
				// it.
				if (FileCategory != FileCategory.None)
				{
					var wasSaved = IsFileSaved;
					e.Cancel = !fileManager.TrySaveFileOnClosing(this);
					// The message appears only when this close actually turned unsaved data into
					// saved data.
					if (!wasSaved && IsFileSaved)
						ShowMessageAfterSave();
				}
			}
			catch (Exception ex)
			{
				messageService.ReportException(ex, false, true);
			}
		}

		private void UserRivetsForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Enter acts like Ok in both modes; KeyPreview lets the form see the keys before
			// the grid does.
			if (e.Control && e.KeyCode == Keys.Enter)
				SaveAndExit();
		}
	}
}
