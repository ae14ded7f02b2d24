/*
 * Checks whether the top data's alloy set names an aluminum alloy by looking that name up among
 * the stored alloys.
 */
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using System.Drawing;
using Common.Data.Input;
using MelteRio.BL.Model;
using StatUs.UI.Views;

namespace StatUs.UI.Views
{
	public partial class TopSchemaEditorForm : Form, ITopSchemaEditor, IResultUsing
	{
		private readonly static bool isDebug = false;
		private readonly static Color greyColor = Color.FromArgb(235, 235, 235);

		private bool IsAlloy()
		{
			var tag = TopData.AlloyTopSetDB;
			// A missing set or one of another type casts to null and gives false.
			var alloyTopSet = tag as AlloyTopSetDB;
			if (alloyTopSet == null) return false;
			// The first alloy with a matching name decides the result, and no match also gives
			// false.
			var alloy = model.AllDBStorage.AlloysDB.FirstOrDefault(a => a.Name == alloyTopSet.TopProfilesAlloy);

			if (alloy == null) return false;

			return alloy.Material == MaterialAlloy.Aluminum;
		}
	}
}
