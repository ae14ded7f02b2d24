/*
 * Keeps an in-memory list of system databases loaded from the data layer and merges binary system
 * files into it. Each accepted file is also copied into a local cache folder under the system's
 * Id.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UI.Services {
	public class SystemDBManager {
		private readonly IMessageService messageService = new MessageService();
		private readonly MelteRio.Services.Serializer serializer = new MelteRio.Services.BinarySerializer();
		private readonly Dal dal = new Dal();

		/// <summary>
		/// Copies the data layer's systems into a mutable list that AddSystemsDB replaces or
		/// extends in place.
		/// </summary>
		public SystemDBManager() {
			SystemsDB = dal.SystemsDB.ToList();
		}

		public List<SystemDB> SystemsDB { get; }

		/// <summary>
		/// Set only by AddSystemsDB after a non-empty path list has been processed, even when every
		/// file was rejected.
		/// </summary>
		public bool ReloadedSystems { get; private set; }

		public void AddSystemsDB(IEnumerable<string> paths) {
			// A null or empty list returns without a message and leaves ReloadedSystems unchanged.
			if(paths == null || !paths.Any()) return;

			int addedCount = 0;
			int replacedCount = 0;
			string notUpdatedSds = "";

			var dbPath = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
				"MelteRio\\StatUs\\SystemsDB\\");
			var ext = new DocumentInfoSystemDB().Ext;
			
			foreach(var sysPath in paths) {
				// If Load or the later File.Copy throws, the exception escapes; systems handled
				// earlier in the loop stay changed and ReloadedSystems stays unset.
				var newSystem = serializer.Load<SystemDB>(sysPath);

				// не добавлять системы, которые содержат профили с данными, которые не будут обработаны в новых алгоритмах (версия < 25)
				if(newSystem.Version < 25 && newSystem.ProfilesDB.Any(p => (p.SubSysIdAsHor != null && p.SubSysIdAsHor.Any(id => id != "None")) || (p.SubSysIdAsTop != null && p.SubSysIdAsTop.Any(id => id != "None")))) {
					notUpdatedSds += newSystem.Text + "\n";
					continue;
				}

				bool isReplaced = false;
				// Matching is by Id and only the first match is replaced, so the list keeps its
				// order and its count.
				for(int i = 0; i < SystemsDB.Count; i++) {
					if(SystemsDB[i].Id == newSystem.Id) {
						SystemsDB[i] = newSystem;
						isReplaced = true;
						replacedCount++;
						break;
					}
				}

				if(!isReplaced) {
					SystemsDB.Add(newSystem);
					addedCount++;
				}

				// Сделано для кеширования загружаемых баз данных
				var fileDbPath = dbPath + newSystem.Id + ext;
				// Overwrites any earlier cached copy with the same Id; the cache folder must
				// already exist.
				File.Copy(sysPath, fileDbPath, true);
			}

			ReloadedSystems = true;
			// Rejected systems switch the report to a warning that lists their names, but the
			// added and replaced counts are shown either way.
			if(string.IsNullOrEmpty(notUpdatedSds)) {
				messageService.ShowMessage(string.Format("Добавлено систем в базе данных: {0}\nЗаменено систем в базе данных: {1}",
					addedCount, replacedCount));
			} else {
				messageService.ShowExclamation("К сожалению следующие системы содержат данные, которые не сочетаются с новыми алгоритмами:\n\n" + notUpdatedSds +
					"\nДобавление/замена таких систем невозможна.\nДля добавления установите версию 3.24.1 и старше.\nЕсли у Вас отсутствует дистрибутив, обратитесь в службу поддержки support@vendor.example\n\n" +
					string.Format(" Добавлено систем: {0}\nЗаменено систем: {1}", addedCount, replacedCount));
			}
		}
	}
}
