/*
 * Keeps a persisted list of recently opened files: the constructor loads it from an
 * application-data XML file, Add and TryRemove edit it, and each change is saved at once and
 * announced through Changed. Entries are matched by full path, and Fixed entries are skipped when
 * Add trims the list.
 */
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace MelteRio.UI.Services
{
	public class RecentFilesManager
	{
		public List<RecentFile> Files { get; private set; }
		/// <summary>
		/// Starts with an empty handler so raising it needs no null check.
		/// </summary>
		public event EventHandler Changed = (a, b) => { };

		private readonly string settingsFileName;
		private readonly MelteRio.Services.Serializer xmlSerializer = new MelteRio.Services.XMLSerializer();

		public RecentFilesManager()
		{
			try
			{
				// The storage name depends on Application.ProductName, so different product builds
				// keep separate lists.
				settingsFileName = Application.ProductName == "StatUs Kz" ? "RecentFiles Kz" : "RecentFiles 4";
				if (xmlSerializer.AppDataFileExists(settingsFileName))
				{
					this.Files = xmlSerializer.LoadFromAppData<List<RecentFile>>(settingsFileName);
				}
				else
				{
					this.Files = new List<RecentFile>();
				}
			}
			catch
			{
				// Any load failure falls back to an empty list.
				this.Files = new List<RecentFile>();
			}
		}

		public void Add(RecentFile file)
		{
			bool containsFile = false;
			foreach (RecentFile _file in Files)
			{
				if (_file.Equals(file))
				{
					// The existing entry is updated in place, keeping its position and its Fixed
					// flag, since Update does not copy Fixed.
					_file.Update(file);
					containsFile = true;
					break;
				}
			}
			
			if (!containsFile)
			{
				Files.Add(file);
			}

			// At most one entry is dropped per call: the earliest non-fixed one in the list. If
			// every entry is fixed, the list stays over the limit.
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

		/// <summary>
		/// Only the first exact path match is removed; nothing is saved or raised when none is
		/// found.
		/// </summary>
		public void TryRemove(string filePath)
		{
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

		public void Save()
		{
			xmlSerializer.SaveToAppData(settingsFileName, Files);
		}
	}

	/// <summary>
	/// Maps every assembly and type name to List&lt;RecentFile&gt;.
	/// </summary>
	sealed class MyBinder : SerializationBinder
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			return typeof(List<RecentFile>);
		}
	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("{FileText, nq} {SystemText, nq} {ChangeDate, nq}")]
	public class RecentFile : IEquatable<RecentFile>
	{
		public RecentFile() { }
		public RecentFile(string fileName, string systemText, string subSystemText, string facing, string nameObj, int reportCount)
		{
			this.FileText = Path.GetFileNameWithoutExtension(fileName);
			this.FilePath = fileName;
			this.SystemText = systemText;
			this.SubSystemText = subSystemText;
			this.Facing = facing;
			this.NameObject = nameObj;
			this.ReportCount = reportCount;
			ChangeDate = File.GetLastWriteTime(fileName);
		}

		public String FileText { get; set; }

		public String FilePath { get; set; }

		public String SystemText { get; set; }

		public String SubSystemText { get; set; }

		public String Facing { get; set; }

		public String NameObject { get; set; }

		public int ReportCount { get; set; }

		public DateTime ChangeDate { get; set; }

		public bool Fixed { get; set; }

		public void Update(RecentFile other)
		{
			this.FileText = other.FileText;
			this.FilePath = other.FilePath;
			this.SystemText = other.SystemText;
			this.SubSystemText = other.SubSystemText;
			this.Facing = other.Facing;
			this.NameObject = other.NameObject;
			this.ReportCount = other.ReportCount;
			this.ChangeDate = other.ChangeDate;
		}

		/// <summary>
		/// Identity is the exact, case-sensitive path; other fields play no part.
		/// </summary>
		public bool Equals(RecentFile other)
		{
			return this.FilePath == other.FilePath;
		}

		public bool Contains(string filePath)
		{
			return filePath == FilePath;
		}
	}
}
