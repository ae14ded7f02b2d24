/*
 * Builds a read-only grid of RatingDataBase objects. Each storage is rated, the ratings are sorted
 * by Score, and the columns and cells come by reflection from RatingDataBase's public properties,
 * so a new property becomes a new column. The parameterless constructor loads each file with the
 * system data base extension from the systems folder and passes them to the storage constructor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;

namespace StatUs.UI.Views.Data_base
{
    /// <summary>
    /// How complete the systems' data bases are (RatingDataBase): a row for each system data base, a column for each
    /// criterion. Without a storage: every system data base of the program's folder.
    /// </summary>
    public class FrmRatingDataBase : Form
    {
        private readonly DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };

        public FrmRatingDataBase()
            : this(new DirectoryInfo(Dal.SystemsDBDirectoryPath).GetFiles("*" + new DocumentInfoSystemDB().Ext)
                .Select(f => BinarySerializer.Load<DBStorage>(f.FullName)).ToArray())
        {
        }

        public FrmRatingDataBase(params DBStorage[] storages)
        {
            Text = "Проработанность баз данных";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(1000, 300);
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(dgv);

            // Highest Score first; equal scores keep the storages' order, since OrderByDescending
            // is stable.
            Ratings = storages.Select(s => new RatingDataBase(s)).OrderByDescending(r => r.Score).ToArray();
            var properties = typeof(RatingDataBase).GetProperties();
            foreach (var p in properties)
            {
                dgv.Columns.Add(p.Name, p.Name);
            }
            foreach (var rating in Ratings)
            {
                // Cells follow the same properties array as the columns, so each value lands under
                // its own header. Doubles go through MathMethods.Round(d, 1), and other values are
                // shown as they are.
                dgv.Rows.Add(properties.Select(p => p.GetValue(rating) is double d ? MathMethods.Round(d, 1) : p.GetValue(rating)).ToArray());
            }
        }

        public RatingDataBase[] Ratings { get; }
    }
}
