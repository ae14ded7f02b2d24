/*
 * Describes one storage record type paired with its Excel type, taking the title and description
 * from the Excel type's FClassAttribute. The typed GetItems and SetItems delegates are also
 * exposed through ITypeInfo as IList-based ones, so callers can handle every registered type
 * without generics.
 */
using System;
using MelteRio.Data.Attributes;
using MelteRio.Data.Export.Converters;
using MelteRio.Data.Files;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.Linq.Enumerable;

namespace MelteRio.Data.Service {
	public class TypeInfo<TDB, TExcel> : ITypeInfo {
		public TypeInfo() {
			Type = typeof(TDB);
			ExcelType = typeof(TExcel);
			// If the Excel type has no FClassAttribute, Title and Descr stay null.
			var attr = ExcelType.GetCustomAttribute<FClassAttribute>();
			Title = attr?.Name;
			Descr = attr?.Description;
		}

		public string Title { get; }
		public string Descr { get; }
		public Type BaseType { get; set; }
		public Type Type { get; }
		public Type ExcelType { get; }
		public bool HasImage { get; set; }
		public TypeCategory Category { get; set; }
		public OffsetExcelConverter MultiLayerImageConverter { get; set; }
		public string DefaultFilePath { get; set; }

		Func<DBStorage, IList> ITypeInfo.GetItems {
			// The wrapper reads the typed delegate on each call, so a GetItems assigned after
			// construction still takes effect.
			get { return storage => GetItems(storage); }
		}
		Action<DBStorage, IList> ITypeInfo.SetItems {
			// Each item is cast to TDB and copied into a new List before the typed setter runs.
			get { return (storage, items) => SetItems(storage, items.Cast<TDB>().ToList()); }
		}

		public Func<DBStorage, List<TDB>> GetItems { get; set; }
		public Action<DBStorage, List<TDB>> SetItems { get; set; } 
	}

	public interface ITypeInfo {
		string Title { get; }
		string Descr { get; }
		Type BaseType { get; }
		Type Type { get; }
		Type ExcelType { get; }
		bool HasImage { get; set; }
		TypeCategory Category { get; set; }
		OffsetExcelConverter MultiLayerImageConverter { get; set; }
		string DefaultFilePath { get; set; }

		Func<DBStorage, IList> GetItems { get; }
		Action<DBStorage, IList> SetItems { get; }
	}

	
}
