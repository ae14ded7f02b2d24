/*
 * Extension methods that resize a DataGridView to fit its visible rows or columns, plus headers
 * when shown.
 */
using System;
using System.Windows.Forms;

namespace StatUs.UI.Services
{
    public static class DgvMethods
    {
        public static void SetAutoHeight(this DataGridView dgv, int minheight = 0)
        {
            // Starts from 3 pixels of extra room. Hidden rows add nothing, and minheight is a
            // lower bound.
            int height = 3;
            if (dgv.ColumnHeadersVisible) height += dgv.ColumnHeadersHeight;
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Visible)
                    height += row.Height;
            dgv.Height = Math.Max(height, minheight);
        }
        public static void SetAutoWidth(this DataGridView dgv)
        {
            int width = 3;
            if (dgv.RowHeadersVisible) width += dgv.RowHeadersWidth;
            foreach (DataGridViewColumn c in dgv.Columns)
                if (c.Visible)
                    width += c.Width;
            dgv.Width = width;
        }
    }
}
