using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio;
using MelteRio.Data;
using MelteRio.Data.Filter;
using MelteRio.Services;
using Common.Data.Input;
using StatUs.FileConverter.Data;
using StatUs.FileConverter.Properties;

namespace StatUs.FileConverter
{
    public static class SubSystemFileConverter
    {
        private static readonly OldSubSystem[] subSystems;

        static SubSystemFileConverter()
        {
            subSystems = XMLSerializer.LoadFromText<OldSubSystem[]>(Resources.SubSystems);
        }

        public static void Convert(SubSystemDB subsystem, Version version)
        {
            // Missing filter lists become empty lists, so later code can use them without null
            // checks.
            if (subsystem.FiltersProperty == null) subsystem.FiltersProperty = new List<FilterProperty>();
            if (subsystem.FiltersValue == null) subsystem.FiltersValue = new List<FilterValue>();

            if (version <= new Version("5.6.0.0"))
            {
                // The id is regenerated before the old-subsystem lookup below, so that lookup uses
                // the new id.
                subsystem.Id = null;
                subsystem.SetIdIfEmpty();
                Convert(subsystem.RivetFrame);
                Convert(subsystem.RivetTop);
                Convert(subsystem.RivetTopAluminum);
            }

            // A match always sets SystemId. The id and name are replaced only when the table gives
            // non-empty values, and the name only when it equals the recorded old name.
            var oldSystem = subSystems.FirstOrDefault(s => s.OldId == subsystem.Id);
            if (oldSystem != null)
            {
                subsystem.SystemId = oldSystem.SystemId;

                if (oldSystem.NewId.NoEmpty())
                {
                    subsystem.Id = oldSystem.NewId;
                }

                if (subsystem.Name == oldSystem.OldName && oldSystem.NewName.NoEmpty())
                {
                    subsystem.Name = oldSystem.NewName;
                }

                if (subsystem.AlloyFrameSetDB == null)
                {
                    // Loaded only when the file has no alloy frame set.
                    subsystem.AlloyFrameSetDB = Dal.DBStorage.AlloyFrameSetsDB.GetById(oldSystem.NewAlloyFrameSetId);
                }
            }

            // если в файле нет данных заклёпок, они берутся из внутренней базы
            var innerSubsystem = Dal.DBStorage.SubSystemsDB.GetById(subsystem.Id);
            // With no internal entry under this id, the rivets stay as the file had them.
            if (innerSubsystem == null) return;

            // Rivets filled in here come after the scaling above, so they are not multiplied by
            // ten.
            if (innerSubsystem.RivetFrame != null && subsystem.RivetFrame == null)
            {
                subsystem.RivetFrame = innerSubsystem.RivetFrame;
            }

            if (innerSubsystem.RivetTop != null && subsystem.RivetTop == null)
            {
                subsystem.RivetTop = innerSubsystem.RivetTop;
            }

            if (innerSubsystem.RivetTopAluminum != null && subsystem.RivetTopAluminum == null)
            {
                subsystem.RivetTopAluminum = innerSubsystem.RivetTopAluminum;
            }
        }

        internal static void Convert(RivetDB rivet)
        {
            if (rivet == null) return;
            // The diameter is scaled by ten and rounded to three decimals; for example, 0.48
            // becomes 4.8.
            rivet.Diameter = Math.Round(rivet.Diameter * 10, 3);
        }
    }
}
