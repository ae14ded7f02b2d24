/*
 * Finds the largest value of one quantity at a single profile position across all results, chosen
 * by X axis mode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelteRio.UI.Tools;
using MelteRio.Data;
using MelteRio.BL;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Drawing;
using Core;
using System.Drawing.Drawing2D;

namespace MelteRio.UI.Views {
    public partial class SchemaEditorForm : Form, ISchemaEditor {
        static readonly Color greyColor = Color.FromArgb(235, 235, 235);

        /// <summary>
        /// pos must be a valid index into every result's VProfileResults; an empty _results makes
        /// Max throw.
        /// </summary>
        private double GetValueMax(XAxisMode mode, int pos) {
            switch (mode) {
                case XAxisMode.W: return _results.Max(r => r.VProfileResults[pos].WeightForce);
                // Each result contributes the larger of its two moment fields, so 3 and 5 give 5.
                case XAxisMode.M: return _results.Max(r => Math.Max(r.VProfileResults[pos].MomemtMax, r.VProfileResults[pos].MomemtMax_Plus));
                case XAxisMode.S: return _results.Max(r => r.VProfileResults[pos].StressMax);
                case XAxisMode.D: return _results.Max(r => r.VProfileResults[pos].DeflectMax);
                // Any mode other than W, M, S or D throws.
                default: throw new ArgumentOutOfRangeException("mode");
            }
        } 
    }
}
