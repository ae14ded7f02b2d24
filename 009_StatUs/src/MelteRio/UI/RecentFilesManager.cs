/*
 * Keeps a saved list of recently opened files, each holding descriptive text, a report count, a
 * modification time and a pinned flag. The manager loads the list once when it is built. It
 * prefers an XML copy, which it then deletes, then the binary copy, and otherwise starts with an
 * empty list. Add and TryRemove change the list in memory, write it back with the binary
 * serializer and raise Changed. Entries are matched only by FilePath.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using MelteRio.Services;
using MelteRio.Settings;

namespace MelteRio.UI
{
    public class RecentFilesManager
    {
        private Serializer serializer = new BinarySerializer();

        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event EventHandler Changed = (a, b) => { };

        public RecentFilesManager()
        {
            var xmlSerializer = new XMLSerializer();
            // A leftover XML file takes priority over the binary one and is deleted after loading,
            // with any delete failure ignored; the list is written in binary form only when Save
            // next runs.
            if (xmlSerializer.AppDataFileExists("RecentFiles"))
            {
                Files = xmlSerializer.LoadFromAppData<List<RecentFile>>("RecentFiles");

                //Cleanup 
                try
                {
                    File.Delete(xmlSerializer.AppDataPath + "RecentFiles.xml");
                }
                catch { }
            }
            else
            {
                if (serializer.AppDataFileExists("RecentFiles"))
                    Files = serializer.LoadFromAppData<List<RecentFile>>("RecentFiles");
                else
                    Files = new List<RecentFile>();
            }
        }

        public List<RecentFile> Files { get; }

        public void Add(RecentFile file)
        {
            bool alreadyContains = false;
            foreach (var item in Files)
            {
                // Matching is by path only, so adding a known file refreshes the existing entry in
                // place. The entry keeps its position and its Fixed flag, which Update does not
                // copy.
                if (item.Equals(file))
                {
                    item.Update(file);
                    alreadyContains = true;
                    break;
                }
            }

            if (!alreadyContains)
                Files.Add(file);

            // At most one entry is dropped per call: the first unfixed one, which is the oldest
            // appended. With a limit of 3 and [A fixed, B, C], adding D removes B, giving [A, C,
            // D]. If every entry is fixed, none is removed.
            if (Files.Count > Settings<SettingsCommon>.Instance.RecentFilesCount)
            {
                for (int i = 0; i < Files.Count; i++)
                {
                    if (!Files[i].Fixed)
                    {
                        Files.RemoveAt(i);
                        break;
                    }
                }
            }

            Save();
            Changed(this, EventArgs.Empty);
        }

        public void TryRemove(string filePath)
        {
            // Only the first matching entry is removed; with no match nothing is saved and Changed
            // is not raised.
            for (int i = 0; i < Files.Count; i++)
            {
                if (Files[i].Contains(filePath))
                {
                    Files.RemoveAt(i);
                    Save();
                    Changed(this, EventArgs.Empty);
                    return;
                }
            }
        }

        public void Save() =>
            serializer.SaveToAppData("RecentFiles", Files);
    }

    [Serializable]
    [DebuggerDisplay("{FileText, nq} {SystemText, nq} {ChangeDate, nq}")]
    public class RecentFile : IEquatable<RecentFile>
    {
        public RecentFile() { }

        public RecentFile(string fileName, string systemText, string subSystemText, string facing, string nameObj, int reportCount)
        {
            FileText = Path.GetFileNameWithoutExtension(fileName);
            FilePath = fileName;
            SystemText = systemText;
            SubSystemText = subSystemText;
            Facing = facing;
            NameObject = nameObj;
            ReportCount = reportCount;

            // The time is read from disk once, when the entry is created.
            ChangeDate = File.GetLastWriteTime(fileName);
        }

        public string FileText { get; set; }
        public string FilePath { get; set; }
        public string SystemText { get; set; }
        public string SubSystemText { get; set; }
        public string Facing { get; set; }
        public string NameObject { get; set; }
        public int ReportCount { get; set; }
        public DateTime ChangeDate { get; set; }
        public bool Fixed { get; set; }

        public void Update(RecentFile other)
        {
            FileText = other.FileText;
            FilePath = other.FilePath;
            SystemText = other.SystemText;
            SubSystemText = other.SubSystemText;
            Facing = other.Facing;
            NameObject = other.NameObject;
            ReportCount = other.ReportCount;
            ChangeDate = other.ChangeDate;
        }

        /// <summary>
        /// Two entries are equal when their paths match exactly, with case-sensitive comparison.
        /// </summary>
        public bool Equals(RecentFile other) =>
            FilePath == other.FilePath;

        public bool Contains(string filePath) =>
            filePath == FilePath;
    }
}
