/*
 * Change-record contract with system id, type, id, name, author and dates, plus ItemChangedMode,
 * which numbers add, update and delete 1 to 3.
 */
using System;
using Common.Data.Input;

namespace MelteRio.Data.Files {
	public interface IChange: ISystemItem{
		string Type { get; set; }
		string Id { get; set; }
		string Name { get; set; }
		string Author { get; set; }
		DateTime Date { get; set; }
		DateTime? SaveDate { get; set; }
		DateTime? OfficialDate { get; set; }
	}

    public enum ItemChangedMode {
        Add = 1, Update = 2, Delete = 3,
    }
}
