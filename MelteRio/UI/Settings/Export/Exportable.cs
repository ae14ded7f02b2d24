/*
 * Describes each item the wizard can export or import: the value, its title and description,
 * whether it is available (Can) and chosen (Need), and an icon index. Settings wrappers read the
 * current application settings, and database wrappers read XML files from the local StatUs folder.
 * The constructors that take a value wrap data read from an import file. Lookup tables keyed by
 * type supply titles, descriptions and file names, and the wrappers rely on them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using MelteRio.Data;
using MelteRio.Services; // Сериализация
using MelteRio.Settings;
using serializer = MelteRio.Services.XMLSerializer;

namespace MelteRio.UI.Settings.Export {
	/// <summary>
	/// Icon 0 marks available settings and icon 1 marks unavailable ones; the database wrappers use
	/// 2 and 3 instead.
	/// </summary>
	public class ExpSettings<T> : Exportable where T : Settings<T>, ISettings, new() {
		public ExpSettings() : base() {
			// Holds a copy of the settings, but availability is decided from the live instance's
			// IsDefault, so settings left at their defaults start unchecked and disabled.
			Settings = Settings<T>.CopyInstance;

			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];

			Can = Need = !((Settings<T>)Settings<T>.Instance).IsDefault();
			ImageIndex = (Can ? 0 : 1);
			if(!Can) Title += " (не изменялись)";
		}

		public ExpSettings(T settings) : base() {
			Settings = settings;

			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];

			// Used with data read from an import file, where null means the file had no such
			// section.
			Can = Need = (settings != null);
			ImageIndex = (Can ? 0 : 1);
			if(!Can) Title += " (нет в файле)";
		}
	}

	public class ExpDB<T> : Exportable where T : IList {
		static readonly string appDataPath = Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
			"MelteRio\\StatUs");

		public ExpDB() {
			// The file name comes from filePaths, so a T missing from that table, or from titles
			// or descrs, throws KeyNotFoundException here.
			FilePath = Path.Combine(appDataPath, filePaths[typeof(T)] + ".xml");
			if(File.Exists(FilePath)) Settings = serializer.Load<T>(FilePath);

			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];

			// Availability is decided by whether the file exists, so a missing file leaves
			// Settings null and Can and Need false.
			Can = Need = File.Exists(FilePath);
			ImageIndex = (Can ? 2 : 3);
			if(!Can) Title += " (не изменялась)";
		}

		public ExpDB(T db) {
			FilePath = Path.Combine(appDataPath, filePaths[typeof(T)] + ".xml");
			Settings = db;

			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];

			Can = Need = (db != null);
			ImageIndex = (Can ? 2 : 3);
			if(!Can) Title += " (нет в файле)";
		}
	}

	/// <summary>
	/// Pairs two lists stored in separate files. Title, description and availability come from the
	/// first type only, so the second type needs only a filePaths entry.
	/// </summary>
	public class ExpDB<T,T2> : Exportable where T : IList where T2 : class, IList {
		static readonly string appDataPath = Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
			"MelteRio\\StatUs");

		public ExpDB() {
			FilePath = Path.Combine(appDataPath, filePaths[typeof(T)] + ".xml");
			FilePath2 = Path.Combine(appDataPath, filePaths[typeof(T2)] + ".xml");
			// Only the first file's presence is checked before both files are loaded.
			if(File.Exists(FilePath)) {
				Settings = serializer.Load<T>(FilePath);
				Settings2 = serializer.Load<T2>(FilePath2);
			}
			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];

			Can = Need = File.Exists(FilePath);
			ImageIndex = (Can ? 2 : 3);
			if(!Can) Title += " (не изменялась)";
		}

		public ExpDB(T db, T2 db2) {
			FilePath = Path.Combine(appDataPath, filePaths[typeof(T)] + ".xml");
			FilePath2 = Path.Combine(appDataPath, filePaths[typeof(T2)] + ".xml");
			Settings = db;
			Settings2 = db2;

			Title = titles[typeof(T)];
			Descr = descrs[typeof(T)];

			// Availability depends on the first list only; the second is stored whatever its
			// value.
			Can = Need = (db != null);
			ImageIndex = (Can ? 2 : 3);
			if(!Can) Title += " (нет в файле)";
		}
	}


	public class Exportable {
		protected static readonly Dictionary<Type, string> titles = new Dictionary<Type, string>() {
			{ typeof(SettingsCalculationList), "Настройки расчёта" },
			{ typeof(SettingsColors),          "Настройки цветовой схемы" },
			{ typeof(SettingsCommon),          "Общие настройки" },
			{ typeof(SettingsDesign),          "Настройки оформления" },
			{ typeof(SettingsMessages),        "Настройки предупреждений" },
			{ typeof(SettingsOptimization),    "Настройки оптимизации" },
			{ typeof(ProfileDB[]),             "База данных Направляющих" },
			{ typeof(FacingDB[]),              "База данных Облицовок" },
			{ typeof(UserSubsystemPrice[]),    "База данных Прайсов" },
			{ typeof(Anker[]),                 "База данных Анкеров" },
			{ typeof(RivetDB[]),               "База данных Заклёпок" },
			{ typeof(LeverDB[]),               "База данных Вылетов" },
		};

		protected static readonly Dictionary<Type, string> descrs = new Dictionary<Type, string>() {
			{ typeof(SettingsCalculationList), "Настройки расчёта определяют выбор методики при выполнении расчёта" },
			{ typeof(SettingsColors),          "Настройки цветовой схемы управляют выбором цвета компонентов рабочих окон приложения" },
			{ typeof(SettingsCommon),          "Общие настройки управляют количеством выводимых схем, количеством последних файлов на стартовой странице и другими общими параметрами" },
			{ typeof(SettingsDesign),          "Настройки отчёта Word и терминов, используемых в программе" },
			{ typeof(SettingsMessages),        "Управляет предупреждениями о различных аспектах расчётов" },
			{ typeof(SettingsOptimization),    "Управляет настройками Визуального оптимизатора и оптимизации внутри Редактора схем" },
			{ typeof(ProfileDB[]),             "База данных содержит профили с их геометрическими характеристиками" },
			{ typeof(FacingDB[]),              "База данных помогает автоматизировать ввод веса и названия облицовки" },
			{ typeof(UserSubsystemPrice[]),    "База данных содержит реальные цены для вывода в рублях" },
			{ typeof(Anker[]),                 "База данных содержит анкера" },
			{ typeof(RivetDB[]),               "База данных содержит заклёпки, саморезы и прочие элементы крепления" },
			{ typeof(LeverDB[]),               "База данных помогает автоматизировать ввод минимального вылета облицовки" },
		};

		/// <summary>
		/// File names without extension; the ExpDB wrappers append ".xml" and combine them with the
		/// StatUs folder.
		/// </summary>
		protected static readonly Dictionary<Type, string> filePaths = new Dictionary<Type, string>() {
			{ typeof(ProfileDB[]),         "ProfilesDB" },
			{ typeof(FacingDB[]),          "FacingDB" },
			{ typeof(UserSubsystemPrice[]), "PricesDB" },
			{ typeof(Anker[]),             "AnkersDB" },
			{ typeof(RivetDB[]),           "RivetsDB" },
			{ typeof(LeverDB[]),           "LeversDB" },
			{ typeof(SystemLeverDB[]),     "SystemLeversDB" },
		};



		// Файл, в котором содержатся настройки
		public string FilePath { get; set; }
		// Текущие настройки
		public object Settings { get; set; }

		// Файл, в котором содержатся настройки
		public string FilePath2 { get; set; }
		// Текущие настройки
		public object Settings2 { get; set; }

		// Заголовок
		public string Title { get; set; }
		// Описание
		public string Descr { get; set; }

		// Значение можно экспортировать/импортировать
		public bool Can { get; set; }
		// Значение нужно экспортировать/импортировать
		public bool Need { get; set; }

		// индекс значка, для экспортируемых/импортируемых настроек
		public int ImageIndex { get; set; }

	}
}
