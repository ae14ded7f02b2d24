/*
 * Extension methods that size a DataGridView to fit its visible content.
 */
using System;
using System.Windows.Forms;

namespace MelteRio.UI.Services {
	public static class DgvMethods {
		public static void SetAutoHeight(this DataGridView dgv, int minheight = 0) {
			// The 3 px covers the border: a 23 px header and two 22 px rows give 3 + 23 + 44 = 70,
			// which minheight can only raise.
			int height = 3;
			if(dgv.ColumnHeadersVisible) height += dgv.ColumnHeadersHeight;
			foreach(DataGridViewRow row in dgv.Rows) if(row.Visible) height += row.Height;

			dgv.Height = Math.Max(height, minheight);
		}

		public static void SetAutoWidth(this DataGridView dgv) {
			int width = 3;
			if(dgv.RowHeadersVisible) width += dgv.RowHeadersWidth;
			foreach(DataGridViewColumn col in dgv.Columns) if(col.Visible) width += col.Width;

			dgv.Width = width;
		}
	}
}
