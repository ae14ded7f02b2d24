/*
 * Rewrites stored profile, bracket and extender ids through replacement tables read once from
 * embedded XML resources. The list overload maps each id through the table picked by IdType,
 * keeping only entries whose Version is not older than the file's. The CommonData overload runs it
 * over the profile and bracket id lists, then remaps each extender selection.
 * CommonDataFileConverter calls it with the file's version before it raises that version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Input;
using MelteRio.Services;
using StatUs.FileConverter.Data;
using StatUs.FileConverter.Properties;

namespace StatUs.FileConverter
{
    // конвертер изменения индексов
    public class IdFileConverter
    {
        // таблица замены идентификаторов профилей от версии к версии
        private static readonly ChangeValue[] profilesId;

        // таблица замены идентификаторов кронштейнов от версии к версии
        private static readonly ChangeValue[] bracketsId;

        // таблица замены идентификаторов удлиннителей от версии к версии
        private static readonly ChangeValue[] extendersId;

        /// <summary>
        /// Runs once before the type is first used; if a resource fails to deserialize, every later
        /// use of the type throws a TypeInitializationException.
        /// </summary>
        static IdFileConverter()
        {
            profilesId = XMLSerializer.LoadFromText<ChangeValue[]>(Resources.ProfileId);
            bracketsId = XMLSerializer.LoadFromText<ChangeValue[]>(Resources.BracketId);
            extendersId = XMLSerializer.LoadFromText<ChangeValue[]>(Resources.ExtenderId);
        }
        public static void Convert(List<string> list, IdType type, Version version)
        {
            if (list == null) return;

            ChangeValue[] table;

            switch (type)
                {
                case IdType.Profiles:
                                            table = profilesId;
                    break;
                case IdType.Brackets:
                                            table = bracketsId;
                    break;
                case IdType.Extenders:
                                            table = extendersId;
                    break;
                // Any IdType other than the three listed is rejected.
                default: 
                                            throw new ArgumentException();
            }

            for (var i = 0; i < list.Count; i++)
            {
                var v = table.FirstOrDefault(ii => ii.PrevValue == list[i] && Version.Parse(ii.Version) >= version);
                if (v != null) list[i] = v.Value;
            }
        }
        public static void Convert(CommonData cData, Version version)
        {
            Convert(cData.VProfilesId, IdType.Profiles, version);
            Convert(cData.HProfiles1Id, IdType.Profiles, version);
            Convert(cData.HProfiles2Id, IdType.Profiles, version);

            Convert(cData.Brackets1Id, IdType.Brackets, version);
            Convert(cData.Brackets2Id, IdType.Brackets, version);

            // Extender selections are matched on PrevValue alone, with no version filter, against
            // the bracket and extender tables.
            if (cData.ExtenderSelects != null)
            {
                foreach (var sel in cData.ExtenderSelects)
                {
                    var n = bracketsId.FirstOrDefault(i => i.PrevValue == sel.BracketId);
                    if (n != null)
                    {
                        sel.BracketId = n.Value;
                    } 
                    var extender = extendersId.FirstOrDefault(i => i.PrevValue == sel.ExtenderId);
                    if (extender != null)
                    {
                        sel.ExtenderId = extender.Value;
                    }
                }
            }
        }
    }
}
