/*
 * Checks database records for missing or inconsistent values and collects readable messages in two
 * buffers: errors, which block saving, and warnings, which do not. Validate(DBStorage) walks
 * systems, families, profiles, brackets, extenders and anchors, and outside admin mode also alloy
 * and rivet names, in a fixed order, moving a taskbar progress bar forward between steps. The
 * generic Validate<T> runs the same checks on items not yet stored, picking each kind out of the
 * list by type. Related records are always looked up in the storage given to the constructor, and
 * field labels in messages come from display attributes through a static cache. TotalMessage joins
 * both buffers into one text for the user.
 */
namespace MelteRio.Data.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using Attributes;
    using Common.Data.Input;
    using Controls;
    using Export;
    using Files;
    using Input;
    using Services;

    public class DataBaseValidator
    {
        /// <summary>
        /// Storage used for every cross-record lookup, such as a family's system or a profile's
        /// families; the records being checked may come from another storage passed to Validate.
        /// </summary>
        private readonly DBStorage allDB;
        /// <summary>
        /// Enables the checks that need a complete database: logos, families of a system, contents
        /// of a family and extender mapping. It is set by Validate(DBStorage) and is not cleared in
        /// this class, so it stays on for later calls on the same instance.
        /// </summary>
        private bool isMainValidation;
        /// <summary>
        /// Count of finished steps shown on the taskbar; it is not reset here, so a second Validate
        /// call continues from the previous count.
        /// </summary>
        private int progress;
        /// <summary>
        /// A non-admin run calls AddBreak eight times, so progress goes from 0 to 8 of 9 before
        /// Finish ends the bar.
        /// </summary>
        private const int PROGRESS_MAX = 9;

        /// <summary>
        /// Error messages from all calls accumulate here, each followed by ";\n\n", and are never
        /// cleared in this class.
        /// </summary>
        private readonly StringBuilder error = new StringBuilder();
        public string Error => error.ToString();

        /// <summary>
        /// Warning messages accumulate in the same way as errors, in a separate buffer.
        /// </summary>
        private readonly StringBuilder warning = new StringBuilder();
        public string Warning => warning.ToString();


        public DataBaseValidator(DBStorage allDB)
        {
            this.allDB = allDB;
        }

        /// <summary>
        /// Puts a header before each non-empty buffer; when both are empty the result is an empty
        /// string.
        /// </summary>
        public static string TotalMessage(string error, string warning)
        {
            var res = "";
            if (error.NoEmpty())
            {
                res += "Сохранение невозможно, так как обнаружены следующие критические ошибки:" +
                       "\n\n" + error + "\n\n";
            }

            // The warning header depends on errors: with no errors it says the data will still be
            // saved; with errors present it only asks for attention, after the error block.
            if (warning.NoEmpty())
            {
                if (error.IsEmpty())
                {
                    res += "Данные будут сохранены, но обратите внимание на следующие некритические ошибки (возможно это ошибочно):" +
                           "\n\n" + warning + "\n\n";
                }
                else
                {
                    res += "Обратите внимание на следующие некритические ошибки (возможно это ошибочно):" +
                           "\n\n" + warning + "\n\n";
                }
            }

            return res;
        }

        /// <summary>
        /// Chooses which buffer a message goes to.
        /// </summary>
        enum Level { Error, Warning }

        /// <summary>
        /// Runs all checks on one storage in a fixed order, calling AddBreak after each step to
        /// advance the taskbar.
        /// </summary>
        public void Validate(DBStorage storage)
        {
            try
            {
                isMainValidation = true;
                //Ошибки необходимо накапливать, т.к. они могут зависить и от независимых объектов, и от зависимых
                TaskbarProgress.SetValue(progress, PROGRESS_MAX);
                ErrorSystems(storage.SystemsDB);
                AddBreak();
                ErrorSubSystems(storage.SubSystemsDB);
                AddBreak();
                ErrorProfiles(storage.ProfilesDB);
                AddBreak();
                {
                    // Each user-specific profile is merged onto its base profile from allDB with
                    // ToProfile, and the merged result is checked with the same rules as base
                    // profiles.
                    var profiles = new List<ProfileDB>();
                    foreach (var userProfile in storage.User_SubSystem_ProfilesDB)
                    {
                        var baseProfile = allDB.ProfilesDB.FirstOrDefault(p => p.Id == userProfile.ProfileId);
                        // A user profile whose base profile is missing from allDB is skipped and
                        // gets no checks at all.
                        if (baseProfile == null)
                        {
                            continue;
                        }

                        var singleProfile = userProfile.ToProfile(baseProfile);
                        profiles.Add(singleProfile);
                    }

                    ErrorProfiles(profiles);
                }
                AddBreak();
                ErrorBrackets(storage.StorageForEditor.BracketsDB);
                AddBreak();
                {
                    // Same merge as for profiles: each user bracket is combined with its base
                    // bracket from allDB, and rows without a base are skipped.
                    var brackets = new List<BracketDB>();
                    foreach (var userBracket in storage.User_SubSystem_BracketsDB)
                    {
                        var baseBracket = allDB.BracketsDB.FirstOrDefault(b => b.Id == userBracket.BracketId);
                        if (baseBracket == null)
                        {
                            continue;
                        }

                        var singleBracket = userBracket.ToBracketDB(baseBracket);
                        brackets.Add(singleBracket);
                    }

                    ErrorBrackets(brackets);
                }
                AddBreak();
                ErrorExtenders(storage.ExtendersDB);
                AddBreak();
                ErrorAnkers(storage.AnkersDB);


                // Name uniqueness for alloys and rivets is checked only outside admin mode.
                if (storage.DBMode != DBMode.Admin)
                {
                    ErrorUnicumNamesAlloys(storage.AlloysDB);
                    AddBreak();
                    ErrorUnicumNamesRivets(storage.RivetsDB);
                }
            }
            finally
            {
                // Runs even when a check throws, so the taskbar progress is always ended.
                TaskbarProgress.Finish();
            }
        }

        /// <summary>
        /// Валидация модели, которая ещё не добавлена в allDB
        /// </summary>
        public void Validate<T>(DBMode mode, List<T> items)
        {
            // The test holds when T is BracketAnchoringDB or one of its base types, so lists typed
            // as a base class also go through this conversion.
            if (typeof(T).IsAssignableFrom(typeof(BracketAnchoringDB)))
            {
                //если нам добавляют кронштейн, то валидировать необходимо некий его эквивалент c weightAnkerCount
                //но при этом некоторые поля будут браться из самого якря
                var anchors = items.Select<T, object>(i =>
                {
                    // The editors pass their rows as ItemDB, for which the test above holds too: a row that
                    // is no anchored bracket is checked as it stands.
                    var anchor = i as BracketAnchoringDB;
                    if (anchor == null)
                        return i;

                    // The anchored bracket is matched to its plain bracket in allDB by comparing
                    // NoAnchoringFullName with the anchor's BaseName; with no match the list entry
                    // becomes null.
                    var original = allDB.BracketsDB.FirstOrDefault(b => b.NoAnchoringFullName == anchor.BaseName);
                    if (original == null) return null;

                    // The copy keeps the overrides below from changing the bracket stored in
                    // allDB.
                    original = original.DeepCopy();

                    // Only properties marked for override on BracketAnchoringDB are taken from the
                    // anchor; every other value comes from the plain bracket.
                    var overrideProperties = OverridePropertiesAttribute.GetOverridesProperties(typeof(BracketAnchoringDB));
                    foreach (var propertyInfo in overrideProperties)
                    {
                        var propValue = propertyInfo.GetValue(anchor);
                        propertyInfo.SetValue(original, propValue);
                    }

                    // The id is set on the anchor item itself, not on the copy that is returned
                    // for checking.
                    anchor.SetIdIfEmpty();

                    return original;
                });

                // From here on the list holds the merged brackets, so every check below sees them
                // instead of the anchor rows.
                items = anchors.Cast<T>().ToList();

            }

            //здесь можно уточнить какие именно части валидатить и тогда для семейства позволить не заполнять все части, достаточно будет лишь выбранные
            ErrorSystems(items.ConvertByType<T, SystemDB>());
            //там валидируется и семейство, и профиля, и кронштейны
            //выбросить профиля и кронштейны из рассмотрения нельзя, так как при отсутствии оных возникнет ошибка в семействе
            ErrorSubSystems(items.ConvertByType<T, SubSystemDB>());
            // Each kind is picked out of the same list by ConvertByType and handed to its own
            // check.
            ErrorProfiles(items.ConvertByType<T, ProfileDB>());
            ErrorBrackets(items.ConvertByType<T, BracketDB>());
            ErrorExtenders(items.ConvertByType<T, ExtenderDB>());
            ErrorAnkers(items.ConvertByType<T, Anker>());
            // As in the storage-wide Validate, name uniqueness is skipped in admin mode.
            if (mode != DBMode.Admin)
            {
                ErrorUnicumNamesAlloys(items.ConvertByType<T, AlloyDB>());
                ErrorUnicumNamesRivets(items.ConvertByType<T, RivetDB>());
            }
        }

        /// <summary>
        /// A null list adds nothing.
        /// </summary>
        private void ErrorSystems(List<SystemDB> systems)
        {
            if (systems == null) return;

            // Field labels come from the attributes on SystemExcel, so messages name the columns
            // as the import table shows them.
            var t = typeof(SystemExcel);
            string steel = FieldInfo(t, nameof(SystemExcel.IsSteel));
            string alum = FieldInfo(t, nameof(SystemExcel.IsAluminum));

            foreach (var system in systems)
            {
                // A system must be marked as steel, aluminium or both.
                Add(!system.IsSteel && !system.IsAluminum, $"У системы '{system}' не заполнено ни поле {steel} ни поле {alum}");

                if (isMainValidation)
                {
                    // Logo and family checks need the full database, so they run only during the
                    // main validation.
                    Add(allDB.GetImage<SystemDB>(system, false) == null,
                        $"У системы '{system}' нет логотипа. " +
                        "Перейдите в меню 'Системы', нажмите на кнопке 'Показать изображения' справа и выберите логотип для этой системы");
                    Add(!allDB.SubSystemsDB.Any(sub => sub.SystemId == system.Id), $"У системы '{system}' нет ни одного семейства");
                }
            }
        }

        /// <summary>
        /// A null list adds nothing.
        /// </summary>
        private void ErrorSubSystems(List<SubSystemDB> subSystems)
        {
            if (subSystems == null) return;

            // Binds the label type and the noun for families, so calls below give only the
            // property names.
            void AddProxyEmpty(string propName, string excelPropName, SubSystemDB s)
                => this.AddProxyEmpty(typeof(SubSystemExcel), "семейства", s, propName, excelPropName);


            foreach (var subSystem in subSystems)
            {
                {
                    // Each family must point to an existing system in allDB.
                    var sys = Common.Data.Input.HasIdMethods.GetById(allDB.SystemsDB, subSystem.SystemId);
                    if (sys == null)
                    {
                        Add(true, $"Не найдена система для семейства '{subSystem}'");
                        // This leaves the whole method, so families after the one without a system
                        // are not checked in this call.
                        return;
                    }
                }

                if (isMainValidation)
                {
                    // These content checks need the full database and run only during the main
                    // validation.
                    Add(!allDB.ProfilesDB.Any(p => p.InSubSystem(subSystem.Id)), $"В семействе '{subSystem}' нет ни одного профиля");

                    Add(!allDB.BracketsDB.Any(p => p.SubSystemsId?.Contains(subSystem.Id) == true),
                        $"В семействе '{subSystem}' нет ни одного кронштейна");

                    Add(!allDB.AlloyFrameSetsDB.Any(p => p.SubSystemsId?.Contains(subSystem.Id) == true),
                        $"В семействе '{subSystem}' нет ни одного набора материалов");
                }

                {
                    // Example: a profile lists this family as horizontal, while the family has
                    // IsVariableHProfile false and HasHProfile None, so an error is added; either
                    // setting alone prevents it.
                    bool hasHorProfile = allDB.ProfilesDB?.Any(p => p.SubSysIdAsHor?.Contains(subSystem.Id) == true) == true;
                    Add(hasHorProfile && !subSystem.IsVariableHProfile && subSystem.HasHProfile == HProfilesMode.None,
                        $"В семействе '{subSystem}' присутствуют горизонтальные несущие профили, но семейству не назначена вариативность горизонтальных несущих профилей");
                }

                {
                    // When allDB has no bracket list, an empty array is used, so both checks below
                    // report the family.
                    var brackets = allDB.BracketsDB?.Where(b => b.SubSystemsId?.Contains(subSystem.Id) == true).ToArray()
                                   ?? new BracketDB[0];

                    Add(!brackets.Any(), $"У семейства '{subSystem}' нет ни одного кронштейна");
                    // At least one bracket must allow a break in profiles or a horizontal profile.
                    Add(!brackets.Any(b => b.AllowBreak || b.AllowHProfile), $"У семейства '{subSystem}' нет ни одного кронштейна на разрыве профилей");

                    // When any bracket of the family uses rivets, the family's rivet fields must
                    // be filled; values are read from the DB properties and labels from the
                    // SubSystemExcel columns.
                    if (brackets.Any(b => b.RivetCount > 0))
                    {
                        AddProxyEmpty("RivetFrame", nameof(SubSystemExcel.RivetFrameName), subSystem);
                        AddProxyEmpty("RivetTop", nameof(SubSystemExcel.RivetTopName), subSystem);
                        AddProxyEmpty("RivetTopCount", nameof(SubSystemExcel.RivetTopCount), subSystem);
                    }
                }
            }
        }

        /// <summary>
        /// A null list adds nothing; labels for all compared fields are built once before the loop.
        /// </summary>
        private void ErrorProfiles(List<ProfileDB> profiles)
        {
            if (profiles == null) return;

            var t = typeof(ProfileDB);
            string IsReduced = FieldInfo(t, nameof(ProfileDB.IsReduced));

            string A = FieldInfo(t, nameof(ProfileDB.A));
            string Jx = FieldInfo(t, nameof(ProfileDB.Jx));
            string Jy = FieldInfo(t, nameof(ProfileDB.Jy));
            string Wx = FieldInfo(t, nameof(ProfileDB.Wx));
            string Wy = FieldInfo(t, nameof(ProfileDB.Wy));

            string AFull = FieldInfo(t, nameof(ProfileDB.AFull));
            string JxFull = FieldInfo(t, nameof(ProfileDB.JxFull));
            string JyFull = FieldInfo(t, nameof(ProfileDB.JyFull));
            string WxFull = FieldInfo(t, nameof(ProfileDB.WxFull));
            string WyFull = FieldInfo(t, nameof(ProfileDB.WyFull));

            string ABack = FieldInfo(t, nameof(ProfileDB.ABack));
            string JxBack = FieldInfo(t, nameof(ProfileDB.JxBack));
            string JyBack = FieldInfo(t, nameof(ProfileDB.JyBack));
            string WxBack = FieldInfo(t, nameof(ProfileDB.WxBack));
            string WyBack = FieldInfo(t, nameof(ProfileDB.WyBack));


            foreach (var p in profiles)
            {
                {
                    // Ids listed as horizontal or top both make a profile horizontal, but only ids
                    // of families that exist in allDB count.
                    var horIds = new List<string>();
                    horIds.AddRangeIfNoEmpty(p.SubSysIdAsHor);
                    horIds.AddRangeIfNoEmpty(p.SubSysIdAsTop);

                    var isHor = allDB.SubSystemsDB?.Any(s => horIds.Contains(s.Id)) == true;

                    // A horizontal profile needs Jy in either the full or the plain value; Jy 0
                    // with JyFull 5 passes, and both at 0 gives an error.
                    Add(isHor && p.JyFull <= 0 && p.Jy <= 0, $"У горизонтального профиля '{p}' не заполнено поле {Jy}");
                    Add(isHor && p.WyFull <= 0 && p.Wy <= 0, $"У горизонтального профиля '{p}' не заполнено поле {Wy}");


                    if (p.IsReduced)
                    {
                        // Add returns its condition, so the comparisons below run only when JxFull
                        // is filled; with JxFull 0 only the empty-field error is added.
                        if (!Add(p.JxFull <= 0, $"У профиля '{p}' не заполнено поле {JxFull}"))
                        {
                            // For a reduced profile each full value must be at least its plain and
                            // its back value; AFull 10 with A 12 gives an error.
                            Add(p.AFull < p.A, $"У профиля '{p}' {AFull}({p.AFull}) меньше, чем {A}({p.A})");
                            Add(p.AFull < p.ABack, $"У профиля '{p}' {AFull}({p.AFull}) меньше, чем {ABack}({p.ABack})");

                            Add(p.JxFull < p.Jx, $"У профиля '{p}' {JxFull}({p.JxFull}) меньше, чем {Jx}({p.Jx})");
                            Add(p.JxFull < p.JxBack, $"У профиля '{p}' {JxFull}({p.JxFull}) меньше, чем {JxBack}({p.JxBack})");

                            Add(p.WxFull < p.Wx, $"У профиля '{p}' {WxFull}({p.WxFull}) меньше, чем {Wx}({p.Wx})");
                            Add(p.WxFull < p.WxBack, $"У профиля '{p}' {WxFull}({p.WxFull}) меньше, чем {WxBack}({p.WxBack})");

                            Add(p.JyFull < p.Jy, $"У профиля '{p}' {JyFull}({p.JyFull}) меньше, чем {Jy}({p.Jy})");
                            Add(p.JyFull < p.JyBack, $"У профиля '{p}' {JyFull}({p.JyFull}) меньше, чем {JyBack}({p.JyBack})");

                            Add(p.WyFull < p.Wy, $"У профиля '{p}' {WyFull}({p.WyFull}) меньше, чем {Wy}({p.Wy})");
                            Add(p.WyFull < p.WyBack, $"У профиля '{p}' {WyFull}({p.WyFull}) меньше, чем {WyBack}({p.WyBack})");
                        }

                        // Back values are always required for reduced profiles; Jy and Wy back
                        // values only when the profile is horizontal.
                        Add(p.ABack <= 0, $"У редуцированного профиля '{p}' не заполнено поле {ABack}");
                        Add(p.JxBack <= 0, $"У редуцированного профиля '{p}' не заполнено поле {JxBack}");
                        Add(p.WxBack <= 0, $"У редуцированного профиля '{p}' не заполнено поле {WxBack}");

                        Add(isHor && p.JyBack <= 0, $"У редуцированного горизонтального профиля '{p}' не заполнено поле {JyBack}");
                        Add(isHor && p.WyBack <= 0, $"У редуцированного горизонтального профиля '{p}' не заполнено поле {WyBack}");
                    }
                    else
                    {
                        //нельзя по этому признаку определить, является ли профиль редуцированным

                        void AddMustDiv(bool c, string fieldFull, string field)
                        {
                            Add(c, $"У нередуцированного профиля '{p}' значение поля {field} меньше, чем значение поля {fieldFull}.\n" +
                                   $"Такое поведение характерно для редуцированных профилей.\n" +
                                   $"Убедитесь, что вы пометили профиль как редуцированный в поле {IsReduced}"
                            );
                        }

                        // A full value larger than the plain or back value suggests the profile is
                        // reduced, so it is reported as an error that points to the IsReduced
                        // field.
                        AddMustDiv(p.AFull > p.A, AFull, A);
                        AddMustDiv(p.AFull > p.ABack, AFull, ABack);

                        AddMustDiv(p.JxFull > p.Jx, JxFull, Jx);
                        AddMustDiv(p.JxFull > p.JxBack, JxFull, JxBack);
                        AddMustDiv(p.WxFull > p.Wx, WxFull, Wx);
                        AddMustDiv(p.WxFull > p.WxBack, WxFull, WxBack);
                        AddMustDiv(p.JyFull > p.Jy, JyFull, Jy);
                        AddMustDiv(p.JyFull > p.JyBack, JyFull, JyBack);
                        AddMustDiv(p.WyFull > p.Wy, WyFull, Wy);
                        AddMustDiv(p.WyFull > p.WyBack, WyFull, WyBack);
                    }

                    // Vertical use is found the same way, from SubSysIdAsVert and only against
                    // families in allDB.
                    var vertIds = new List<string>();
                    vertIds.AddRangeIfNoEmpty(p.SubSysIdAsVert);

                    bool isVert = allDB.SubSystemsDB?.Any(s => vertIds.Contains(s.Id)) == true;
                    // A profile must be used in exactly one direction: both or neither gives an
                    // error.
                    Add(isVert && isHor, $"Профиль '{p}' используется и как вертикальный и как горизонтальный");
                    Add(!isVert && !isHor, $"У профиля '{p}' не заполнено применение");

                    {
                        //бывают верхние рельсы, их толщину не указываем
                        bool useThicknessAsEmpty = allDB.SubSystemsDB?.Any(sub => (horIds.Contains(sub.Id) || vertIds.Contains(sub.Id))
                            && sub.RivetFrame != null) == true;

                        // Thickness is required only when some family that uses this profile, in
                        // any role, has RivetFrame set.
                        if (useThicknessAsEmpty)
                            AddEmpty(typeof(ProfileExcel), "профиля", p, nameof(ProfileDB.Thickness));
                    }
                }
            }
        }

        /// <summary>
        /// A null list adds nothing; copies of brackets are skipped in the loop.
        /// </summary>
        private void ErrorBrackets(List<BracketDB> brackets)
        {
            if (brackets == null) return;

            var t = typeof(BracketDB);
            string DistEdgeToAnker = FieldInfo(t, nameof(BracketDB.DistEdgeToAnker));
            string DistEdgeToAnker_mid = FieldInfo(t, nameof(BracketDB.DistEdgeToAnker_mid));

            string DistEdgeToShelf = FieldInfo(t, nameof(BracketDB.DistEdgeToShelf));

            foreach (var br in brackets)
            {
                //Если кронштейн является копией, то особо валидировать его смысла нет
                if (br.BaseId.NoEmpty()) continue;


                {
                    // L-form rules: an arm for horizontal profiles when they are allowed, the
                    // double-shelf rules for two shelves, and with anchors one weight anchor per
                    // shelf.
                    if (br.HType == HTypeBracket.L_Form)
                    {
                        if (br.AllowHProfile) AddEmpty(nameof(BracketDB.ArmWindWithHProfile_X), br);
                        if (br.ShelfCount == 2) ErrorDoubleShelfBracket();
                        if (br.AllowAnkerType == AllowAnkerType.Anker)
                        {
                            AddWrong(br.ShelfCount != br.WeightAnkerCount, nameof(BracketDB.WeightAnkerCount), br);
                        }
                    }
                }

                // A T-form bracket must have exactly one shelf.
                if (br.HType == HTypeBracket.T_Form)
                {
                    AddWrong(br.ShelfCount != 1, nameof(BracketDB.ShelfCount), br);
                }

                // TT-form brackets always go through the double-shelf rules, which also require
                // W_mid.
                if (br.HType == HTypeBracket.TT_Form)
                {
                    ErrorDoubleShelfBracket();
                }

                // For brackets that can overturn, both arms are required and the anchor arm must
                // not exceed the wind arm; 120 against 100 gives an error.
                if (br.CanOverturn)
                {
                    AddEmpty(nameof(BracketDB.ArmTurnWeightAnker), br);
                    AddEmpty(nameof(BracketDB.ArmWind_Z), br);

                    Add(br.ArmTurnWeightAnker > br.ArmWind_Z,
                        $"У кронштейна '{br}' плечо анкера при опрокидывании кронштейна ({br.ArmTurnWeightAnker}) больше плеча ветровой нагрузки ({br.ArmWind_Z})");
                }

                // Rivet force modes are required only for rivetted brackets: weight and wind
                // unless the bracket is used only with horizontal profiles, and the
                // horizontal-profile mode when that is allowed.
                if (br.RivetCount > 0)
                {
                    if (!br.OnlyWithHProfile)
                    {
                        AddEmpty(nameof(BracketDB.RivetWeightForceMode), br);
                        AddEmpty(nameof(BracketDB.RivetWindForceMode), br);
                    }

                    if (br.AllowHProfile)
                    {
                        AddEmpty(nameof(BracketDB.RivetWindHProfileForceMode), br);
                    }
                }

                // The middle distance is compared only when it is filled; a value of 0 skips the
                // check.
                Add(br.DistEdgeToAnker_mid > 0 && br.DistEdgeToAnker > br.DistEdgeToAnker_mid,
                        $"У кронштейна '{br}' {DistEdgeToAnker}({br.DistEdgeToAnker}) больше, чем {DistEdgeToAnker_mid}({br.DistEdgeToAnker_mid})");

                // Example: DistEdgeToShelf 40 with DistEdgeToAnker 50 gives an error.
                Add(br.DistEdgeToShelf < br.DistEdgeToAnker,
                        $"У кронштейна '{br}' {DistEdgeToShelf} ({br.DistEdgeToShelf}) меньше, чем {DistEdgeToAnker} ({br.DistEdgeToAnker})"

                );

                // Brackets with more than one shelf need the distance between shelves, except
                // L-form ones.
                if (br.ShelfCount > 1 && br.HType != HTypeBracket.L_Form)
                    AddEmpty(nameof(BracketDB.DistShelfToShelf), br);

                // Weight anchors may not outnumber wind anchors.
                Add(br.WeightAnkerCount > br.WindAnkerCount,
                    $"Количество весовых анкеров для кронштейна '{br}' больше количества ветровых анкеров");

                // All three weight anchor arms are required for every bracket; IsEmpty treats zero
                // or negative as empty.
                AddEmpty(nameof(BracketDB.ArmWeightAnker1), br);
                AddEmpty(nameof(BracketDB.ArmWeightAnker2), br);
                AddEmpty(nameof(BracketDB.ArmWeightAnker3), br);

                // The arrow in Note must agree with TextTable; a mismatch is only a warning.
                AddWrong(br.Note == "↔" && !br.TextTable.Contains("гор"), nameof(BracketDB.TextTable), br, Level.Warning);
                AddWrong(br.Note == "↕" && !br.TextTable.Contains("верт"), nameof(BracketDB.TextTable), br, Level.Warning);


                // The description must not contain square brackets, which mark conditions.
                Add(ContainsCondition(br.Text), $"У кронштейна '{br}', Описание ({br.Text}) содержит условное обозначение");
                // Marks in square brackets in AnkerNote must be spelled out in AnkerText: "в"
                // needs "верхн" and "с" needs "средн".
                ErrorContains("в", "верхн", br);
                ErrorContains("с", "средн", br);

                // Captures the bracket of the current iteration; only TT-form brackets need W_mid
                // here.
                void ErrorDoubleShelfBracket()
                {
                    if (br.HType == HTypeBracket.TT_Form) AddEmpty("W_mid", br);

                    AddWrong(br.ShelfCount != 2, nameof(BracketDB.ShelfCount), br);
                    AddWrong(br.WeightAnkerCount != 2, nameof(BracketDB.WeightAnkerCount), br);
                }
            }

            // Labels come from BracketExcel while the value is read from BracketDB, so the
            // property name must exist on both types.
            void AddEmpty(string propName, BracketDB br) => this.AddEmpty(typeof(BracketExcel), "кронштейна", br, propName);

            // Reports a wrongly filled field together with its current value, as an error by
            // default.
            void AddWrong(bool c, string propName, BracketDB br, Level level = Level.Error) => this.Add("кронштейна", br, c, propName, level);

            // A null text counts as having no condition mark.
            bool ContainsCondition(string field) => field != null && (field.Contains('[') || field.Contains(']'));

            void ErrorContains(string note, string ankerText, BracketDB br)
            {
                // The pattern matches the mark anywhere between an opening and a later closing
                // square bracket, so "[в, с]" satisfies both marks.
                var notePatt = new System.Text.RegularExpressions.Regex(@"\[.*" + note + @".*\]");
                AddWrong(br.AnkerNote.NoEmpty() && notePatt.IsMatch(br.AnkerNote) && !br.AnkerText.Contains(ankerText),
                    nameof(BracketDB.AnkerText), br, Level.Warning);
            }
        }

        /// <summary>
        /// Every extender needs at least one bracket mapping; the check adds nothing outside the
        /// main validation.
        /// </summary>
        private void ErrorExtenders(List<ExtenderDB> extenders)
        {
            // The table name in the message comes from the FClass attribute; when it is absent the
            // name is left blank.
            var extClassAttr = typeof(ExtenderExcel_BracketExcel).GetCustomAttribute<FClassAttribute>();

            foreach (var ext in extenders)
            {
                Add(isMainValidation && !allDB.ExtendersDB_BracketsDB.Any(eb => eb.ExtenderId == ext.Id), 
                    $"Удлинитель '{ext}' не сопоставлен ни с одним кронштейном. " +
                    $"Убедитесь, что при заполнении таблицы '{extClassAttr?.Name}' Вы добавили необходимые записи для этого удлинителя.");
            }
        }

        private void ErrorAnkers(List<Anker> ankers)
        {
            // The wall material is required: the anchor lists and their tool tips show it.
            foreach (var anker in ankers)
                AddEmpty(typeof(AnkerExcel), "анкера", anker, nameof(Anker.WallText));
        }

        /// <summary>
        /// Alloys and rivets both go through the same duplicate-name check, with only the noun in
        /// the message differing.
        /// </summary>
        private void ErrorUnicumNamesAlloys(List<AlloyDB> items) => ErrorUnicumNames(items, "сплавов");
        private void ErrorUnicumNamesRivets(List<RivetDB> items) => ErrorUnicumNames(items, "заклёпок");

        /// <summary>
        /// Each duplicated name is reported once: the first item with that name counts the matches,
        /// and later items with it are skipped; three items named "A" give one message.
        /// </summary>
        private void ErrorUnicumNames<T>(List<T> items, string title) where T : IHasName
        {
            var moreThan1 = new List<string>();
            foreach (var item in items)
            {
                // Names already reported are skipped before counting, so the count runs once for
                // each distinct duplicated name.
                if (moreThan1.Contains(item.Name)) continue;

                if (items.Count(i => i.Name == item.Name) > 1)
                {
                    // This message is appended straight to the error buffer without the ";\n\n"
                    // separator that Add uses.
                    error.Append($"Найдено несколько {title} с одинаковым обозначением ({item.Name})" +
                                 $"\nОбозначение {title} должно быть уникальным." +
                                 $"\nИменно по обозначению формируются выпадающие списки в интерфейсе программы." +
                                 $"\nДля исключения повтора Вы можете принять, например, обозначение " +
                                 $"'{item.Name}(моё)' или любое другое обозначение, которое будет понятно Вам в выпадающих списках." +
                                 $"\nОфициальное же название, которое пойдёт в отчёт, необходимо прописывать в поле 'Описание'"
                    );
                    moreThan1.Add(item.Name);
                }
            }
        }

        /// <summary>
        /// Returns its condition so callers can run dependent checks only when this one passed.
        /// </summary>
        private bool Add(bool c, string e, Level level = Level.Error)
        {
            if (level == Level.Error)
            {
                if (c) error.Append(e);
                if (c) error.Append(";\n\n");
            }

            if (level == Level.Warning)
            {
                if (c) warning.Append(e);
                if (c) warning.Append(";\n\n");
            }

            return c;
        }

        /// <summary>
        /// The value is read from the static type T and shown in the message next to the field
        /// label, so the user sees what was entered.
        /// </summary>
        private void Add<T>(string typeName, T item, bool c, string propName, Level level = Level.Error)
        {
            var prop = typeof(T).GetProperty(propName);
            var val = prop?.GetValue(item);

            string field = FieldInfo(typeof(T), propName);
            Add(c, $"У {typeName} '{item}': неверно заполнено поле {field} ({val})", level);
        }


        /// <summary>
        /// The value is read from T, but the label comes from the given type, which lets DB records
        /// show their import column names.
        /// </summary>
        private void AddEmpty<T>(Type type, string typeName, T item, string propName)
        {
            var prop = typeof(T).GetProperty(propName);
            var val = prop?.GetValue(item);

            string field = FieldInfo(type, propName);
            Add(IsEmpty(val), $"У {typeName} '{item}': не заполнено поле {field}");
        }

        /// <summary>
        /// Used when the DB property and the import column have different names, such as RivetFrame
        /// and RivetFrameName.
        /// </summary>
        private void AddProxyEmpty<TDB>(Type excelType, string typeName, TDB item, string propName, string excelPropName)
        {
            var prop = typeof(TDB).GetProperty(propName);
            var val = prop?.GetValue(item);

            string field = FieldInfo(excelType, excelPropName);
            Add(IsEmpty(val), $"У {typeName} '{item}': не заполнено поле {field}");
        }


        /// <summary>
        /// Null, non-positive int or double, and enum values of zero or below count as empty; any
        /// other non-null value, strings included, counts as filled.
        /// </summary>
        static bool IsEmpty(object value)
        {
            if (value == null)
                return true;
            if (value is int && ((int)value) <= 0)
                return true;
            if (value is double && ((double)value) <= 0)
                return true;
            // Unboxing to int works only for enums whose underlying type is int.
            if (value.GetType().IsEnum && ((int)value) <= 0)
                return true;

            return false;
        }

        /// <summary>
        /// Shared by all instances; the key is the short type name and the property name, so types
        /// with the same short name share entries.
        /// </summary>
        static readonly Dictionary<string, string> filedInfoCache = new Dictionary<string, string>();
        /// <summary>
        /// Shortcut that takes the type as a generic argument.
        /// </summary>
        private static string FieldInfo<TItem>(string propName) => FieldInfo(typeof(TItem), propName);
        /// <summary>
        /// CachingFieldInfo
        /// </summary>
        public static string FieldInfo(Type type, string propName)
        {
            var cacheKey = type.Name + "_" + propName;
            // A cached label is returned without reading attributes again.
            if (filedInfoCache.ContainsKey(cacheKey)) return filedInfoCache[cacheKey];

            var prop = type.GetProperty(propName);
            var gAttr = prop?.GetCustomAttribute<FGroupAttribute>();
            var pAttr = prop?.GetCustomAttribute<FPropertyAttribute>();

            // ReSharper disable once RedundantAssignment
            string field = gAttr?.FullName(pAttr?.Name ?? prop.Name) ?? pAttr?.Name ?? prop.Name;
            field = "'" + field + "'";

            filedInfoCache.Add(cacheKey, field);
            return field;
        }

        /// <summary>
        /// Marks one step as done and updates the taskbar; Validate calls it between check groups.
        /// </summary>
        private void AddBreak()
        {
            progress++;
            TaskbarProgress.SetValue(progress, PROGRESS_MAX);
        }
    }

}
