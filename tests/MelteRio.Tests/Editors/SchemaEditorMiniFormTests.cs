using System.Drawing;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Tests.BL;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.Editors
{
    public class SchemaEditorMiniFormTests
    {
        /// <summary> The editor the mini window is opened from (the schema editor hands itself in). </summary>
        private sealed class Owner : ISchemaEditor
        {
            public int NeedOptimizePos { get; set; }
            public Schema Schema { get; set; }
            public EditorDialogResult EditorDialogResult => EditorDialogResult.None;
        }

        /// <summary>
        /// The enlarged schema window (maximize button of an editor) opens with its resources and draws the editor's
        /// schema; the wheel over the beam asks the editor for one span more on it.
        /// </summary>
        [Fact]
        public void MiniWindowShowsTheEditorsSchema()
        {
            var schema = SchemaCalculatorTests.NewSchema(1.0);
            new FemCalculator().Calculate(schema);
            int asked = 0;

            using (var form = new SchemaEditorMiniForm(new Owner { Schema = schema }))
            {
                form.SchemaEditorControl.ChangingSpanCount += (s, count) => asked = count;
                form.Show();
                Application.DoEvents();
                using (var bitmap = new Bitmap(form.SchemaEditorControl.Width, form.SchemaEditorControl.Height))
                {
                    form.SchemaEditorControl.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                    int drawn = 0;
                    for (int x = 0; x < bitmap.Width; x += 2)
                        for (int y = 0; y < bitmap.Height; y += 2)
                            if (bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) drawn++;
                    Assert.True(drawn > 100);
                }

                form.SchemaEditorControl.GetType().GetMethod("OnMouseWheel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form.SchemaEditorControl, new object[] { new MouseEventArgs(MouseButtons.None, 0, form.SchemaEditorControl.Width / 2, form.SchemaEditorControl.Height / 2, 120) });
                Assert.Equal(3, asked);
            }
        }
    }
}
