/*
 * Decides which application settings and reference databases can be exported, and assembles the
 * chosen ones into a single object for saving to a file. Exportable holds the shared lookup tables
 * and paths. ExpSettings<T> and ExpDB<T> each describe one item, with a title, a description, an
 * icon index and the Can/Need flags, built either from the current application state or from an
 * already loaded value. ExportFileBuilder then walks a list of these items in a fixed order and
 * copies only the flagged ones into ExportFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;

namespace StatUs.UI.Views.Settings.Export
{
	/// <summary>
	/// Вспомогательный класс для выгрузки настроек в файл
	/// </summary>
	public class ExportFile
	{
		/// <summary>
		/// Each property stays null unless the matching item in the builder's list had Need set.
		/// </summary>
		public SettingsCalculationList SettingsCalculationList { get; set; }

		public SettingsColors SettingsColors { get; set; }

		public SettingsCommon SettingsCommon { get; set; }

		public SettingsDesign SettingsDesign { get; set; }

		public SettingsWarning SettingsMessages { get; set; }

		public SettingsOptimization SettingsOptimization { get; set; }

		public ProfileDB[] ProfilesDB { get; set; }

		public FacingDB[] FacingsDB { get; set; }

		public Anker[] Ankers { get; set; }

		public RivetDB[] RivetsDB { get; set; }
	}

	/// <summary>
	/// The order of the Add calls must match the order of the items in the list, because each call
	/// consumes the next index.
	/// </summary>
	public class ExportFileBuilder
	{
		private readonly List<Exportable> _exports;
		private readonly ExportFile file = new ExportFile();

		public ExportFileBuilder(List<Exportable> exports)
		{
			this._exports = exports;
		}
		
		/// <summary>
		/// Every Add overload reads _exports[i].Need, stores the value only if it is true, and then
		/// advances i. With i = 0, Add(calcList) checks item 0 and leaves i = 1 for the next call.
		/// An index past the end of the list throws ArgumentOutOfRangeException.
		/// </summary>
		public ExportFileBuilder Add(ref int i, SettingsCalculationList settings)
		{
			if (_exports[i].Need) file.SettingsCalculationList = settings;
			i++;
			return this;
		}
		
		public ExportFileBuilder Add(ref int i, SettingsColors settings)
		{
			if (_exports[i].Need) file.SettingsColors = settings;
			i++;
			return this;
		}

		public ExportFileBuilder Add(ref int i, SettingsCommon settings)
		{
			if (_exports[i].Need) file.SettingsCommon = settings;
			i++;
			return this;
		}
		public ExportFileBuilder Add(ref int i, SettingsDesign settings)
		{
			if (_exports[i].Need) file.SettingsDesign = settings;
			i++;
			return this;
		}
		public ExportFileBuilder Add(ref int i, SettingsWarning settings)
		{
			if (_exports[i].Need) file.SettingsMessages = settings;
			i++;
			return this;
		}
		public ExportFileBuilder Add(ref int i, SettingsOptimization settings)
		{
			if (_exports[i].Need) file.SettingsOptimization = settings;
			i++;
			return this;
		}
		public ExportFileBuilder Add(ref int i, ProfileDB[] db)
		{
			if (_exports[i].Need) file.ProfilesDB = db;
			i++;
			return this;
		}
		public ExportFileBuilder Add(ref int i, FacingDB[] db)
		{
			if (_exports[i].Need) file.FacingsDB = db;
			i++;
			return this;
		}
		public ExportFileBuilder Add(ref int i, Anker[] db)
		{
			if (_exports[i].Need) file.Ankers = db;
			i++;
			return this;
		}
		public ExportFileBuilder Add(ref int i, RivetDB[] db)
		{
			if (_exports[i].Need) file.RivetsDB = db;
			i++;
			return this;
		}

		/// <summary>
		/// Returns the builder's own ExportFile instance, so any Add call made after the conversion
		/// still changes that same object.
		/// </summary>
		public static implicit operator ExportFile(ExportFileBuilder builder)
		{
			return builder.file;
		}

	}


	/// <summary>
	/// Describes one settings section. The parameterless constructor reflects the running
	/// application, and the other reflects a value read from a file.
	/// </summary>
	public class ExpSettings<T> : Exportable
		where T: Settings<T>, ISettings, new()
	{
		public ExpSettings()
		{
			// Settings holds the copy, but the check for changes below reads Settings<T>.Instance.
			Settings = Settings<T>.CopyInstance;
			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];
			bool b;
			// The calculation list counts as changed only when its XML file exists under the
			// "StatUs 2016" folder, not when it differs from the defaults.
			if (Settings is SettingsCalculationList)
			{
				Need = b = File.Exists(Path.Combine(
												  System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
												  "MelteRio",
												  "StatUs 2016",
												  "SettingsCalculationList.xml"));
				Can = b;
			}
			else
			{
				Need = b = !((Settings<T>)Settings<T>.Instance).IsDefault();
				Can = b;
			}

			// Icon 0 means the section can be exported and icon 1 means it cannot. Database items
			// use icons 2 and 3 instead.
			ImageIndex = Can ? 0 : 1; // зелёная галочка
			if (!Can) Title += " (не изменялись)";
		}

		public ExpSettings(T settings)
		{
			Settings = settings;
			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];
			// A null value means the section was missing from the file, so it is marked both not
			// exportable and not needed.
			Can = Need = settings != null;
			ImageIndex = Can ? 0 : 1; // зелёная галочка
			if (!Can) Title += " (нет в файле)";

		}

	}

	/// <summary>
	/// T must be one of the four database array types, because filePaths has no other keys and any
	/// other type throws KeyNotFoundException.
	/// </summary>
	public class ExpDB<T> : Exportable
	{
		public ExpDB()
		{
			FilePath = Path.Combine(appDataPath, filePaths[typeof(T)] + ".xml");
			if (File.Exists(FilePath))
			{
				// The database is loaded before the comparison, so Settings is filled even when
				// the data turns out to be unchanged.
				Settings = serializer.Load<T>(FilePath);
				var originFilePath = Path.Combine(originDataPath, filePaths[typeof(T)] + ".xml");
				if (File.Exists(originFilePath))
				{
					string appData = File.ReadAllText(FilePath);
					string originalData = File.ReadAllText(originFilePath);
					// The comparison is an exact text match against the copy shipped with the
					// application, so even a whitespace difference marks the database as changed.
					Need = Can = appData != originalData;

				}
				else
				{
					// Нет оригинального файла, проверить на валидицию можно только на более высоком уровне
					Need = Can = false;

				}
			}
			else
			{
				Need = Can = false; // нечего выгружать, это набора нет
			}

			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];
			ImageIndex = Can ? 2 : 3;
			if (!Can) Title += " (не изменялась)";
		}

		public ExpDB(T db)
		{
			// FilePath is set even when db is null, because it depends only on the type.
			FilePath = Path.Combine(appDataPath, filePaths[typeof(T)] + ".xml");
			Settings = db;
			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];
			Can = Need = db != null;
			ImageIndex = Can ? 2 : 3; // синяя галочка

			if (!Can) Title += " (нет в файле)";
		}

	}

	public class Exportable
	{
		/// <summary>
		/// Titles and descriptions are keyed by the same ten types, so both lookups succeed for any
		/// type that ExpSettings or ExpDB accept.
		/// </summary>
		protected static readonly Dictionary<Type, string> titles;
		protected static readonly Dictionary<Type, string> descrs;
		/// <summary>
		/// Holds file names without the extension; ".xml" is added where the path is built.
		/// </summary>
		protected static readonly Dictionary<Type, string> filePaths;
		protected static readonly Serializer serializer;
		protected static readonly string appDataPath;
		protected static readonly string originDataPath;

		public string FilePath { get; set; }
		public object Settings { get; set; }
		public string Title { get; set; }
		public string Descr { get; set; }
		public bool Can { get; set; }
		public bool Need { get; set; }
		public int ImageIndex { get; set; }

		public Exportable()
		{

		}

		static Exportable()
		{
			titles = new Dictionary<Type, string>
				{
					{ typeof(SettingsCalculationList), "Настройки расчёта" },
					{ typeof(SettingsColors), "Настройки цветовой схемы" },
					{ typeof(SettingsCommon), "Общие настройки" },
					{ typeof(SettingsDesign), "Настройки оформления" },
					{ typeof(SettingsWarning), "Настройки предупреждений" },
					{ typeof(SettingsOptimization), "Настройки оптимизации" },
					{ typeof(ProfileDB[]), "База данных Направляющих" },
					{ typeof(FacingDB[]), "База данных Облицовок" },
					{ typeof(Anker[]), "База данных Анкеров" },
					{ typeof(RivetDB[]), "База данных Заклёпок" }
				};

			descrs = new Dictionary<Type, string>
				{
					{ typeof(SettingsCalculationList), "Настройки расчёта определяют выбор методики при выполнении расчёта" },
					{ typeof(SettingsColors), "Настройки цветовой схемы управляют выбором цвета компонентов рабочих окон приложения" },
					{ typeof(SettingsCommon), "Общие настройки управляют количеством выводимых схем, количеством последних файлов на стартовой странице и другими общими параметрами" },
					{ typeof(SettingsDesign), "Настройки отчёта Word и терминов, используемых в программе" },
					{ typeof(SettingsWarning), "Управляет предупреждениями о различных аспектах расчётов" },
					{ typeof(SettingsOptimization), "Управляет настройками Визуального оптимизатора и оптимизации внутри Редактора схем" },
					{ typeof(ProfileDB[]), "База данных содержит профили с их геометрическими характеристиками" },
					{ typeof(FacingDB[]), "База данных помогает автоматизировать ввод веса и названия облицовки" },
					{ typeof(Anker[]), "База данных содержит анкера" },
					{ typeof(RivetDB[]), "База данных содержит заклёпки, саморезы и прочие элементы крепления" }
				};

			filePaths = new Dictionary<Type, string>
				{
					{ typeof(ProfileDB[]), "ProfilesDB" },
					{ typeof(FacingDB[]), "FacingDB" },
					{ typeof(Anker[]), "AnkersDB" },
					{ typeof(RivetDB[]), "RivetsDB" }
				};

			serializer = new XMLSerializer();
			//приходим к заключению что директории системные и мы не определяем путь, получаемый из Application.UserAppDataPath
			appDataPath = Path.Combine(
										System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
										"MelteRio",
										"StatUs");
			// This is the folder of unmodified database files next to the executable, and ExpDB
			// compares the user's copies against it.
			originDataPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Input", "DataBaseFiles");
		}
	}

}
