using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Web;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.Screens
{
    public class AboutProgramFormTests
    {
        /// <summary>
        /// Help > About shows the site: its link lies in the window, above the other text, and draws the site's address in
        /// the link colour (Mono's LinkLabel draws only inside the area it places for the link).
        /// </summary>
        [Fact]
        public void AboutWindowDrawsTheSiteLink()
        {
            using (var frm = new AboutProgramForm())
            {
                frm.Show();
                var link = frm.Controls.OfType<LinkLabel>().Single();
                Assert.Equal(WebService.UrlHttps, link.Text);
                Assert.True(frm.ClientRectangle.Contains(link.Bounds));
                Assert.Same(link, frm.GetChildAtPoint(new Point(link.Left + link.Width / 2, link.Top + link.Height / 2)));

                using (var bmp = new Bitmap(link.Width, link.Height))
                {
                    link.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    var c = link.LinkColor;
                    var linkPixels = Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width))
                        .Count(p => System.Math.Abs(p.R - c.R) + System.Math.Abs(p.G - c.G) + System.Math.Abs(p.B - c.B) < 200);
                    Assert.True(linkPixels > 100, $"{linkPixels} pixels of the link colour");
                }
            }
        }
    }
}
