/*
 * Describes each data table of a DBStorage as a TableInfo that pairs a storage item type with an
 * Excel-facing view type, and decides which of a view type's properties are exported and in what
 * order. Tables is a fixed registry: each entry reaches its list in a DBStorage only through its
 * GetItems and SetItems delegates, which ITableInfo callers see as untyped IList accessors.
 * GetProperties picks the participating properties of a type and orders them from their
 * attributes. TypesWithCycle and TypesWithoutCycle split the registry by whether that selected
 * list holds a Cyclic-marked property, and cache each split in a static field on first read.
 */
using MelteRio.Data.Files;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using MelteRio.Data.Attributes;
using MelteRio.Data.Input;
using MelteRio.Data.Export;
using System.Collections;
using MelteRio.Data.Export.Converters;

namespace MelteRio.Data.Service
{
    /// <summary>
    /// The only state is the registry and the two cycle caches, which are filled lazily.
    /// </summary>
    public static class DataBaseService
    {
        /// <summary>
        /// The initializer fixes the entry order, marked by the index comments, and both cycle
        /// lists keep it. Entries 7 and 8 set BaseType to BracketDB. Entries 3, 6 and 7 add a
        /// layered image converter, and entry 7 gets its own instance of the bracket converter
        /// type. Entries 19 and 20 share the facings default file path.
        /// </summary>
        public static ITableInfo[] Tables { get; } =
            new ITableInfo[]
            {
                //0
                new TableInfo<SystemDB, SystemExcel>()
                {
                    // Each delegate works on the whole list, and SetItems replaces the storage
                    // property instead of adding to it.
                    GetItems = storage => storage.SystemsDB,
                    SetItems = (storage, items) => storage.SystemsDB = items,
                    HasImage = true
                },
                //1
                new TableInfo<SystemTextDB, SystemTextExcel>()
                {
                    GetItems = storage => storage.SystemTextsDB,
                    SetItems = (storage, items) => storage.SystemTextsDB = items
                },
                //2
                new TableInfo<SubSystemDB, SubSystemExcel>()
                {
                    GetItems = storage => storage.SubSystemsDB,
                    SetItems = (storage, items) => storage.SubSystemsDB = items
                },
                //3
                new TableInfo<ProfileDB, ProfileExcel>()
                {
                    GetItems = storage => storage.ProfilesDB,
                    SetItems = (storage, items) => storage.ProfilesDB = items,
                    HasImage = true,
                    MultiLayerImageConverter = new MultiLayerImageProfileConverter()
                },
                //4
                new TableInfo<User_SubSystem_ProfileDB, User_SubSystem_ProfileExcel>()
                {
                    GetItems = storage => storage.User_SubSystem_ProfilesDB,
                    SetItems = (storage, items) => storage.User_SubSystem_ProfilesDB = items
                },
                //5
                new TableInfo<InsetDB, InsetExcel>()
                {
                    GetItems = storage => storage.InsetsDB,
                    SetItems = (storage, items) => storage.InsetsDB = items,
                    HasImage = true
                },
                //6
                new TableInfo<BracketDB, BracketExcel>()
                {
                    GetItems = storage => storage.BracketsDB,
                    SetItems = (storage, items) => storage.BracketsDB = items,
                    HasImage = true,
                    MultiLayerImageConverter = new MultiLayerImageBracketConverter()
                },
                //7
                new TableInfo<BracketAnchoringDB, BracketAnchoringExcel>()
                {
                    GetItems = storage => storage.BracketAnchoringsDB,
                    SetItems = (storage, items) => storage.BracketAnchoringsDB = items,
                    BaseType = typeof(BracketDB),
                    HasImage = true,
                    MultiLayerImageConverter = new MultiLayerImageBracketConverter()
                },
                //8
                new TableInfo<BracketWidthDB, BracketWidthExcel>()
                {
                    GetItems = storage => storage.BracketWidthsDB,
                    SetItems = (storage, items) => storage.BracketWidthsDB = items,
                    BaseType = typeof(BracketDB)
                },
                //9
                new TableInfo<User_SubSystem_BracketDB, User_SubSystem_BracketExcel>()
                {
                    GetItems = storage => storage.User_SubSystem_BracketsDB,
                    SetItems = (storage, items) => storage.User_SubSystem_BracketsDB = items
                },
                //10
                new TableInfo<WasherDB, WasherExcel>()
                {
                    GetItems = storage => storage.WashersDB,
                    SetItems = (storage, items) => storage.WashersDB = items
                },
                //11
                new TableInfo<WasherDB_BracketDB, WasherExcel_BracketExcel>()
                {
                    GetItems = storage => storage.WashersDB_BracketsDB,
                    SetItems = (storage, items) => storage.WashersDB_BracketsDB = items
                },
                //12
                new TableInfo<ExtenderDB, ExtenderExcel>()
                {
                    GetItems = storage => storage.ExtendersDB,
                    SetItems = (storage, items) => storage.ExtendersDB = items,
                    HasImage = true
                },
                //13
                new TableInfo<ExtenderDB_BracketDB, ExtenderExcel_BracketExcel>()
                {
                    GetItems = storage => storage.ExtendersDB_BracketsDB,
                    SetItems = (storage, items) => storage.ExtendersDB_BracketsDB = items
                },
                //14
                new TableInfo<AlloyDB, AlloyExcel>()
                {
                    GetItems = storage => storage.AlloysDB,
                    SetItems = (storage, items) => storage.AlloysDB = items
                },
                //15
                new TableInfo<AlloyFrameSetDB, AlloyFrameSetExcel>()
                {
                    GetItems = storage => storage.AlloyFrameSetsDB,
                    SetItems = (storage, items) => storage.AlloyFrameSetsDB = items
                },
                //16
                new TableInfo<AlloyTopSetDB, AlloyTopSetExcel>()
                {
                    GetItems = storage => storage.AlloyTopSetsDB,
                    SetItems = (storage, items) => storage.AlloyTopSetsDB = items
                },
                //17
                new TableInfo<AlloyIndividualDB, AlloyIndividualExcel>()
                {
                    GetItems = storage => storage.AlloyIndividualsDB,
                    SetItems = (storage, items) => storage.AlloyIndividualsDB = items
                },
                //18
                new TableInfo<Anker, AnkerExcel>()
                {
                    GetItems = storage => storage.AnkersDB,
                    SetItems = (storage, items) => storage.AnkersDB = items,
                    DefaultFilePath = Constants.AnkersDBFilePath
                },
                //19
                new TableInfo<FacingDB, FacingExcel>()
                {
                    GetItems = storage => storage.FacingsDB,
                    SetItems = (storage, items) => storage.FacingsDB = items,
                    DefaultFilePath = Constants.FacingsDBFilePath
                },
                //20
                new TableInfo<ScenarioFacingDB, ScenarioFacingExcel>()
                {
                    GetItems = storage => storage.ScenarioFacingsDB,
                    SetItems = (storage, items) => storage.ScenarioFacingsDB = items,
                    DefaultFilePath = Constants.FacingsDBFilePath
                },
                //21
                new TableInfo<RivetDB, RivetExcel>()
                {
                    GetItems = storage => storage.RivetsDB,
                    SetItems = (storage, items) => storage.RivetsDB = items
                },
                //22
                new TableInfo<RivetLimitDB, RivetLimitExcel>()
                {
                    GetItems = storage => storage.RivetLimitsDB,
                    SetItems = (storage, items) => storage.RivetLimitsDB = items
                },
                //23
                new TableInfo<BracketDB_RivetDB, BracketExcel_RivetExcel>()
                {
                    GetItems = storage => storage.BracketsDB_RivetsDB,
                    SetItems = (storage, items) => storage.BracketsDB_RivetsDB = items
                },
            };

        /// <summary>
        /// Returns the properties that take part for a type, in export order. An OverrideProperties
        /// attribute decides alone; otherwise only FProperty-marked properties are returned, each
        /// placed by its sorted index, moved to an original's index by Proxy, or fixed by an
        /// explicit Order.
        /// </summary>
        public static PropertyInfo[] GetProperties(Type type)
        {
            var att
                = (OverridePropertiesAttribute)Attribute.GetCustomAttribute(type, typeof(OverridePropertiesAttribute));

            // Each listed name is looked up with GetProperty, so the attribute list gives both
            // contents and order, and no FProperty check applies.
            if (att != null)
                return att.Properties.Select(p => type.GetProperty(p)).ToArray();

            var props = type.GetProperties();
            // Sorting by metadata token gives a fixed order that does not depend on how reflection
            // lists the properties, and the index i in this sorted array becomes the default
            // position.
            props = props.OrderBy(p => p.MetadataToken).ToArray();

            // Maps each selected property to the key it will be sorted by.
            var result = new Dictionary<PropertyInfo, int>();

            // Properties without FProperty are never added, so their only effect on the order is
            // as the original named by a proxy.
            for (int i = 0; i < props.Length; i++)
                if (Attribute.GetCustomAttribute(props[i], typeof(FPropertyAttribute)) is null)
                    continue;
                else
                    result.Add(props[i], i);

            // This second pass walks every property, marked or not, so a proxy can take the slot
            // of an unmarked original.
            for (int i = 0; i < props.Length; i++)
            {
                var prop = props[i];
                // Only the first FProperty property whose Proxy names this property is moved; any
                // other proxy of the same original keeps its own index.
                var proxy = result.Keys.FirstOrDefault(r => 
                {
                    var p = (ProxyAttribute)Attribute.GetCustomAttribute(r, typeof(ProxyAttribute));
                    return p != null && p.Original == prop.Name;
                });
                if (proxy != null)
                {
                    // Example: A (index 0, FProperty), B (1, unmarked) and C (2, FProperty, Proxy
                    // of B) start as {A:0, C:2}. At i=1, C becomes 1, so the result is A, C, with
                    // C where B was.
                    result[proxy] = i;
                }

                var attFProp = (FPropertyAttribute)Attribute.GetCustomAttribute(prop, typeof(FPropertyAttribute));

                // An Order of -1 means no explicit position. It is applied when the loop reaches
                // the property itself, so when that property's proxy original sits later in the
                // array, the proxy step runs afterwards and sets the key again.
                if (attFProp != null && result.ContainsKey(prop) && attFProp.Order != -1)
                {
                    // Explicit orders share one key space with indices. A at index 0 and C with
                    // Order 5 give A, then C, while a property with Order 1 ties with whatever
                    // sits at index 1.
                    result[prop] = attFProp.Order;
                }
            }

            // OrderBy is stable, so properties with equal keys keep the order in which the
            // dictionary enumerates them.
            var arrayResult = result.OrderBy(r => r.Value).Select(r => r.Key).ToArray();

            return arrayResult;
        }

        /// <summary>
        /// Tables whose view type has at least one Cyclic property among those GetProperties
        /// selects. A Cyclic property without FProperty, and not named by an override list, does
        /// not count.
        /// </summary>
        public static ITableInfo[] TypesWithCycle
        {
            get
            {
                // Computed on first read and reused afterwards; the filter keeps the Tables order.
                if (typesWithCycle is null)
                {
                    typesWithCycle
                        = Tables
                        .Where(typeInfo =>
                        {
                            var props = GetProperties(typeInfo.ViewType);
                            if (props.Any(prop => Attribute.GetCustomAttribute(prop, typeof(CyclicAttribute)) != null))
                                return true;
                            return false;
                        })
                        .ToArray();
                }

                return typesWithCycle;
            }
        }
        
        /// <summary>
        /// The exact complement of TypesWithCycle over Tables, using the same test with the result
        /// inverted.
        /// </summary>
        public static ITableInfo[] TypesWithoutCycle
        {
            get
            {
                if (typesWithoutCycle is null)
                {
                    typesWithoutCycle
                        = Tables
                        .Where(typeInfo =>
                        {
                            var props = GetProperties(typeInfo.ViewType);
                            if (props.Any(prop => Attribute.GetCustomAttribute(prop, typeof(CyclicAttribute)) != null))
                                return false;
                            return true;
                        })
                        .ToArray();
                }

                return typesWithoutCycle;
            }
        }

        /// <summary>
        /// Stays null until the matching property is first read.
        /// </summary>
        private static ITableInfo[] typesWithCycle;
        private static ITableInfo[] typesWithoutCycle;
    }

    /// <summary>
    /// Binds one storage item type TDB to its view type TExcel. The constructor fills only the
    /// types and the attribute text, so whoever creates an instance must set the delegates.
    /// </summary>
    public class TableInfo<TDB, TExcel> : ITableInfo
    {
        public TableInfo()
        {
            Type = typeof(TDB);
            ViewType = typeof(TExcel);

            // Name and Description come from the FClass attribute on the view type and stay null
            // when that attribute is absent.
            var att
                = (FClassAttribute)Attribute.GetCustomAttribute(ViewType, typeof(FClassAttribute));

            Name = att?.Name;
            Description = att?.Description;
        }

        public string Name { get; }
        public string Description { get; }

        /// <summary>
        /// In the registry only the bracket anchoring and bracket width entries set this, both to
        /// BracketDB.
        /// </summary>
        public Type BaseType { get; set; }

        public Type Type { get; }
        public Type ViewType { get; }

        public bool HasImage { get; set; } = false;
        public TypeCategory Category { get; set; }

        /// <summary>
        /// True exactly when a converter is assigned; HasImage is a separate flag, and the registry
        /// sets the two independently.
        /// </summary>
        public bool HasMultiImage => MultiLayerImageConverter != null;
        public OffsetExcelConverter MultiLayerImageConverter { get; set; } = null;
        public string DefaultFilePath { get; set; }

        /// <summary>
        /// Exposes the typed list as an IList, so ITableInfo callers can read any table without
        /// knowing TDB.
        /// </summary>
        Func<DBStorage, IList> ITableInfo.GetTable => storage => GetItems(storage);
        /// <summary>
        /// Builds a new List&lt;TDB&gt; from the incoming items. Cast throws InvalidCastException
        /// when an element is not a TDB, and SetItems is then not called.
        /// </summary>
        Action<DBStorage, IList> ITableInfo.SetTable => (storage, items) => SetItems(storage, items.Cast<TDB>().ToList());
        public Func<DBStorage, List<TDB>> GetItems { get; set; }
        public Action<DBStorage, List<TDB>> SetItems { get; set; }

    }
}
