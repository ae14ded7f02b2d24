/*
 * Builds the container that gathers the chosen settings and databases. A builder walks the list of
 * Exportable entries with a shared index and copies each value only when its entry is marked Need.
 * The finished container comes from an implicit conversion.
 */
using System.IO.Compression;
using System.Collections.Generic;
using System.Xml.Serialization;
using MelteRio.Settings;
using MelteRio.Data;

namespace MelteRio.UI.Settings.Export {
	/// <summary>
	/// Properties left null stand for parts that were not chosen. On import, the ExpSettings and
	/// ExpDB constructors that take a value treat null as absent from the file.
	/// </summary>
	public class ExportFile {
		public SettingsCalculationList SettingsCalculationList { get; set; }
		public SettingsColors SettingsColors { get; set; }
		public SettingsCommon SettingsCommon { get; set; }
		public SettingsDesign SettingsDesign { get; set; }
		public SettingsMessages SettingsMessages { get; set; }
		public SettingsOptimization SettingsOptimization { get; set; }
		public ProfileDB[] ProfilesDB { get; set; }
		public FacingDB[] FacingsDB { get; set; }
		public UserSubsystemPrice[] UserSubsystemPrices { get; set; }
		public Anker[] Ankers { get; set; }
		public RivetDB[] RivetsDB { get; set; }
		public LeverDB[] LeversDB { get; set; }
		public SystemLeverDB[] SystemLeversDB { get; set; }
	}

	public class ExportFileBuilder {
		/// <summary>
		/// Entries must be in the same order as the Add calls, because each Add reads the entry at
		/// the current index.
		/// </summary>
		private readonly List<Exportable> _exports;
		private readonly ExportFile file = new ExportFile();

		public ExportFileBuilder(List<Exportable> exports) {
			_exports = exports;
		}

		/// <summary>
		/// The index moves forward whether or not the value is taken. Example: with i = 0, a first
		/// entry with Need false and a second with Need true, this call skips the first and sets i
		/// = 1, so the next Add sets colors and i becomes 2. An index past the end of the list
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public ExportFileBuilder Add(ref int i, SettingsCalculationList settings) {
			if (_exports[i].Need) file.SettingsCalculationList = settings;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, SettingsColors settings) {
			if (_exports[i].Need) file.SettingsColors = settings;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, SettingsCommon settings) {
			if (_exports[i].Need) file.SettingsCommon = settings;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, SettingsDesign settings) {
			if (_exports[i].Need) file.SettingsDesign = settings;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, SettingsMessages settings) {
			if (_exports[i].Need) file.SettingsMessages = settings;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, SettingsOptimization settings) {
			if (_exports[i].Need) file.SettingsOptimization = settings;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, ProfileDB[] db) {
			if (_exports[i].Need) file.ProfilesDB = db;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, FacingDB[] db) {
			if (_exports[i].Need) file.FacingsDB = db;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, UserSubsystemPrice[] db) {
			if (_exports[i].Need) file.UserSubsystemPrices = db;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, Anker[] db) {
			if (_exports[i].Need) file.Ankers = db;
			++i;
			return this;
		}

		public ExportFileBuilder Add(ref int i, RivetDB[] db) {
			if (_exports[i].Need) file.RivetsDB = db;
			++i;
			return this;
		}

		/// <summary>
		/// Levers and system levers share one list entry, so this call uses a single index for both
		/// arrays.
		/// </summary>
		public ExportFileBuilder Add(ref int i, LeverDB[] db1, SystemLeverDB[] db2) {
			if (_exports[i].Need) {
				file.LeversDB = db1;
				file.SystemLeversDB = db2;
			}
			++i;
			return this;
		}

		/// <summary>
		/// Returns the builder's own container instead of a new one, so later Add calls on the same
		/// builder still change it.
		/// </summary>
		public static implicit operator ExportFile(ExportFileBuilder builder) {
			return builder.file;
		}
	}
}
