/*
 * A dialog that copies database records between two loaded storages shown side by side as checkbox
 * trees. Init picks the left and right states, then Rebuild refills both combo boxes and trees
 * through InitTreeView and enables each transfer button only when its source tree has a checked
 * node and the target storage is not in Default mode. Checking a node cascades down to its
 * children and settles its parent, and Export deep-copies the checked entries into the other
 * storage and rebuilds. The shared updating flag makes the event handlers ignore changes the code
 * makes itself. On close, the user is asked about saving if any state is marked changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Common.Data.Input;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.Services;
using MelteRio.UI;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Settings;
using System.Runtime.InteropServices;
using StatUs.UI.Services;
using StatUs.Data;

namespace StatUs.UI.Views.Data_base
{
	public partial class FrmDateBaseTransfer
		: System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuild calls this with the form handle to stop painting during the rebuild, then with
		/// IntPtr.Zero to release it.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
		private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

		// Without user32 (Mono) the window just paints while it is rebuilt.
		private static bool LockWindowUpdate(IntPtr hWndLock)
		{
		    // Returns false instead of throwing when the entry point or DLL is missing, so Rebuild
		    // still proceeds.
		    try { return NativeLockWindowUpdate(hWndLock); }
		    catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return false; }
		}

		public List<State> States { get; set; }
		/// <summary>
		/// One database that can be shown in a pane. Name is also the key the combo handlers use to
		/// find the state again, with First returning the earliest match. TreeViewState keeps the
		/// expansion state across rebuilds, and Export sets IsChange.
		/// </summary>
		public class State
		{
			public string Name { get; set; }
			public string FilePath { get; set; }
			public DBStorage Storage { get; set; }
			public IWorkForm WorkForm { get; set; }
			public TreeViewState TreeViewState { get; set; }

			public bool IsChange { get; set; }
		}
		private State left;
		private State right;

		public FrmDateBaseTransfer()
		{
			try
			{
				InitializeComponent();
				this.FormClosing += FrmExportDateBase_FormClosing;
			}
			catch (System.Exception ex)
			{ Error(ex); }
		}

		private void Error(System.Exception ex)
		{
			try
			{
				BugService.Report(this, ex, null);
			}
			catch (System.Exception e) { MessageService.Error(e.ToString()); }
		}

		/// <summary>
		/// Starts true so that handlers fired before Init finishes return at once.
		/// </summary>
		bool updating = true;
		/// <summary>
		/// Set once the close has been settled, so the save question is not asked a second time.
		/// </summary>
		bool canClosed = false;
		public void Init(List<State> states)
		{
			try
			{
				updating = true;
				this.States = states;

				// The left pane prefers a System-mode storage and the right a User-mode one, each
				// falling back to states[0], so both panes can show the same state. An empty list
				// throws here, and the exception is reported through Error.
				left = states.FirstOrDefault(s => s.Storage.DBMode == DBMode.System);
				if (left == null) left = states[0];
				right = states.FirstOrDefault(s => s.Storage.DBMode == DBMode.User);
				if (right == null) right = states[0];

				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
			finally
			{
				updating = false;
			}
		}

		private void Rebuild()
		{
			try
			{
				updating = true;

				LockWindowUpdate(this.Handle);

				// The extra final entry is what the SelectedIndexChanged handlers detect as Count
				// - 1 in order to open a file.
				var items = States.Select(s => s.Name).Concat(new[] { "Открыть файл" }).ToArray();

				cbLeft.Items.Clear();
				cbRight.Items.Clear();
				cbLeft.Items.AddRange(items);
				cbRight.Items.AddRange(items);

				// On a DropDownList, setting Text selects the matching item. Because updating is
				// true, the handlers do not react.
				cbLeft.Text = left.Name;
				cbRight.Text = right.Name;

				InitTreeView(left, tvLeft);
				InitTreeView(right, tvRight);

				btToLeft.Enabled = CanExport(tvRight.Nodes, left);
				btToRight.Enabled = CanExport(tvLeft.Nodes, right);
			}
			finally
			{
				LockWindowUpdate(IntPtr.Zero);
				updating = false;
			}
		}

		/// <summary>
		/// Depth-first search that returns true at the first checked node on any level. It is
		/// always false for a Default-mode target.
		/// </summary>
		bool CanExport(TreeNodeCollection nodes, State state)
		{
			if (state.Storage.DBMode == DBMode.Default) return false;
			foreach (TreeNode item in nodes)
			{
				if (item.Checked) return true;

				if (CanExport(item.Nodes, state)) return true;
			}
			return false;
		}

		/// <summary>
		/// Only table nodes carry an ITableInfo, so item and multi-image nodes pass. Checking a
		/// table whose list in this pane's storage is empty is cancelled.
		/// </summary>
		private void tv_BeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
			if (updating) return;
			try
			{
				var vm = e.Node.Tag as ViewModel;
				if (vm == null) return;

				var typeInfo = vm.Tag as ITableInfo;
				if (typeInfo == null) return;

				var tv = sender as TreeView;
				if (tv == null) return;

				var state = tv.Tag as State;
				if (state == null) return;

				var items = typeInfo.GetTable.Invoke(state.Storage);
				if (items.Count == 0)
				{
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}
		private void tvLeft_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (updating) return;
			try
			{
				// Keeps the Checked assignments made by SetChecked and SetParentChecked from
				// starting their own cascades.
				updating = true;

				SetChecked(e.Node.Nodes, e.Node.Checked);
				SetParentChecked(e.Node.Parent);
				btToRight.Enabled = CanExport(tvLeft.Nodes, right);
			}
			catch (Exception ex)
			{
				Error(ex);
			}
			finally
			{
				updating = false;
			}
		}

		private void tvRight_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (updating) return;
			try
			{
				updating = true;

				SetChecked(e.Node.Nodes, e.Node.Checked);
				SetParentChecked(e.Node.Parent);
				btToLeft.Enabled = CanExport(tvRight.Nodes, left);
			}
			catch (Exception ex)
			{
				Error(ex);
			}
			finally
			{
				updating = false;
			}
		}

		void SetChecked(TreeNodeCollection nodes, bool value)
		{
			foreach (TreeNode item in nodes)
			{
				item.Checked = value;

				SetChecked(item.Nodes, value);
			}
		}
		/// <summary>
		/// The parent becomes checked only when all children are checked and unchecked only when
		/// none are. A mixed set such as {true, false} leaves the parent as it was. The trees built
		/// by InitTreeView are two levels deep, so one step up is enough.
		/// </summary>
		void SetParentChecked(TreeNode parent)
		{
			if (parent == null) return;

			var check = false;
			var unCheck = false;

			foreach (TreeNode item in parent.Nodes)
			{
				if (item.Checked) check = true;
				else unCheck = true;
			}

			if (check && !unCheck) parent.Checked = true;
			if (!check && unCheck) parent.Checked = false;
		}

		private void tv_UpdateState(object sender, TreeViewEventArgs e)
		{
			try
			{
				var tv = sender as TreeView;
				if (tv == null) return;

				var state = tv.Tag as State;
				if (state == null) return;

				// Records the current expansion and selection so the next Rebuild restores them.
				state.TreeViewState = new TreeViewState(tv) { NeedTop = true };
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void btToLeft_Click(object sender, EventArgs e)
		{
			Export(tvRight, left);
		}

		private void btToRight_Click(object sender, EventArgs e)
		{
			Export(tvLeft, right);
		}
		/// <summary>
		/// Table nodes copy only their checked item children, while a multi-image node copies its
		/// whole array only if that node itself is checked. DeepCopy keeps the target storage from
		/// sharing objects with the source.
		/// </summary>
		private void Export(TreeView tv, State state)
		{
			try
			{
				foreach (TreeNode nodeType in tv.Nodes)
				{
					var vm = nodeType.Tag as ViewModel;
					if (vm == null) return;

					var typeInfo = vm.Tag as ITableInfo;
					if (typeInfo != null)
					{
						foreach (TreeNode nodeItem in nodeType.Nodes)
						{
							if (!nodeItem.Checked) continue;

							var vmItem = nodeItem.Tag as ViewModel;
							if (vmItem == null) return;

							var item = vmItem.Tag as ItemDB;
							if (item == null) return;

							// The same target table is fetched again for every checked item.
							var table = typeInfo.GetTable.Invoke(state.Storage);

							var copy = BinarySerializer.DeepCopy(item);
							table.Add(copy);
						}
					}

					// A table node's Tag holds an ITableInfo, so this cast matches only the
					// separate multi-layer image nodes.
					var multiItems = vm.Tag as MultiLayerImage[];
					if (multiItems != null)
					{
						if (!nodeType.Checked) continue;

						var copy = BinarySerializer.DeepCopy(multiItems);
						state.Storage.MultiLayerItemImages.AddRange(copy);
					}
				}
				// Marks the target as changed for the save prompt. Rebuild refreshes the counts in
				// both trees.
				state.IsChange = true;
				Rebuild();
			}
			catch (Exception ex) { Error(ex); }
		}

		private void cbLeft_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				// The last index is the appended file entry rather than a state.
				if (cbLeft.SelectedIndex == cbLeft.Items.Count - 1)
				{
					OpenFileHandler();
					return;
				}
				left = States.First(s => s.Name == cbLeft.Text);
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		private void cbRight_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				if (cbRight.SelectedIndex == cbRight.Items.Count - 1)
				{
					OpenFileHandler();
					return;
				}
				right = States.First(s => s.Name == cbRight.Text);
				Rebuild();
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}
		/// <summary>
		/// Each selected file is loaded as a DBStorage. A System-mode file is added only if its
		/// SystemsDB contains the configured manufacturer id; otherwise an error is shown and that
		/// file is skipped. New states only join the combo lists, and left and right stay as they
		/// were.
		/// </summary>
		void OpenFileHandler()
		{
			var info = new DocumentInfoUserDB();
			using (var ofd = new OpenFileDialog())
			{
				ofd.Filter = "Базы данных StatUs (*.stusudb, *.stusdb)|*.stusudb;*.stusdb";
				ofd.DefaultExt = info.Ext;
				ofd.AddExtension = true;
				ofd.Title = string.Format("Открыть {0}", info.LowerDocText);
				ofd.Multiselect = info.MultiOpen;
				ofd.CheckPathExists = true;
				ofd.CheckFileExists = true;

				if (ofd.ShowDialog() == DialogResult.OK)
				{
					foreach (var file in ofd.FileNames)
					{
						var st = BinarySerializer.Load<DBStorage>(file);
						if (st.DBMode == DBMode.System)
						{
							if (!st.SystemsDB.Any(s => s.Id == Settings<SettingsGlobal>.Instance.SystemManufacturer))
							{
								MessageService.Error("У Вас нет доступа к просмотру файла '" + file + "'");
								continue;
							}
						}
						States.Add(new State()
						{
							Name = System.IO.Path.GetFileNameWithoutExtension(file),
							FilePath = file,
							Storage = st
						});
					}
					Rebuild();
				}
			}
		}

		/// <summary>
		/// Cancel keeps the form open. Yes goes through btOk_Click, which sets DialogResult to OK,
		/// and No closes without it.
		/// </summary>
		private void FrmExportDateBase_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (canClosed) return;
			try
			{
				if (States.Any(s => s.IsChange))
				{
					var answer = MessageService.Question("Сохранить изменения?", MessageBoxButtons.YesNoCancel);
					if (answer == DialogResult.Cancel)
					{
						e.Cancel = true;
						return;
					}
					if (answer == DialogResult.Yes)
					{
						btOk_Click(sender, EventArgs.Empty);
					}
				}
				canClosed = true;
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		/// <summary>
		/// Runs its question only when the closing handler did not set canClosed, for example when
		/// it threw.
		/// </summary>
		private void FrmExportDateBase_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (canClosed) return;
			try
			{
				if (States.Any(s => s.IsChange))
				{
					if (MessageService.Question("Сохранить изменения?", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
					{
						btOk_Click(sender, EventArgs.Empty);
					}
				}
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}
		private void btOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Set before DialogResult so that the FormClosing raised by closing the modal form
				// skips the question.
				canClosed = true;
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		/// <summary>
		/// On the first display of a state, every table node starts collapsed because its type name
		/// is added to CollapsedIds, the same form used as the node's ViewModelId. tv.Tag lets the
		/// handlers find the pane's state. Node text shows the count of items, and empty groups are
		/// greyed. Entries that are not ItemDB get no node.
		/// </summary>
		internal static void InitTreeView(State state, TreeView tv)
		{
			if (state.TreeViewState == null)
			{
				state.TreeViewState = new TreeViewState(tv) { NeedTop = true };
				foreach (var typeInfo in DataBaseService.Tables)
				{
					state.TreeViewState.CollapsedIds.Add(typeInfo.Type.Name);
				}
			}
			tv.Tag = state;
			using (new TreeViewStateSaver(tv, state.TreeViewState))
			{
				tv.Nodes.Clear();
				foreach (var typeInfo in DataBaseService.Tables)
				{
					var items = typeInfo.GetTable.Invoke(state.Storage);
					var typeNode = tv.Nodes.Add(string.Format("{0} ({1}шт.)", typeInfo.Name, items.Count));
					if (items.Count == 0) typeNode.ForeColor = Color.Gray;
					typeNode.Tag = new ViewModel() { ViewModelId = typeInfo.Type.Name, Tag = typeInfo };
					foreach (var item in items)
					{
						var it = item as ItemDB;
						if (it == null) continue;

						var itemNode = typeNode.Nodes.Add(it.Id);
						itemNode.Tag = new ViewModel() { ViewModelId = typeInfo.Type.Name + " " + it.Id, Tag = it };
					}
					if (typeInfo.HasMultiImage)
					{
						var items2 = state.Storage.MultiLayerItemImages.Where(i => i.Type == typeInfo.Type.Name).ToArray();
						var typeNode2 = tv.Nodes.Add(string.Format("{0}. Многослойные изображения ({1}шт.)", typeInfo.Name, items2.Length));
						if (!items2.Any()) typeNode2.ForeColor = Color.Gray;
						typeNode2.Tag = new ViewModel() { ViewModelId = typeInfo.Type.Name + ".MultiLayerImage", Tag = items2 };
					}
				}
			}
		}

		public class ViewModel : MelteRio.Controls.IViewModel
		{
			public string ViewModelId { get; set; }
			public object Tag { get; set; }
		}
	}
}
