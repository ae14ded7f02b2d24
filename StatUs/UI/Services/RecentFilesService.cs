/*
 * Keeps a list of recently opened files, which is loaded from an application-data file when the
 * class is first used and written back after every change. Add merges an entry into an existing
 * one with the same path or appends it, trims the list against the configured count, saves, and
 * raises Changed. TryRemove drops the entry for a path in the same way. RecentFile holds the
 * details of one entry, and entries are identified by path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using StatUs.Data;
using System.Diagnostics;

namespace StatUs.UI.Services
{
	public static class RecentFilesService
	{
		static readonly string settingsFileName;
		/// <summary>
		/// Any failure while checking or loading the stored file leaves an empty list, so Files is
		/// never null after this runs.
		/// </summary>
		static RecentFilesService()
		{
			try
			{
				settingsFileName = "RecentFiles 4";
				if (XMLSerializer.AppDataFileExists(settingsFileName))
				{
					Files = XMLSerializer.LoadFromAppData<List<RecentFile>>(settingsFileName);
				}
				else
				{
					Files = new List<RecentFile>();
				}
			}
			catch
			{
				Files = new List<RecentFile>();
			}
		}

		public static List<RecentFile> Files { get; }

		public static event EventHandler Changed;

		/// <summary>
		/// A matching entry is updated in place and keeps its position in the list, while a new
		/// entry goes to the end.
		/// </summary>
		public static void Add(RecentFile file)
		{
			bool added = false;
			foreach (var recentFile in Files)
			{
				if (recentFile.Equals(file))
				{
					recentFile.Update(file);
					added = true;
					break;
				}
			}
			if (!added)
				Files.Add(file);

			// At most one entry is removed per call: the oldest-positioned entry that is not
			// Fixed. If every entry is Fixed, the list stays over the limit.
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
			if (Changed != null)
				Changed(null, EventArgs.Empty);
		}

		/// <summary>
		/// Removes only the first entry whose path matches exactly; it saves and raises Changed
		/// only if something was removed.
		/// </summary>
		public static void TryRemove(string filePath)
		{
			for (int i = 0; i < Files.Count; i++)
			{
				if (Files[i].Contains(filePath))
				{
					Files.RemoveAt(i);
					Save();
					if (Changed != null)
						Changed(null, EventArgs.Empty);
					break;
				}
			}
		}

		public static void Save()
		{
			XMLSerializer.SaveToAppData(settingsFileName, Files);
		}
	}

	[Serializable]
	[DebuggerDisplay("{FileText, nq} {SystemText, nq} {ChangeDate, nq}")]
	public class RecentFile : IEquatable<RecentFile>
	{
		public RecentFile()
		{ }

		public RecentFile(string fileName, string systemText,
			string subSystemText, string facing, string nameObj, int reportCount)
		{
			FileText = Path.GetFileNameWithoutExtension(fileName);
			FilePath = fileName;
			SystemText = systemText;
			SubSystemText = subSystemText;
			Facing = facing;
			NameObject = nameObj;
			ReportCount = reportCount;
			// The stored date is the file's last write time when the entry is built, not the time
			// it was opened.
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

		/// <summary>
		/// Заблокирован ли файл от удаления из списка недавних файлов
		/// </summary>
		public bool Fixed { get; set; }

		/// <summary>
		/// Fixed is not copied, so a pinned entry stays pinned when Add refreshes it.
		/// </summary>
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
		/// Identity is the exact, case-sensitive path string; all other fields are ignored.
		/// </summary>
		public bool Equals(RecentFile other)
		{
			return FilePath == other.FilePath;
		}

		public bool Contains(string filePath)
		{
			return filePath == FilePath;
		}
	}
}
