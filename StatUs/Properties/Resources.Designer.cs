// The statistics program's resources (Properties/Resources.resx): the report style sheet and the images its
// forms use, in the form of a Visual Studio Resources.Designer.cs accessor class.
namespace STATUS.Properties
{
    using System.Drawing;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("STATUS.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        /// <summary>The style sheet of the HTML report.</summary>
        internal static string Stylesheet => ResourceManager.GetString("Stylesheet", resourceCulture);

        internal static Bitmap Chart => GetBitmap("Chart");
        internal static Bitmap DimDepth => GetBitmap("DimDepth");
        internal static Bitmap DimHeight => GetBitmap("DimHeight");
        internal static Bitmap DimWidth => GetBitmap("DimWidth");
        internal static Bitmap EditCopy => GetBitmap("EditCopy");
        internal static Bitmap EditCut => GetBitmap("EditCut");
        internal static Bitmap EditDelete => GetBitmap("EditDelete");
        internal static Bitmap EditPaste => GetBitmap("EditPaste");
        internal static Bitmap Filter_2 => GetBitmap("Filter_2");
        internal static Bitmap HASP => GetBitmap("HASP");
        internal static Bitmap information => GetBitmap("information");
        internal static Bitmap OrangeRed => GetBitmap("OrangeRed");
        internal static Bitmap Recomendation => GetBitmap("Recomendation");
        internal static Bitmap Refresh2 => GetBitmap("Refresh2");
        internal static Bitmap SpringGreen => GetBitmap("SpringGreen");
        internal static Bitmap View => GetBitmap("View");
        internal static Bitmap ViewChart => GetBitmap("ViewChart");
        internal static Bitmap ViewData => GetBitmap("ViewData");
        internal static Bitmap ViewSmallChart => GetBitmap("ViewSmallChart");
        internal static Bitmap ViewSmallData => GetBitmap("ViewSmallData");
        internal static Bitmap ViewSmallSplit => GetBitmap("ViewSmallSplit");
        internal static Bitmap ViewSplit => GetBitmap("ViewSplit");
        internal static Bitmap WebDownload => GetBitmap("WebDownload");
    }
}
