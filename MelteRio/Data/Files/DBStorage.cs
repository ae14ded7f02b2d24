/*
 * Holds a product database in memory as one list per table, together with images and two change
 * journals, and is saved by binary serialization. A root instance owns two non-serialized child
 * storages. FillAdditionalStorages rebuilds both from the root: each bracket is expanded into
 * anchoring, width and frame variants, and the linked rows are copied to each variant. Clear, Add
 * and FillEmptyValues reach the table lists through the getters in DataBaseService.Tables and
 * handle images and journals separately. After loading, missing lists and children are recreated,
 * legacy images are moved, and old multilayer image ids are remapped.
 */
using Common.Data.Input;
using MelteRio.Data.Input;
using MelteRio.Data.Service;
using MelteRio.Services;
using MelteRio.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace MelteRio.Data.Files
{
    [Serializable]
    public class DBStorage
    {
        public List<ItemImage> ItemImages { get; set; } = new List<ItemImage>();
        public List<MultiLayerImage> MultiLayerItemImages { get; set; } = new List<MultiLayerImage>();
        public List<SystemDB> SystemsDB { get; set; } = new List<SystemDB>();
        public List<SystemTextDB> SystemTextsDB { get; set; } = new List<SystemTextDB>();
        public List<SubSystemDB> SubSystemsDB { get; set; } = new List<SubSystemDB>();
        public List<ProfileDB> ProfilesDB { get; set; } = new List<ProfileDB>();
        public List<User_SubSystem_ProfileDB> User_SubSystem_ProfilesDB { get; set; } = new List<User_SubSystem_ProfileDB>();
        public List<InsetDB> InsetsDB { get; set; } = new List<InsetDB>();
        public List<BracketDB> BracketsDB { get; set; } = new List<BracketDB>();
        public List<BracketWidthDB> BracketWidthsDB { get; set; } = new List<BracketWidthDB>();
        public List<BracketAnchoringDB> BracketAnchoringsDB { get; set; } = new List<BracketAnchoringDB>();
        public List<User_SubSystem_BracketDB> User_SubSystem_BracketsDB { get; set; } = new List<User_SubSystem_BracketDB>();
        public List<BracketMxMax> BracketsMxMax { get; set; } = new List<BracketMxMax>();
        public List<WasherDB> WashersDB { get; set; } = new List<WasherDB>();
        public List<WasherDB_BracketDB> WashersDB_BracketsDB { get; set; } = new List<WasherDB_BracketDB>();
        public List<ExtenderDB> ExtendersDB { get; set; } = new List<ExtenderDB>();
        public List<ExtenderDB_BracketDB> ExtendersDB_BracketsDB { get; set; } = new List<ExtenderDB_BracketDB>();
        public List<AlloyDB> AlloysDB { get; set; } = new List<AlloyDB>();
        public List<AlloyFrameSetDB> AlloyFrameSetsDB { get; set; } = new List<AlloyFrameSetDB>();
        public List<AlloyTopSetDB> AlloyTopSetsDB { get; set; } = new List<AlloyTopSetDB>();
        public List<AlloyIndividualDB> AlloyIndividualsDB { get; set; } = new List<AlloyIndividualDB>();
        public List<RivetDB> RivetsDB { get; set; } = new List<RivetDB>();
        public List<BracketDB_RivetDB> BracketsDB_RivetsDB { get; set; } = new List<BracketDB_RivetDB>();
        public List<RivetLimitDB> RivetLimitsDB { get; set; } = new List<RivetLimitDB>();
        public List<Anker> AnkersDB { get; set; } = new List<Anker>();
        public List<FacingDB> FacingsDB { get; set; } = new List<FacingDB>();
        public List<ScenarioFacingDB> ScenarioFacingsDB { get; set; } = new List<ScenarioFacingDB>();
        /// <summary>
        /// Item-level journal. Save merges same-day unofficial entries here, and
        /// AddMultiImageChanges writes entries under the pseudo-id MultiImage.
        /// </summary>
        public List<ItemChange> ItemChanges { get; set; } = new List<ItemChange>();
        /// <summary>
        /// Property-level journal. Save merges entries per property name and keeps the earliest
        /// PrevValue.
        /// </summary>
        public List<PropertyChange> PropertyChanges { get; set; } = new List<PropertyChange>();

        /// <summary>
        /// Legacy image list that older files still deserialize into. OnDeserializedMethod moves
        /// its content into ItemImages and then empties it.
        /// </summary>
        [Obsolete] public List<ItemsImage> ItemsImages { get; set; } = new List<ItemsImage>();


        /// <summary>
        /// isRoot false stops the recursion. A root creates exactly two children, which leave
        /// StorageForEditor and StorageForModel null, so AdditionalStorages holds two nulls on a
        /// child.
        /// </summary>
        public DBStorage(bool isRoot = true)
        {
            if (isRoot)
            {
                this.StorageForEditor = new DBStorage(false);
                this.StorageForModel = new DBStorage(false);
            }

            // This is null when the process has no managed entry assembly, and Convert treats a
            // null Version as older than 6.30.0.
            Version = Assembly.GetEntryAssembly()?.GetName().Version;
            Author = MelteRio.Settings.Settings<SettingsGlobal>.Instance.Login;
        }

        /// <summary>
        /// Binary deserialization runs no constructor or field initializer. Lists missing from
        /// older files therefore arrive null, and the NonSerialized children are null too, so they
        /// are rebuilt here.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            if (User_SubSystem_BracketsDB == null)
                User_SubSystem_BracketsDB = new List<User_SubSystem_BracketDB>();

            if (User_SubSystem_ProfilesDB == null)
                User_SubSystem_ProfilesDB = new List<User_SubSystem_ProfileDB>();

            if (InsetsDB == null)
                InsetsDB = new List<InsetDB>();

            if (StorageForEditor == null)
                StorageForEditor = new DBStorage(false);

            if (StorageForModel == null)
                StorageForModel = new DBStorage(false);

            if (BracketAnchoringsDB == null)
                BracketAnchoringsDB = new List<BracketAnchoringDB>();

            if (BracketWidthsDB == null)
                BracketWidthsDB = new List<BracketWidthDB>();

            if (ScenarioFacingsDB == null)
                ScenarioFacingsDB = new List<ScenarioFacingDB>();

            if (RivetLimitsDB == null)
                RivetLimitsDB = new List<RivetLimitDB>();

            if (BracketsDB_RivetsDB == null)
                BracketsDB_RivetsDB = new List<BracketDB_RivetDB>();


            // The legacy content overwrites whatever ItemImages held, and the old list is then
            // emptied so it no longer carries the images.
            if (ItemsImages != null && ItemsImages.Any())
            {
                ItemImages = ItemsImageMethods.ToItemImages(ItemsImages);
                ItemsImages.Clear();
            }


            if (ItemImages == null)
                ItemImages = new List<ItemImage>();

            if (MultiLayerItemImages == null)
                MultiLayerItemImages = new List<MultiLayerImage>();


            // This runs after the null repairs above. Convert comes last because it needs the
            // repaired BracketsDB and MultiLayerItemImages and the Version read from the file.
            FillEmptyValues();
            Convert();
        }

        /// <summary>
        /// FillEmptyValues copies this into every item, and operator + and Clone carry it into
        /// their results.
        /// </summary>
        public DBMode DBMode { get; set; }

        public bool IsIncognito { get; set; }
        public bool IsChangedByUser { get; set; }

        /// <summary>
        /// A new array is built on each access. Add pairs the entries by index, so index 0 is the
        /// editor storage and index 1 the model storage on both sides.
        /// </summary>
        public DBStorage[] AdditionalStorages => new DBStorage[] { StorageForEditor, StorageForModel };
        /// <summary>
        /// Not persisted. FillAdditionalStorages fills it; after a load it starts as an empty
        /// child.
        /// </summary>
        [NonSerialized] public DBStorage StorageForEditor;
        [NonSerialized] public DBStorage StorageForModel;


        /// <summary>
        /// The key comes from the static type T, not the runtime type. A derived bracket held in a
        /// BracketDB variable is therefore looked up under typeof(BracketDB).
        /// </summary>
        public Image GetImage<T>(T item, bool ignoreCase = false) where T:ItemDB
        {
            return this.GetImage(typeof(T), item, ignoreCase);
        }

        public Image GetImage<T>(Type type, T item, bool ignoreCase = false) where T : ItemDB
        {
            // Returns null when no image matches the type and item.
            ItemImage ii = ItemImages.GetItemImage(type, item, ignoreCase);
            return ii?.Image;
        }
       
        #region Override Methods

        /// <summary>
        /// Empties every registered table, then recurses into the children, then clears images and
        /// journals. The recursion ends one level down, because the children's AdditionalStorages
        /// entries are null and are skipped.
        /// </summary>
        public void Clear()
        {
            foreach (ITableInfo ti in DataBaseService.Tables)
            {
                IList list = ti.GetTable.Invoke(this);
                list.Clear();
            }

            foreach (DBStorage ds in AdditionalStorages)
            {
                if (ds == null)
                    continue;
                ds.Clear();
            }


            this.ItemImages?.Clear();
            this.MultiLayerItemImages?.Clear();
            this.ItemChanges?.Clear();
            this.PropertyChanges?.Clear();
        }

        /// <summary>
        /// Appends to this storage and never replaces it. A null argument is ignored. isDistinct
        /// applies to the root tables, images and journals, but the children are always merged with
        /// false.
        /// </summary>
        public void Add(DBStorage storage, bool isDistinct = false)
        {
            if (storage == null)
                return;

            foreach (ITableInfo ti in DataBaseService.Tables)
            {
                IList list1 = ti.GetTable.Invoke(this);
                IList list2 = ti.GetTable.Invoke(storage);

                list1.AddRangeIfNoEmpty(list2, isDistinct);
            }

            for (int i = 0; i < AdditionalStorages.Length; i++)
            {
                // storage may be a child, whose entries are null. Each null counterpart then hits
                // the null guard at the top of the child's Add, and a null child on this side is
                // skipped by ?..
                AdditionalStorages[i]?.Add(storage.AdditionalStorages[i], false);
            }

            this.ItemImages?.AddRangeIfNoEmpty(storage.ItemImages, isDistinct);
            this.MultiLayerItemImages?.AddRangeIfNoEmpty(storage.MultiLayerItemImages, isDistinct);
            this.ItemChanges?.AddRangeIfNoEmpty(storage.ItemChanges, isDistinct);
            this.PropertyChanges?.AddRangeIfNoEmpty(storage.PropertyChanges, isDistinct);
        }

        /// <summary>
        /// The += replaces getDBStorage with a new result of operator +. The empty first instance
        /// and then this are added into that result, and DBMode survives because operator + takes
        /// the left operand's mode.
        /// </summary>
        public DBStorage Clone()
        {
            var getDBStorage = new DBStorage { DBMode = this.DBMode };
            getDBStorage += this;
            return getDBStorage;
        }

        /// <summary>
        /// Only registered tables are walked, and entries that are not ItemDB are skipped by the as
        /// cast. Each item first gets the storage's DBMode, then an id if it has none, then its own
        /// defaults.
        /// </summary>
        public void FillEmptyValues()
        {
            foreach (ITableInfo ti in DataBaseService.Tables)
            {
                IList list = ti.GetTable.Invoke(this);
                foreach (object o in list)
                {
                    var item = o as ItemDB;
                    if (item != null)
                    {
                        item.DBMode = this.DBMode;
                        item.SetIdIfEmpty();
                        item.FillEmptyValues();
                    }
                }
            }
        }

        /// <summary>
        /// Collapses today's unofficial changes to the same Mode, Type, SystemId and Id into one
        /// entry. An unsaved change without an OfficialDate matches itself, because its SaveDate
        /// was just set to today, so it is removed with the others and appended again. Example:
        /// three unsaved edits of one item today leave only the last one in iteration order, since
        /// each pass removes the entry added by the pass before it.
        /// </summary>
        public void Save()
        {
            var noSavedChanges = ItemChanges.Where(i => i.NoSaved()).ToArray();
            foreach (var nsc in noSavedChanges)
            {
                nsc.SaveDate = DateTime.Now;

                var prevChanges = ItemChanges.Where(x => !x.OfficialDate.HasValue)
                    .Where(x => x.SaveDate.HasValue && x.SaveDate.Value.Date == DateTime.Today)
                    .Where(x => x.Mode == nsc.Mode)
                    .Where(x => x.Type == nsc.Type && x.SystemId == nsc.SystemId)
                    .Where(x => x.Id == nsc.Id).ToArray();

                if (prevChanges.Any())
                {
                    ItemChanges.RemoveAll(p => prevChanges.Contains(p));
                    ItemChanges.Add(nsc);
                }
            }

            // Works the same way per property Name, except that the matches are sorted by Date and
            // the survivor takes the earliest PrevValue. Example: edits 5→7 and then 7→9 today
            // collapse into one entry carrying PrevValue 5 and nspc's own data.
            var noSavedPropertyChanges = PropertyChanges.Where(p => p.NoSaved()).ToArray();
            foreach (var nspc in noSavedPropertyChanges)
            {
                
                nspc.SaveDate = DateTime.Now;
                var prevChanges = PropertyChanges.Where(p => !p.OfficialDate.HasValue)
                    .Where(p => p.SaveDate.HasValue && p.SaveDate.Value.Date == DateTime.Today)
                    .Where(p => p.Type == nspc.Type)
                    .Where(p => p.SystemId == nspc.SystemId)
                    .Where(p => p.Id == nspc.Id)
                    .Where(p => p.Name == nspc.Name)
                    .OrderBy(p=> p.Date).ToArray();

                if (prevChanges.Any())
                {
                    nspc.PrevValue = prevChanges[0].PrevValue;

                    PropertyChanges.RemoveAll(p => prevChanges.Contains(p));
                    PropertyChanges.Add(nspc);
                }
            }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Returns a new root storage, with its own children. Null operands count as empty, and the
        /// mode comes from the left operand, or DBMode.Default when the left operand is null.
        /// </summary>
        public static DBStorage operator +(DBStorage storage1, DBStorage storage2)
        {
            var mode = storage1?.DBMode ?? DBMode.Default;
            var result = new DBStorage { DBMode = mode };
            if (storage1 != null) result.Add(storage1);
            if (storage2 != null) result.Add(storage2);

            return result;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Только глобальная база   
        /// </summary>
        public void FillAdditionalStorages()
        {
            // Must run on a root storage, because the children are dereferenced here without null
            // checks. Each call rebuilds them from scratch.
            foreach (DBStorage ds in AdditionalStorages)
            {
                ds.Clear();
            }

            // The model storage starts with the unexpanded link rows and individual alloys. Copies
            // pointed at each generated variant are added below.
            StorageForModel.WashersDB_BracketsDB.AddRange(WashersDB_BracketsDB);
            StorageForModel.ExtendersDB_BracketsDB.AddRange(ExtendersDB_BracketsDB);
            StorageForModel.BracketsDB_RivetsDB.AddRange(BracketsDB_RivetsDB);
            StorageForModel.AlloyIndividualsDB.AddRange(AlloyIndividualsDB);
            StorageForModel.ItemImages.AddRange(ItemImages);

            // These are the property sets that are copied from an anchoring row and from a width
            // row onto a copy of a bracket.
            var bracketWidthproperties = OverridePropertiesAttribute.GetOverridesProperties(typeof(BracketWidthDB));
            var bracketAnchoringProeprties = OverridePropertiesAttribute.GetOverridesProperties(typeof(BracketAnchoringDB));

            foreach (var bracket in BracketsDB)
            {
                // The bracket joins its anchoring rows, which are those in the same system whose
                // BaseName equals its NoAnchoringFullName. Even with no rows the loop runs once.
                // Example: 2 anchorings and 3 widths with no duplicates give 3 editor brackets and
                // 3×4=12 model brackets, plus the frame copies.
                var bracketsAnchorings =
                    BracketAnchoringsDB.Where(b => b.SystemId == bracket.SystemId && b.BaseName == bracket.NoAnchoringFullName)
                        .Union(new[] { bracket }).OrderBy(a => a.AnkerNote).ToArray();
                var bracketsWidthes =
                    BracketWidthsDB.Where(b => b.SystemId == bracket.SystemId && b.BaseId == bracket.Id)
                        .Union(new[] { bracket }).OrderBy(w => w.Width).ToArray();

                // These rows are gathered once per base bracket by its original Id. Only the rivet
                // rows are also filtered by SystemId.
                var rivets = BracketsDB_RivetsDB.Where(r => r.SystemId == bracket.SystemId && r.BracketId == bracket.Id).ToArray();
                var extenderBrackets = ExtendersDB_BracketsDB.Where(eb => eb.BracketId == bracket.Id).ToArray();
                var alloyIndividuals = AlloyIndividualsDB.Where(ai => ai.Type == AlloySetType.Brackets && ai.ItemId == bracket.Id).ToArray();


                foreach (var br in bracketsAnchorings)
                {
                    var washerBrackets = WashersDB_BracketsDB.Where(wb => wb.BracketId == bracket.Id).ToArray();

                    // The bracket is deep-copied so that overriding its properties leaves the
                    // stored bracket untouched.
                    var brCopy = BinarySerializer.DeepCopy(bracket);
                    foreach (var property in bracketAnchoringProeprties)
                    {
                        var value = property.GetValue(br);
                        property.SetValue(brCopy, value);
                    }


                    brCopy.SetIdIfEmpty();
                    // The editor storage gets one bracket per anchoring variant, with no width or
                    // frame expansion.
                    StorageForEditor.BracketsDB.Add(brCopy);

                    // Adds a model bracket and then copies the base bracket's washer, extender,
                    // rivet and individual-alloy rows, re-pointing each copy to this bracket's Id.
                    // The Id must be set first, because every copy uses it.
                    void FillStorageForModel(BracketDB bracketDB)
                    {
                        bracketDB.SetIdIfEmpty();
                        StorageForModel.BracketsDB.Add(bracketDB);

                        foreach (var washerBracket in washerBrackets)
                        {
                            var washerBracketCopy = BinarySerializer.DeepCopy(washerBracket);
                            washerBracketCopy.BracketId = bracketDB.Id;
                            StorageForModel.WashersDB_BracketsDB.Add(washerBracketCopy);
                        }

                        foreach (var extenderBracket in extenderBrackets)
                        {
                            var extenderBracketCopy = BinarySerializer.DeepCopy(extenderBracket);
                            extenderBracketCopy.BracketId = bracketDB.Id;
                            StorageForModel.ExtendersDB_BracketsDB.Add(extenderBracketCopy);
                        }

                        foreach (var rivet in rivets)
                        {
                            var rivetCopy = BinarySerializer.DeepCopy(rivet);
                            rivetCopy.BracketId = bracketDB.Id;
                            StorageForModel.BracketsDB_RivetsDB.Add(rivetCopy);
                        }

                        foreach (var alloyIndividual in alloyIndividuals)
                        {
                            var alloyIndividualCopy = BinarySerializer.DeepCopy(alloyIndividual);
                            alloyIndividualCopy.ItemId = bracketDB.Id;
                            StorageForModel.AlloyIndividualsDB.Add(alloyIndividualCopy);
                        }
                    }

                    foreach (var bw in bracketsWidthes)
                    {
                        // The width overrides are applied to the anchoring copy, so where both
                        // sets touch a property the width value wins.
                        var brWCopy = BinarySerializer.DeepCopy(brCopy);
                        foreach (var property in bracketWidthproperties)
                        {
                            var value = property.GetValue(bw);
                            property.SetValue(brWCopy, value);
                        }


                        FillStorageForModel(brWCopy);

                        if (brWCopy.CanFrame) //Если кронштейн подходит для фермы, то создай его морфинг
                        {
                            var brWFrameCopy = BinarySerializer.DeepCopy(brWCopy);

                            const string frameMorphName = " (ферма)";

                            // The frame variant points to its width variant through BaseId and is
                            // marked Frame. Text always gets the suffix; NoWidthName gets it only
                            // when brWCopy.NoWidthName passes NoEmpty.
                            brWFrameCopy.BaseId = brWCopy.Id;
                            brWFrameCopy.VType = VTypeBracket.Frame;
                            brWFrameCopy.Text += frameMorphName;
                            if (brWCopy.NoWidthName.NoEmpty())
                                brWFrameCopy.NoWidthName = brWCopy.NoWidthName + frameMorphName;


                            FillStorageForModel(brWFrameCopy);
                        }


                        // The image is looked up by the anchoring variant first, then by the width
                        // variant. It is re-keyed only to brWCopy.Id, so frame variants get no
                        // image here.
                        var im = ItemImages.GetItemImage(typeof(BracketDB), brCopy) ?? ItemImages.GetItemImage(typeof(BracketDB), brWCopy);

                        if (im != null)
                        {
                            var imCopy = new ItemImage("BracketDB", brWCopy.Id, im.Image);
                            StorageForModel.ItemImages.Add(imCopy);
                        }
                    }
                }
            }
        }

        #endregion

        #region Changes

        /// <summary>
        /// Removes unofficial entries for the pseudo-id MultiImage of this table and system, then
        /// adds one fresh Update item change and one property change. Repeated image edits
        /// therefore leave a single pair.
        /// </summary>
        public void AddMultiImageChanges(ITableInfo tableInfo, string systemId)
        {
            string type = tableInfo.Type.Name;
            ItemChanges.RemoveAll(i => !i.OfficialDate.HasValue && i.Type == type && i.SystemId == systemId && i.Id == "MultiImage");
            PropertyChanges.RemoveAll(i => !i.OfficialDate.HasValue && i.Type == type && i.SystemId == systemId && i.Id == "MultiImage");

            ItemChanges.Add(new ItemChange(type, systemId, "MultiImage", ItemChangedMode.Update));

            PropertyChanges.Add(new PropertyChange()
            {
                Type = type,
                SystemId = systemId,
                Id = "MultiImage",
                Name = "MultiImage",
                Author = MelteRio.Settings.Settings<SettingsGlobal>.Instance.Login,
                Date = DateTime.Now,
            });
        }

        #endregion

        /// <summary>
        /// Runs only when Version is null or below 6.30.0. Each id of a BracketDB multilayer image
        /// is matched within the image's system against NoAnchoringFullName, then Text, then Name,
        /// and replaced by that bracket's NoAnchoringFullName. Ids that match no bracket are
        /// dropped.
        /// </summary>
        public void Convert()
        {
            // Version is not raised here, so this repeats on later loads. Ids that were already
            // converted match on the first test and stay the same.
            if (Version == null || Version < new Version("6.30.0"))
            {
                foreach (var image in MultiLayerItemImages)
                {
                    if(image.Type != "BracketDB")
                        continue;

                    var newIds = new List<string>();
                    foreach (var id in image.Ids)
                    {
                        var br = BracketsDB.FirstOrDefault(b => b.SystemId == image.SystemId && b.NoAnchoringFullName == id);
                        if (br == null) br = BracketsDB.FirstOrDefault(b => b.SystemId == image.SystemId && b.Text == id);
                        if (br == null) br = BracketsDB.FirstOrDefault(b => b.SystemId == image.SystemId && b.Name == id);

                        if (br != null)
                        {
                            newIds.Add(br.NoAnchoringFullName);
                        }
                    }

                    image.Ids = newIds;
                }
            }
        }


        /// <summary>
        /// Holds the entry-assembly version at construction, or the stored value after
        /// deserialization.
        /// </summary>
        public Version Version { get; set; }

        /// <summary>
        /// The settings login at construction, or the stored value after a load.
        /// </summary>
        public string Author { get; set; }
    }
}
