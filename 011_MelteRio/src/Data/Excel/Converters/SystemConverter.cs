/*
 * Converts between a system's stored Id and its name in an Excel cell, writing the result into the
 * item as well as returning it, and supplies the list of names allowed in that cell.
 */
using System;
using System.Linq;

using Common;
using Common.UI.Filter;

using Common.Data.Input;
using Common.Data.Input.Filtres;
using Common.Data.Input.File;
using Common.Data.ExceLdata;
using Common.Data.ExceLdata.Filtres;

using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Data.Excel.Tower;
using MelteRio.Data.DB.Tower;
using MelteRio.Data.Input.File;
using MelteRio.Data.Input.File.Tower;

namespace MelteRio.Data.Excel.Converters
{
	public class SystemConverter : NoOffsetExcelConverter
	{
		public override String NoFoundError { get { return "Не найдена система с названием: "; } }
		public override Boolean IsGetItem { get { return true; } }
		
		public override Object ToExcel(DBStorage data, Object value)
		{
			ISystemItemExcel item = (value as ISystemItemExcel);
			if (item == null) return null;
			
			// An unknown SystemId sets System to null rather than throwing, through FirstOrDefault
			// and the ?. operator.
			item.System = data.SystemsDB.FirstOrDefault(s => s.Id == item.SystemId)?.Name;
			return item.System;
		}
		public override Object FromExcel(DBStorage data, Object value)
		{
			ISystemItemExcel item = (value as ISystemItemExcel);
			if (item == null) return null;
			// A blank name yields null and leaves SystemId unchanged.
			if (item.System.IsEmpty()) return null;
			
			// The name match ignores case under the current culture, so "Pump" and "pump" resolve
			// to the same system.
			item.SystemId = this.First(data.SystemsDB, s => String.Equals(s.Name, item.System, StringComparison.CurrentCultureIgnoreCase), item.System)?.Id;
			return item.SystemId;
		}
		
		public override String[] GetValidationList(DBStorage data)
		{
			// Duplicate names become one entry, sorted in default string order.
			String[] values = data.SystemsDB.Select(i => i.Name).Distinct().OrderBy(text => text).ToArray();
			return values;
		}
	}
}
