/*
 * Holds a static registry that pairs each storage record type with its Excel type and with the
 * DBStorage list that holds its rows, and derives views of that registry by reflection.
 * GetProperties returns the ordered Excel columns for a type, honouring an override list, proxy
 * properties and explicit orders. TypesWithCycle and TypesWithoutCycle split the registry on
 * whether any of those columns carries CyclicAttribute, and each split is computed once, on first
 * read.
 */
using MelteRio.Data.Attributes;
using MelteRio.Data.Export;
using MelteRio.Data.Export.Converters;
using MelteRio.Data.Files;
using MelteRio.Data.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MelteRio.Data.Service {
	public static class StorageService {
		/// <summary>
		/// Lazily filled caches for the two registry splits, where null means the split has not
		/// been computed yet.
		/// </summary>
		private static ITypeInfo[] typesWithCycle;
		private static ITypeInfo[] typesWithoutCycle;

		/// <summary>
		/// Both cycle splits keep this registry order. HasImage, MultiLayerImageConverter, BaseType
		/// and DefaultFilePath are set only on some entries, so the others keep false or null; both
		/// bracket variants name BracketDB as BaseType, and both facing types share one default
		/// file path.
		/// </summary>
		public static ITypeInfo[] Types { get; } = {
			new TypeInfo<SystemDB, SystemExcel> {
				// Each getter returns the storage's own list and each setter replaces it, so the
				// ITypeInfo wrappers read and write straight through to DBStorage.
				GetItems = storage => storage.SystemsDB,
				SetItems = (storage, items)  => storage.SystemsDB = items,
				HasImage = true,
			},

			new TypeInfo<SystemTextDB, SystemTextExcel> {
				GetItems = storage => storage.SystemTextsDB,
				SetItems = (storage, items)  => storage.SystemTextsDB = items
			},

			new TypeInfo<SubSystemDB, SubSystemExcel> {
				GetItems = storage => storage.SubSystemsDB,
				SetItems = (storage, items)  => storage.SubSystemsDB = items
			},

			new TypeInfo<ProfileDB, ProfileExcel> {
				GetItems = storage => storage.ProfilesDB,
				SetItems = (storage, items)  => storage.ProfilesDB = items,
				HasImage = true,
				MultiLayerImageConverter = new MultiLayerImageProfileConverter()
			},

			new TypeInfo<User_SubSystem_ProfileDB, User_SubSystem_ProfileExcel> {
				GetItems = storage => storage.User_SubSystem_ProfilesDB,
				SetItems = (storage, items)  => storage.User_SubSystem_ProfilesDB = items
			},

			new TypeInfo<InsetDB, InsetExcel> {
				GetItems = storage => storage.InsetsDB,
				SetItems = (storage, items)  => storage.InsetsDB = items,
				HasImage = true,
			},

			new TypeInfo<BracketDB, BracketExcel> {
				GetItems = storage => storage.BracketsDB,
				SetItems = (storage, items)  => storage.BracketsDB = items,
				HasImage = true,
				MultiLayerImageConverter = new MultiLayerImageBracketConverter()
			},

			new TypeInfo<BracketAnchoringDB, BracketAnchoringExcel> {
				GetItems = storage => storage.BracketAnchoringsDB,
				SetItems = (storage, items)  => storage.BracketAnchoringsDB = items,
				BaseType = typeof(BracketDB),
				HasImage = true,
				MultiLayerImageConverter = new MultiLayerImageBracketConverter()
			},

			new TypeInfo<BracketWidthDB, BracketWidthExcel> {
				GetItems = storage => storage.BracketWidthsDB,
				SetItems = (storage, items)  => storage.BracketWidthsDB = items,
				BaseType = typeof(BracketDB),
			},

			new TypeInfo<User_SubSystem_BracketDB, User_SubSystem_BracketExcel> {
				GetItems = storage => storage.User_SubSystem_BracketsDB,
				SetItems = (storage, items)  => storage.User_SubSystem_BracketsDB = items
			},

			new TypeInfo<WasherDB, WasherExcel> {
				GetItems = storage => storage.WashersDB,
				SetItems = (storage, items)  => storage.WashersDB = items
			},

			new TypeInfo<WasherDB_BracketDB, WasherExcel_BracketExcel> {
				GetItems = storage => storage.WashersDB_BracketsDB,
				SetItems = (storage, items)  => storage.WashersDB_BracketsDB = items
			},

			new TypeInfo<ExtenderDB, ExtenderExcel> {
				GetItems = storage => storage.ExtendersDB,
				SetItems = (storage, items)  => storage.ExtendersDB = items,
				HasImage = true,
			},

			new TypeInfo<ExtenderDB_BracketDB, ExtenderExcel_BracketExcel> {
				GetItems = storage => storage.ExtendersDB_BracketsDB,
				SetItems = (storage, items)  => storage.ExtendersDB_BracketsDB = items
			},

			new TypeInfo<AlloyDB, AlloyExcel> {
				GetItems = storage => storage.AlloysDB,
				SetItems = (storage, items)  => storage.AlloysDB = items
			},

			new TypeInfo<AlloyFrameSetDB, AlloyFrameSetExcel> {
				GetItems = storage => storage.AlloyFrameSetsDB,
				SetItems = (storage, items)  => storage.AlloyFrameSetsDB = items
			},

			new TypeInfo<AlloyTopSetDB, AlloyTopSetExcel> {
				GetItems = storage => storage.AlloyTopSetsDB,
				SetItems = (storage, items)  => storage.AlloyTopSetsDB = items
			},

			new TypeInfo<AlloyIndividualDB, AlloyIndividualExcel> {
				GetItems = storage => storage.AlloyIndividualsDB,
				SetItems = (storage, items)  => storage.AlloyIndividualsDB = items
			},

			new TypeInfo<Anker, AnkerExcel> {
				GetItems = storage => storage.AnkersDB,
				SetItems = (storage, items)  => storage.AnkersDB = items,
				DefaultFilePath = Constants.AnkersDBFilePath
			},

			#region Facings

			new TypeInfo<FacingDB, FacingExcel> {
				GetItems = storage => storage.FacingsDB,
				SetItems = (storage, items)  => storage.FacingsDB = items,
				DefaultFilePath = Constants.FacingsDBFilePath
			},

			new TypeInfo<ScenarioFacingDB, ScenarioFacingExcel> {
				GetItems = storage => storage.ScenarioFacingsDB,
				SetItems = (storage, items)  => storage.ScenarioFacingsDB = items,
				DefaultFilePath = Constants.FacingsDBFilePath
			},

			#endregion

			#region Rivets

			new TypeInfo<RivetDB, RivetExcel> {
				GetItems = storage => storage.RivetsDB,
				SetItems = (storage, items)  => storage.RivetsDB = items
			},
			new TypeInfo<RivetLimitDB, RivetLimitExcel> {
				GetItems = storage => storage.RivetLimitsDB,
				SetItems = (storage, items)  => storage.RivetLimitsDB = items
			},
			new TypeInfo<BracketDB_RivetDB, BracketExcel_RivetExcel> {
				GetItems = storage => storage.BracketsDB_RivetsDB,
				SetItems = (storage, items)  => storage.BracketsDB_RivetsDB = items
			},

			#endregion

		};

		public static PropertyInfo[] GetProperties(Type type) {
			// An OverridePropertiesAttribute skips everything below: its names are looked up in
			// the listed order, with no FProperty filter and no proxy or Order handling, and a
			// name with no public property yields a null entry.
			var attribute = type.GetCustomAttribute<OverridePropertiesAttribute>();
			if (attribute != null)
				return attribute.Properties.Select(type.GetProperty).ToArray();
			
			var props = type.GetProperties();
			// Sorting by metadata token puts properties in metadata order, and each property's
			// index in that order becomes its default rank.
			props = props.OrderBy(p => p.MetadataToken).ToArray();

			// Only properties marked with FPropertyAttribute enter the map, keyed to their index,
			// so all other properties are dropped from the result.
			var dict = new Dictionary<PropertyInfo, int>();
			for (int i = 0; i < props.Length; i++) {
				var p = props[i];
				if (p.GetCustomAttribute<FPropertyAttribute>() == null)
					continue;
				dict.Add(p, i);
			}

			// This pass rewrites ranks. Example: A(0, FProperty), B(1, no attribute) and C(2,
			// FProperty, Proxy Original "B", Order -1) start as A:0 and C:2; at i=1, C takes B's
			// index 1, and -1 keeps that rank.
			for (int i = 0; i < props.Length; i++) {
				var prop = props[i];
				// When several proxies name the same original, only the first one found is moved.
				var proxyProp = dict.Keys.FirstOrDefault(r =>
					r.GetCustomAttribute<ProxyAttribute>() is ProxyAttribute proxy && proxy.Original == prop.Name);
				if (proxyProp != null) {
					// Later writes win here. A proxy declared after its original ends with its own
					// Order, if that Order is not -1, because the loop reaches the proxy last; a
					// proxy declared before its original ends with the original's index.
					dict[proxyProp] = i;
				}

				var attr = prop.GetCustomAttribute<FPropertyAttribute>();
				if (attr != null && dict.ContainsKey(prop)) {
					if (attr.Order == -1)
						continue;

					// Explicit orders share one numeric scale with indexes, so Order 0 ties with
					// the property at index 0; because OrderBy is stable, ties keep the map's
					// enumeration order.
					dict[prop] = attr.Order;
				}
			}

			props = dict.OrderBy(r => r.Value).Select(r => r.Key).ToArray();
			return props;
		}

		public static ITypeInfo[] TypesWithCycle {
			get {
				// The filter is the exact negation of the one in TypesWithoutCycle, so the two
				// arrays are disjoint and together hold every registry entry.
				if (typesWithCycle == null) {
					typesWithCycle = Types.Where(typeInfo => {
						// Only the columns that GetProperties returns are checked, so a
						// CyclicAttribute on a property without FPropertyAttribute is ignored.
						var props = GetProperties(typeInfo.ExcelType);
						if (props.Any(prop => prop.GetCustomAttribute<CyclicAttribute>() != null))
							return true;
						return false;
					}).ToArray();
				}

				return typesWithCycle;
			}
		}

		public static ITypeInfo[] TypesWithoutCycle {
			get {
				if (typesWithoutCycle == null) {
					typesWithoutCycle = Types.Where(typeInfo => {
						var props = GetProperties(typeInfo.ExcelType);
						if (props.Any(prop => prop.GetCustomAttribute<CyclicAttribute>() != null))
							return false;
						return true;
					}).ToArray();
				}

				return typesWithoutCycle;
			}
		}
		
	}

}
