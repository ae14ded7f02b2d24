/*
 * Part of WorkForm that forwards the IWorkForm members to the Form's own members and supplies
 * small helpers that refresh menu items and buttons. Each helper takes its inputs through a small
 * struct passed by ref.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using MelteRio.BL;
using MelteRio.BL.Countries;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Input;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;

using MelteRio.UI.Services;

using StatUs.UI.Controls.Grids.Base;
using StatUs.UI.Services;
using StatUs.UI.Views.Settings;

namespace StatUs.UI.Views {
	/// <summary>
	/// Окно расчетов
	/// </summary>
	public sealed partial class WorkForm: Form, IWorkForm, IHasModel, MelteRio.UI.IFormHasFile {
		bool IWorkForm.TopLevel { get { return this.TopLevel; } 
			set { this.TopLevel = value;}}

		void IWorkForm.BringToFront() { this.BringToFront(); }

		void IWorkForm.Show() { base.Show(); }

		/// <summary>
		/// Shows the item only when the country is in state.availableCountries, and checks it when
		/// cData.Country equals that country.
		/// </summary>
		private void UpdateCountryMenuItem(FToolStripMenuItem bt, Country country, ref CountryMenuState state) {
			bt.Visible = state.availableCountries.Contains(country);
			bt.Checked = cData.Country == country;
		}

		private void UpdateWindModeMenuItem(FToolStripMenuItem mi, WindMode mode, ref WindMenuState state) {
			mi.Visible = this.CountryModel.WindModes.Contains(mode);
			mi.Checked = state.wind.Mode == mode;
		}

		/// <summary>
		/// A difference in count returns true straight away; for example, two stored values against
		/// three in cData. Otherwise it returns true at the first index where MathMethods.No holds
		/// for the pair.
		/// </summary>
		private bool AreLengthsConsolesChanged(ref LengthsState state) {
			if (state.values.Count != cData.LengthsConsoles.Count) return true;

			for (int i = 0; i < state.values.Count; i++) {
				if (MathMethods.No(state.values[i], cData.LengthsConsoles[i])) { return true; }
			}
			return false;
		}

		[StructLayout(LayoutKind.Auto)]
		private struct LengthsState {
			public List<Double> values;
		}

		/// <summary>
		/// For example, with RowsCount 4 and a single selected row, index 1 enables Down because 1
		/// &lt; 2, while index 2 disables it. Clear needs more than one row whether or not a report
		/// is running.
		/// </summary>
		private void UpdateReportButtons<TItem>(BaseGrid<TItem> grid) where TItem: class {
			if (!Model.IsReporting) {
				var singleSelected = grid.Selection.SelectedRows.Length == 1;
				btReportDelete.Enabled = true;
				btReportToUp.Enabled = grid.SelectedRowIndex > 0 && singleSelected;
				btReportToDown.Enabled = grid.SelectedRowIndex < grid.RowsCount - 2 && singleSelected;
			} else {
				btReportDelete.Enabled = btReportToUp.Enabled = btReportToDown.Enabled = false;
			}
			btReportClear.Enabled = grid.RowsCount > 1;
		}

		[StructLayout( LayoutKind.Auto )]
		private struct AlloyCollection {
			public List<AlloyDB> alloys;
		}

		/// <summary>
		/// A null list is ignored and null items are skipped; state.alloys must already exist.
		/// Duplicate alloys are kept.
		/// </summary>
		private static void CollectAlloys<T>( IList<T> list, ref AlloyCollection state) where T: IHasAlloy {
			if (list == null) return;

			foreach (var input in list) {
				if (input == null) continue;
				state.alloys.Add(input.AlloyDB);
			}
		}

		/// <summary>
		/// Each call appends the suffix again, so call it once per item.
		/// </summary>
		internal static void DisableForSubscription(FToolStripMenuItem mi) {
			mi.Enabled = false;
			mi.Text += " (недоступно, необходима подписка не ниже Professional)";
		}

		[StructLayout(LayoutKind.Auto)]
		private struct SelectionState {
			public Boolean isOneSelected;
		}

		/// <summary>
		/// When the item is disabled, the suffix is appended on every call, like in
		/// DisableForSubscription.
		/// </summary>
		private static void EnableIfOneSelected(FToolStripMenuItem mi, ref SelectionState state) {
			mi.Enabled = state.isOneSelected;
			if (!state.isOneSelected) mi.Text += " (недоступно, выберите одну схему)";
		}

		[StructLayout(LayoutKind.Auto)]
		private struct CountryMenuState {
			public List<Country> availableCountries;
			public WorkForm owner;
		}

		[StructLayout(LayoutKind.Auto)]
		private struct WindMenuState {
			public WorkForm owner;
			public WindData wind;
		}

	}
}
