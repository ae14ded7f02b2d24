/*
 * Builds the Excel dropdown of bracket price names for one system, and returns an empty list when
 * no price table is loaded.
 */
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Excel.Converters {
	public class BracketPriceConverter : OffsetExcelConverter {
		public override bool IgnoreBlank { get { return true; } }
		public override string[] GetValidationList(DBStorage data, string systemId) {
			return data.BracketPricesDB?.Where(bp => bp.SystemId == systemId).Select(bp => bp.Name).ToArray()??new string[0];
		}		
	}
}
